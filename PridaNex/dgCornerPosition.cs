/*
 * Names four corner positions numbered 0 to 3, so a default value means dgCPLeftTop.
 */
namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    [Guid("AAD60899-A956-4CE3-8068-5918A7493CCB")]
    public enum dgCornerPosition : int {
        dgCPLeftTop = 0,
        dgCPLeftBottom = 1,
        dgCPRightTop = 2,
        dgCPRightBottom = 3,
    }
}
