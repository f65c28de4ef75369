/*
 * Declares a COM-imported class whose one method the runtime forwards through COM to the
 * registered coclass with this GUID.
 */
namespace PridaNex {
    using FenroNo;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A8F609CE-D255-456E-9649-158D71C5FAAC")]
    public class CD2FileClass : _CD2File, CD2File {
        /// <summary>
        /// ClipExtent is passed by reference in and out, so the COM side may change it; omitted
        /// trailing arguments take the defaults shown.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ConvertFiles([MarshalAs(UnmanagedType.BStr), In()] string SourceFile, [MarshalAs(UnmanagedType.BStr), In()] string DestinationFileOrPath, [In()] int NrOfBitsOut, [In(), Out()] ref TRectLong ClipExtent, [In()] int BlockWidthToCompress = 1, [In()] int MinValidCells = 1, [In()] bool GenerateStatistics = true, [In()] int ConvertOption = 0);
    }
}
