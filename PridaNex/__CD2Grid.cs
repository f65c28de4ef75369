/*
 * Declares the dispatch-only event interface of a grid component, with events for the start and
 * end of a draw and for applying or cancelling settings. It also declares delegate types that
 * managed handlers use. Each delegate copies the parameters of the interface method whose name
 * ends its own name.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CE6F38D6-C0E2-46AD-AAF1-6DDFF28993F0")]
    [ComImport()]
    public interface __CD2Grid {
        
        /// <summary>
        /// Every parameter is passed by reference, so values a handler writes, such as Cancel or
        /// Printing, are sent back to the component.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GridDrawBegin([In()] [Out()] ref int hDC, [In()] [Out()] ref int Index, [In()] [Out()] ref bool Cancel, [In()] [Out()] ref bool Printing);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GridDrawFinished([In()] [Out()] ref int hDC, [In()] [Out()] ref int Index, [In()] [Out()] ref bool Cancel, [In()] [Out()] ref bool Printing);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GridSettingsApply([In()] [Out()] ref bool GridNeedsRedraw);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GridSettingsCancel();
    }
    
    /// <summary>
    /// Hidden from COM, these delegates serve only managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CD2Grid_GridDrawBeginEventHandler([In()] [Out()] ref int hDC, [In()] [Out()] ref int Index, [In()] [Out()] ref bool Cancel, [In()] [Out()] ref bool Printing);
    
    [ComVisible(false)]
    public delegate void __CD2Grid_GridDrawFinishedEventHandler([In()] [Out()] ref int hDC, [In()] [Out()] ref int Index, [In()] [Out()] ref bool Cancel, [In()] [Out()] ref bool Printing);
    
    [ComVisible(false)]
    public delegate void __CD2Grid_GridSettingsApplyEventHandler([In()] [Out()] ref bool GridNeedsRedraw);
    
    [ComVisible(false)]
    public delegate void __CD2Grid_GridSettingsCancelEventHandler();
}
