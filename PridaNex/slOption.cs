/*
 * Defines four options numbered 0 to 3, with slNone as the zero default.
 */
namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    [Guid("8A136C80-940B-4902-A7E7-A651354C33BE")]
    public enum slOption : int {
        slNone = 0,
        slPath = 1,
        slRect = 2,
        slBorder = 3,
    }
}
