/*
 * Binds a COM class whose single method writes its result into the by-reference double and returns
 * a bool.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [ComImport()]
    [Guid("A3E735C2-76B4-42FE-A896-46008E40C2A1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CShadeClass : _CShade, CShade {
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetScaleFactor([In(), Out()] ref double ScaleFactor);
    }
}
