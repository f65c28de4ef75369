/*
 * Bridges COM connection-point events to .NET events and declares two COM-imported classes. Each
 * event provider wraps an object that implements IConnectionPointContainer. On the first handler
 * added, it finds the connection point for its sink interface, creates a sink list, and then
 * advises one new sink helper per handler. Each sink helper forwards the source's Changed call to
 * the delegate it holds. Removing the last handler unadvises, releases the connection point and
 * clears the list, so a later add starts over with a fresh lookup. Add and remove both lock on the
 * provider instance, so they never interleave on one provider.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace FenroNo
{
    /// <summary>
    /// Exposes the __CLine_Event Changed event by keeping one advised sink per subscribed handler.
    /// m_ConnectionPoint and m_aEventSinkHelpers are both null before the first add and after the
    /// last remove.
    /// </summary>
    internal sealed class __CLine_EventProvider : __CLine_Event, IDisposable
    {
        // Methods
        public void add_Changed(__CLine_ChangedEventHandler Handler)
        {
            // Locking on this serializes add and remove, which both read and replace the
            // connection point and the sink list. Any other code that locks on the same provider
            // also contends for this lock.
            Monitor.Enter(this);
            try
            {
                // A null connection point means no handler is attached, either because none was
                // ever added or because the last one was removed, so the lookup and the list are
                // rebuilt here.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CLine_SinkHelper helper = new __CLine_SinkHelper();
                // Advise runs before the delegate is set, so the source can call the sink while
                // its delegate is still null. The sink's Changed checks for that.
                // The cookie is the only handle Unadvise accepts, so it must be stored with the
                // sink.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ChangedDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast runs at construction, so an object that lacks IConnectionPointContainer fails
        /// here with InvalidCastException rather than at the first add. No connection point is
        /// looked up until a handler is added.
        /// </summary>
        public __CLine_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Only suppresses finalization. It neither unadvises sinks nor releases the connection
        /// point; that happens only when the last handler is removed.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            // The connection point is found by the IID of the __CLine interface type. The list is
            // created only after the lookup returns, so if the lookup throws, the exception
            // reaches the caller of add_Changed with no list built.
            Guid iid = typeof(__CLine).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Removes at most one sink: the first whose delegate equals Handler. A handler added twice
        /// has two sinks and needs two removes. A handler that was never added, or a call when
        /// nothing is attached, changes nothing.
        /// </summary>
        public void remove_Changed(__CLine_ChangedEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop. That works only because the loop breaks
                    // right after RemoveAt, so the shortened list is never indexed with the old
                    // bound.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; !(i >= count); i++)
                    {
                        __CLine_SinkHelper helper = (__CLine_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches the stored one.
                        if ((helper.m_ChangedDelegate != null) && helper.m_ChangedDelegate.Equals(Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by add_Changed identifies exactly this sink to the
                            // source.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count == 1 means the list is
                            // now empty. For example, with two handlers attached, removing one
                            // sees count 2 and keeps the connection point open.
                            if (count == 1)
                            {
                                // Releasing and nulling both fields returns the provider to its
                                // initial state, so the next add_Changed runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This explicit interface event routes += and -= to add_Changed and remove_Changed, so
        /// both paths take the same lock.
        /// </summary>
        event __CLine_ChangedEventHandler __CLine_Event.Changed { add { this.add_Changed(value); } remove { this.remove_Changed(value); } }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in order of addition, and is null whenever no
        /// handler is attached.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while at least one handler is attached; add_Changed checks it to decide
        /// whether Init is needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// COM-visible sink for __CDataValue. The source calls Changed, which forwards newVal to the
    /// handler set by its provider. ClassInterface None exposes only the implemented __CDataValue
    /// interface, and FHidden keeps the type out of type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __CDataValue_SinkHelper : __CDataValue
    {
        // Methods
        public void Changed(string newVal)
        {
            // The null check covers the window between Advise and the delegate being assigned,
            // when the source can already call in; such a call is dropped.
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate(newVal);
            }
        }

        /// <summary>
        /// Cookie and delegate start empty. The provider fills the cookie from Advise and then sets
        /// the delegate.
        /// </summary>
        internal __CDataValue_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }

        // Fields
        public __CDataValue_ChangedEventHandler m_ChangedDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise, which the provider passes back to Unadvise to
        /// detach this sink.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Follows the same lifecycle as the __CLine provider, for __CDataValue sinks: lazy lookup on
    /// the first add, one sink per add, and full release on the last remove.
    /// </summary>
    internal sealed class __CDataValue_EventProvider : __CDataValue_Event, IDisposable
    {
        // Methods
        public void add_Changed(__CDataValue_ChangedEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CDataValue_SinkHelper helper = new __CDataValue_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ChangedDelegate = Handler;
                // The sink joins the list only after Advise returns, so an Advise that throws
                // leaves no entry that remove_Changed would later try to Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __CDataValue_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            Guid iid = typeof(__CDataValue).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_Changed(__CDataValue_ChangedEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; !(i >= count); i++)
                    {
                        __CDataValue_SinkHelper helper = (__CDataValue_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Sinks whose delegate is still null are skipped, so only a sink whose
                        // registration finished can match.
                        if ((helper.m_ChangedDelegate != null) && helper.m_ChangedDelegate.Equals(Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        event __CDataValue_ChangedEventHandler __CDataValue_Event.Changed { add { this.add_Changed(value); } remove { this.remove_Changed(value); } }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Sink for __CFill. It forwards FillName from the source to the subscribed handler and ignores
    /// calls that arrive before a handler is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CFill_SinkHelper : __CFill
    {
        // Methods
        public void Changed(string FillName)
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate(FillName);
            }
        }

        internal __CFill_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }

        // Fields
        public __CFill_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// Provides the __CFill_Event Changed event with the same connection-point lifecycle as the
    /// other two providers.
    /// </summary>
    internal sealed class __CFill_EventProvider : __CFill_Event, IDisposable
    {
        // Methods
        public void add_Changed(__CFill_ChangedEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __CFill_SinkHelper helper = new __CFill_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ChangedDelegate = Handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __CFill_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            Guid iid = typeof(__CFill).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_Changed(__CFill_ChangedEventHandler Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; !(i >= count); i++)
                    {
                        __CFill_SinkHelper helper = (__CFill_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ChangedDelegate != null) && helper.m_ChangedDelegate.Equals(Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        event __CFill_ChangedEventHandler __CFill_Event.Changed { add { this.add_Changed(value); } remove { this.remove_Changed(value); } }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// COM-imported coclass for the CCollection interfaces. Every method is an extern InternalCall,
    /// so the runtime dispatches each call to the COM object created from this Guid instead of
    /// running managed code.
    /// </summary>
    [Guid("1492d8f4-1305-4701-8078-a3ae4d1731f3"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCollectionClass : _CCollection, CCollection, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        public virtual extern void SetMemory([In] int NumItems, [Optional, In] int AllocationChunk, [In, Optional] float FillRatio);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Parameters marked In and Out by ref are marshalled both ways, so callers must pass
        /// variables, and the COM side may write new values back into them.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Struct), In, Out] ref object Item, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Key, [MarshalAs(UnmanagedType.Struct), Optional, In, Out] ref object Before, [Optional, In, MarshalAs(UnmanagedType.Struct), Out] ref object After, [Optional, In, Out] ref bool IgnoreIfPresent);
        /// <summary>
        /// DispId 0 marks Item as the dispatch default member, matching the DefaultMember attribute
        /// on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct), Out, In] ref object Index);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Index, [Optional, In, Out] ref bool IgnoreIfNotFound);
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection through
        /// IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Key);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Index([Out, In, MarshalAs(UnmanagedType.BStr)] ref string Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Key([Out, In] ref int Index);
        /// <summary>
        /// DefaultParameterValue supplies start 1, end 0, step 1, an empty prefix, ascending order
        /// and no error when callers omit these optional arguments.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object FreeKey([Out, In, Optional, DefaultParameterValue(1)] ref int StartNumber, [Out, DefaultParameterValue(0), Optional, In] ref int EndNumber, [Out, DefaultParameterValue(1), In, Optional] ref int Step, [MarshalAs(UnmanagedType.BStr), Out, DefaultParameterValue(""), In, Optional] ref string prefix, [Optional, In, Out, DefaultParameterValue(false)] ref bool Descending, [Optional, DefaultParameterValue(false), In, Out] ref bool raiseError);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
    }

    /// <summary>
    /// COM-imported coclass for the CColorRange interfaces; each member is an extern call into the
    /// COM object with this Guid.
    /// </summary>
    [Guid("83712852-dfa9-4c24-b847-e9a83ed690d0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CColorRangeClass : _CColorRange, CColorRange
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Colors();
        /// <summary>
        /// Shares DispId 0x68030003 with get_Colors, so the two form the getter and setter of a
        /// single Colors property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030003)]
        public virtual extern void set_Colors([MarshalAs(UnmanagedType.Struct), In, Out] ref object p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetColors([In] mplColorRange cRangeID, [In] bool Flipped);
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SavePalette();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SavePaletteTo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr), In] string PaletteName);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadPalette();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadPaletteFrom([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string PaletteName);
    }
}
