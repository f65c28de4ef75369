/*
 * Declares, for each event the component raises, the three pieces the runtime's COM event binding
 * uses: a dispatch source interface that the component calls, a delegate that carries the call's
 * arguments into managed code, and an event interface that names both. When code subscribes
 * through an event interface, the runtime creates the provider named in ComEventInterface for that
 * object. The provider then attaches a sink to the connection point whose ID is the source Guid.
 * The component raises the event by calling IDispatch::Invoke on that sink with DispId 1, and the
 * arguments arrive in the order declared here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenroNo
{
    /// <summary>
    /// Source interfaces in the form of __CBorder: dispatch-only, one event member at DispId 1. Each
    /// Guid is the ID its provider's Init passes to FindConnectionPoint, and the parameter names are
    /// those of the sink helper that implements it.
    /// </summary>
    [ComImport, Guid("93285550-5850-4055-BFC6-929AFF7FB49E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CPoint
    {
        /// <summary>
        /// Calls come through IDispatch, so the component finds this member by DispId 1 rather than
        /// by the name Changed; changing the DispId or the parameter order would stop events
        /// arriving or misplace the argument.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("0C73625B-27B2-4BFE-B655-12AE55B4BF5F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CFrame
    {
        /// <summary>
        /// Status arrives as a COM BSTR and is marshaled to a managed string before the sink sees
        /// it.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("8FC7AB5A-A4A4-4CD4-A3D4-FE4193E11B19"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CWindow
    {
        /// <summary>
        /// __CWindow has the same shape as __CPoint and __CFrame; only its Guid, and so the
        /// connection point it selects, differs.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    /// <summary>
    /// The one source here whose event is LoadingProgress instead of Changed.
    /// </summary>
    [ComImport, Guid("D01C5EA7-E564-466F-923B-68845330A69E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CMappedData
    {
        /// <summary>
        /// Both arguments are 4-byte ints passed in by value and matched by position, Percent first
        /// and then ProgressBar.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void LoadingProgress([In] int Percent, [In] int ProgressBar);
    }

    [ComImport, Guid("D15D9A59-B8A7-4498-B634-36609D0BFD90"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CExtent
    {
        /// <summary>
        /// The Guid is what selects the connection point, so a copied block that keeps another
        /// interface's Guid would bind to that other source.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("8D752D9A-8F4E-4210-998E-C2B540587910"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CFont
    {
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("CE0E5BFF-B8EF-455C-9C8E-16168D0F1888"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CZoomRange
    {
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("E19D0E47-817A-4B17-BD40-8DA194455BE8"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CLine
    {
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string Status);
    }

    [ComImport, Guid("DB363979-C9F0-4F7A-AFDC-071D5F1E10C0"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CDataValue
    {
        /// <summary>
        /// The parameter is named newVal here and in its delegate; over dispatch only its position
        /// matters, so the differing name changes nothing for the component.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string newVal);
    }

    [ComImport, Guid("4C4ED08D-B225-41DB-A8F4-9336DE593443"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CFill
    {
        /// <summary>
        /// FillName likewise differs from Status only in name.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string FillName);
    }

    /// <summary>
    /// One delegate per event, with the signature of the sink method that invokes it. Hidden from
    /// COM: only the sink helpers are seen there.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CPoint_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CFrame_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CWindow_ChangedEventHandler(string Status);
    /// <summary>
    /// The only delegate here that takes two ints; its parameter list has to match LoadingProgress
    /// on __CMappedData for the arguments to pass through.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CMappedData_LoadingProgressEventHandler(int Percent, int ProgressBar);
    [ComVisible(false)]
    public delegate void __CBorder_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CExtent_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CFont_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CZoomRange_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CLine_ChangedEventHandler(string Status);
    [ComVisible(false)]
    public delegate void __CDataValue_ChangedEventHandler(string newVal);
    [ComVisible(false)]
    public delegate void __CFill_ChangedEventHandler(string FillName);

    /// <summary>
    /// Event interfaces: ComEventInterface ties each to its source interface and to the provider
    /// that turns add and remove into Advise and Unadvise on the source's connection point.
    /// </summary>
    [ComEventInterface(typeof(__CPoint), typeof(__CPoint_EventProvider)), ComVisible(false)]
    public interface __CPoint_Event
    {
        /// <summary>
        /// Subscribing to Changed through this interface is what makes the runtime build a
        /// __CPoint_EventProvider for the object, and the handler must be a
        /// __CPoint_ChangedEventHandler.
        /// </summary>
        event __CPoint_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CFrame), typeof(__CFrame_EventProvider)), ComVisible(false)]
    public interface __CFrame_Event
    {
        event __CFrame_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CWindow), typeof(__CWindow_EventProvider)), ComVisible(false)]
    public interface __CWindow_Event
    {
        event __CWindow_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CMappedData), typeof(__CMappedData_EventProvider)), ComVisible(false)]
    public interface __CMappedData_Event
    {
        /// <summary>
        /// CMappedData extends this interface, so this is the event a CMappedData variable exposes.
        /// </summary>
        event __CMappedData_LoadingProgressEventHandler LoadingProgress;
    }

    [ComEventInterface(typeof(__CBorder), typeof(__CBorder_EventProvider)), ComVisible(false)]
    public interface __CBorder_Event
    {
        event __CBorder_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CExtent), typeof(__CExtent_EventProvider)), ComVisible(false)]
    public interface __CExtent_Event
    {
        event __CExtent_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CFont), typeof(__CFont_EventProvider)), ComVisible(false)]
    public interface __CFont_Event
    {
        event __CFont_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CZoomRange), typeof(__CZoomRange_EventProvider)), ComVisible(false)]
    public interface __CZoomRange_Event
    {
        event __CZoomRange_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CLine), typeof(__CLine_EventProvider)), ComVisible(false)]
    public interface __CLine_Event
    {
        event __CLine_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CDataValue), typeof(__CDataValue_EventProvider)), ComVisible(false)]
    public interface __CDataValue_Event
    {
        /// <summary>
        /// The handler receives the string the component passed as newVal.
        /// </summary>
        event __CDataValue_ChangedEventHandler Changed;
    }

    [ComEventInterface(typeof(__CFill), typeof(__CFill_EventProvider)), ComVisible(false)]
    public interface __CFill_Event
    {
        /// <summary>
        /// Like the other event interfaces here, this one is ComVisible(false): it serves only
        /// managed subscribers and is left out when the assembly is exposed to COM.
        /// </summary>
        event __CFill_ChangedEventHandler Changed;
    }
}
