/*
 * Defines two conversion modes; infDefault is zero and so is the default value.
 */
namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    [Guid("AAB218A6-B43A-4686-8520-54E824E28EF5")]
    public enum infConversion : int {
        infDefault = 0,
        infOccurence = 1,
    }
}
