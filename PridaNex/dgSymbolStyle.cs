/*
 * Defines symbol styles in two blocks: shapes use 0 to 3 and the rest use 64 to 70, with the
 * values between them unnamed.
 */
namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    [Guid("9BF3A826-F13C-422C-B2C7-4DD6D7BF4DAD")]
    public enum dgSymbolStyle : int {
        dgSSquare = 0,
        dgSCircle = 1,
        dgSTriangleUp = 2,
        dgSStar = 3,
        dgSIDabove = 64,
        dgSIDaside = 65,
        dgSIDcenter = 66,
        dgSNameAbove = 67,
        dgSNameAside = 68,
        dgSNameCenter = 69,
        dgSInvisible = 70,
    }
}
