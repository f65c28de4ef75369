/*
 * Defines codes for four binary file types numbered from 1, so a default value of 0 matches no
 * member.
 */
namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    [Guid("A3FDF1E9-E864-4386-A04C-FDACED44483F")]
    public enum binFileType : int {
        binBil8 = 1,
        binBil16 = 2,
        binBil32 = 3,
        binBil64 = 4,
    }
}
