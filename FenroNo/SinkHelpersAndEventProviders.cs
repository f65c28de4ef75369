/*
 * Turns COM connection-point callbacks into .NET delegate calls, with one sink helper class per
 * source interface and an event provider class that manages registration. A provider wraps an
 * object that must implement IConnectionPointContainer. The first handler added looks up the
 * connection point for the sink interface's GUID. Each handler added then gets its own sink
 * helper, which is registered with Advise, keeps its cookie, and sits in a list. When the COM side
 * calls the sink's method, the helper forwards the arguments to its stored delegate. Removing a
 * handler finds its helper by delegate equality and calls Unadvise with that helper's cookie. Once
 * the last helper is gone, the provider releases the connection point and drops the list, so the
 * next add starts over.
 */
namespace FenroNo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
        /// Hidden part of interface __CPoint
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CPoint_SinkHelper : __CPoint
        {
            /// <summary>
            /// Delegate that receives each Changed call. It stays null until add_Changed assigns
            /// it, which happens after Advise.
            /// </summary>
            public __CPoint_ChangedEventHandler m_ChangedDelegate;
            /// <summary>
            /// Cookie that IConnectionPoint.Advise returns for this sink. remove_Changed passes it
            /// to Unadvise, so it must stay unchanged after registration. It is 0 until Advise
            /// writes it through the out parameter.
            /// </summary>
            public int m_dwCookie;

            /// <summary>
            /// The COM source calls this through the sink interface, and it forwards Status
            /// unchanged. The null check matters because add_Changed registers the sink with Advise
            /// before storing the delegate. A callback arriving in that window is ignored instead
            /// of throwing NullReferenceException.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            /// <summary>
            /// Internal constructor, so only code in this assembly, such as the event provider,
            /// creates sinks. Both fields start empty and are filled in by add_Changed.
            /// </summary>
            internal __CPoint_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CPoint
        /// </summary>
        sealed partial class __CPoint_EventProvider : __CPoint_Event, System.IDisposable
        {
            /// <summary>
            /// Source object given to the constructor. Init queries it for the connection point
            /// each time it runs.
            /// </summary>
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            /// <summary>
            /// Holds one sink helper per added handler, in the order they were added. It is null
            /// before the first add and becomes null again after the last remove.
            /// </summary>
            System.Collections.ArrayList m_aEventSinkHelpers;
            /// <summary>
            /// Connection point for the sink interface. Null means it has not been set up yet or
            /// was released, and add_Changed uses that null to decide whether to call Init.
            /// </summary>
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// Asks the container for the connection point whose IID is the sink interface's GUID.
            /// The empty helper list is created only after that lookup returns.
            /// </summary>
            private void Init()
            {
                // The GUID is read from the __CPoint type and copied into a local first, because
                // FindConnectionPoint takes it by ref and a property cannot be passed by ref.
                System.Guid iid = typeof(__CPoint).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CPoint_ChangedEventHandler eh)
            {
                // Locking on the provider instance means add and remove calls on the same provider
                // run one at a time. The lazy Init, the list and the connection point are
                // therefore never changed by two of these calls at once.
                lock (this)
                {
                    // Runs on the first add, or on the first add after the last handler was
                    // removed. Either way, the connection point and the list are set up again.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CPoint_SinkHelper sinkHelper;
                    // A new sink is created on every call, even for a delegate already added.
                    // Adding the same handler twice gives two registrations, and the handler is
                    // called twice per event.
                    sinkHelper = new __CPoint_SinkHelper();
                    // Advise writes the cookie straight into the helper's field. If Advise throws,
                    // the helper is never stored in the list.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // The delegate is assigned only after Advise. The sink's null check covers any
                    // callback that arrives before this line.
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CPoint_ChangedEventHandler eh)
            {
                // Same lock as add_Changed, so a removal cannot interleave with a half-finished
                // add.
                lock (this)
                {
                    // A null list means nothing was added, or everything was removed, so the call
                    // does nothing.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        // cnt is the list size before any removal. It bounds the scan and, further
                        // down, shows whether the helper being removed is the last one.
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        // A do-while loop runs its body at least once, so the empty case has to be
                        // excluded here first.
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CPoint_SinkHelper sinkHelper;
                                sinkHelper = ((__CPoint_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Helpers are matched by delegate equality, so a new delegate
                                // instance with the same method and target still matches. Only the
                                // first match is removed, and later duplicates stay registered. A
                                // null eh matches nothing.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    // The helper leaves the list before Unadvise. The loop breaks
                                    // right after, so the index shift caused by RemoveAt never
                                    // affects the scan.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // cnt <= 1 means this was the only helper. For example, with
                                    // cnt 1 and index 0 the list is now empty, so the connection
                                    // point is released and both fields are reset to null, letting
                                    // the next add call Init again. With cnt 3 the list drops to 2
                                    // and the connection point is kept.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                // No match here, so the scan moves on. If none of the cnt helpers
                                // match, the loop ends with nothing changed.
                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// The container must implement IConnectionPointContainer or this cast throws
        /// InvalidCastException. No connection point is looked up until the first handler is added.
        /// </summary>
        public __CPoint_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Calls Finalize on this instance directly. GC.SuppressFinalize then tells the runtime
            /// not to run the finalizer for it later.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CFrame
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CFrame_SinkHelper : __CFrame
        {
            /// <summary>
            /// Handler for Changed events from the __CFrame source, set by
            /// __CFrame_EventProvider.add_Changed once the sink is advised.
            /// </summary>
            public __CFrame_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Passes Status to the stored delegate. If no delegate is set yet, the call is
            /// ignored.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            internal __CFrame_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CFrame
        /// </summary>
        sealed partial class __CFrame_EventProvider : __CFrame_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                // Uses the __CFrame interface GUID, so the container returns the connection point
                // that will call this file's __CFrame_SinkHelper.
                System.Guid iid = typeof(__CFrame).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CFrame_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // m_ConnectionPoint also serves as the initialized flag. Init rebuilds both it
                    // and the helper list.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CFrame_SinkHelper sinkHelper;
                    sinkHelper = new __CFrame_SinkHelper();
                    // The source is told about the sink before the sink is listed here. The cookie
                    // lands in sinkHelper.m_dwCookie for later use by remove_Changed.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CFrame_ChangedEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CFrame_SinkHelper sinkHelper;
                                sinkHelper = ((__CFrame_SinkHelper)(m_aEventSinkHelpers[index]));
                                // For example, adding handlers A, B, A gives helpers [A, B, A].
                                // Removing A drops index 0 and unadvises its cookie, leaving [B,
                                // A], and the second A still receives events.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // The connection point is released only when the list held
                                    // exactly one helper before this removal.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer. All connection-point work
        /// waits for add_Changed.
        /// </summary>
        public __CFrame_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Cleanup goes through Finalize, and finalization is then suppressed for this
            /// instance.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CWindow
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CWindow_SinkHelper : __CWindow
        {
            /// <summary>
            /// Target of Changed callbacks raised by the __CWindow source.
            /// </summary>
            public __CWindow_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Runs on whatever thread the COM call arrives on. The helper adds no marshaling or
            /// locking of its own before invoking the delegate.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            /// <summary>
            /// A cookie of 0 and a null delegate mark a helper that has not been registered yet.
            /// </summary>
            internal __CWindow_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CWindow
        /// </summary>
        sealed partial class __CWindow_EventProvider : __CWindow_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                System.Guid iid = typeof(__CWindow).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CWindow_ChangedEventHandler eh)
            {
                // The lock covers Init, Advise and the list insert together. A concurrent remove
                // therefore cannot see a helper that is advised but not yet listed.
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CWindow_SinkHelper sinkHelper;
                    sinkHelper = new __CWindow_SinkHelper();
                    // If Advise fails, the exception leaves the lock and no helper is stored. The
                    // list and connection point created by Init stay in place for the next try.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CWindow_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // Guards against a remove before any add, or after all handlers were removed.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CWindow_SinkHelper sinkHelper;
                                sinkHelper = ((__CWindow_SinkHelper)(m_aEventSinkHelpers[index]));
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    // RemoveAt shifts only the items after index, and the loop
                                    // stops right after this, so cnt is never updated.
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        // ReleaseComObject drops this wrapper's reference to the
                                        // connection point. Setting m_ConnectionPoint to null
                                        // afterwards keeps later calls from using the released
                                        // object.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// A container that does not implement IConnectionPointContainer makes this cast throw
        /// InvalidCastException, before the provider is usable.
        /// </summary>
        public __CWindow_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CMappedData
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CMappedData_SinkHelper : __CMappedData
        {
            /// <summary>
            /// Delegate for LoadingProgress, which carries two ints instead of the single string
            /// passed by Changed.
            /// </summary>
            public __CMappedData_LoadingProgressEventHandler m_LoadingProgressDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Forwards Percent and ProgressBar in the order they arrive, with no range check on
            /// either value.
            /// </summary>
            public void LoadingProgress(int Percent, int ProgressBar)
            {
                if ((m_LoadingProgressDelegate != null))
                {
                    m_LoadingProgressDelegate(Percent, ProgressBar);
                }
            }

            internal __CMappedData_SinkHelper()
            {
                m_dwCookie = 0;
                m_LoadingProgressDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CMappedData
        /// </summary>
        sealed partial class __CMappedData_EventProvider : __CMappedData_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                // Looks up the connection point for __CMappedData, the interface this file's
                // __CMappedData_SinkHelper implements.
                System.Guid iid = typeof(__CMappedData).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event LoadingProgress
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_LoadingProgress(__CMappedData_LoadingProgressEventHandler eh)
            {
                lock (this)
                {
                    // When the connection point is null, either nothing has been added yet or the
                    // last handler was removed, so Init runs again.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CMappedData_SinkHelper sinkHelper;
                    sinkHelper = new __CMappedData_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // The LoadingProgress delegate is stored after Advise, which is why the sink's
                    // LoadingProgress method checks for null.
                    sinkHelper.m_LoadingProgressDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event LoadingProgress
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_LoadingProgress(__CMappedData_LoadingProgressEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CMappedData_SinkHelper sinkHelper;
                                sinkHelper = ((__CMappedData_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Matches on m_LoadingProgressDelegate. Helpers whose delegate is
                                // still null are skipped rather than compared.
                                if (((sinkHelper.m_LoadingProgressDelegate != null) 
                                            && sinkHelper.m_LoadingProgressDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // For example, after two adds cnt is 2, so removing one
                                    // handler keeps the connection point open. Removing the other
                                    // then sees cnt 1 and releases it.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// Keeps the container for Init. Nothing is advised until add_LoadingProgress is called.
        /// </summary>
        public __CMappedData_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Same disposal path as the other providers: Finalize runs, then finalization is
            /// suppressed.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CBorder
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CBorder_SinkHelper : __CBorder
        {
            /// <summary>
            /// Delegate fed by Changed calls from the __CBorder source.
            /// </summary>
            public __CBorder_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Status is handed over as-is. A null delegate simply means no handler is attached to
            /// this sink yet.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            internal __CBorder_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CBorder
        /// </summary>
        sealed partial class __CBorder_EventProvider : __CBorder_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                System.Guid iid = typeof(__CBorder).GUID;
                // The GUID comes from __CBorder, so the connection point found is the one that
                // calls __CBorder_SinkHelper.
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CBorder_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // Lazy setup: a provider that never gets a handler never looks up a connection
                    // point.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CBorder_SinkHelper sinkHelper;
                    sinkHelper = new __CBorder_SinkHelper();
                    // Each registration gets its own cookie, and that cookie is the only key
                    // Unadvise accepts for this sink.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CBorder_ChangedEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CBorder_SinkHelper sinkHelper;
                                sinkHelper = ((__CBorder_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Delegate equality drives the match, so removing a handler that
                                // was never added leaves the list and the registrations unchanged.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        // Both the connection point and the list are cleared
                                        // together. The null list then short-circuits any further
                                        // remove_Changed call.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// The cast fails at construction if the container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public __CBorder_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Finalize is called explicitly, and GC.SuppressFinalize stops a second run by the
            /// runtime.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CExtent
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CExtent_SinkHelper : __CExtent
        {
            /// <summary>
            /// Holds the handler for Changed events from the __CExtent source.
            /// </summary>
            public __CExtent_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Invoked by the source through __CExtent, and relays Status to the delegate when one
            /// is set.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            internal __CExtent_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CExtent
        /// </summary>
        sealed partial class __CExtent_EventProvider : __CExtent_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                // Gets the __CExtent connection point from the container and then starts an empty
                // helper list.
                System.Guid iid = typeof(__CExtent).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CExtent_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // Init runs only while m_ConnectionPoint is null, so repeated adds reuse the
                    // same connection point.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CExtent_SinkHelper sinkHelper;
                    sinkHelper = new __CExtent_SinkHelper();
                    // Advise hands the sink to the source and fills in the cookie. The delegate
                    // and the list entry follow.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CExtent_ChangedEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CExtent_SinkHelper sinkHelper;
                                sinkHelper = ((__CExtent_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Scans from index 0, so when the same delegate was added more
                                // than once, the earliest registration is removed first.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        // Reached only when the removed helper was the last one.
                                        // Keeping the connection point while other helpers remain
                                        // keeps their cookies valid.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// Casts and stores the container. Connection-point lookup is deferred to add_Changed.
        /// </summary>
        public __CExtent_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Disposal calls Finalize and then suppresses the finalizer.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CFont
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CFont_SinkHelper : __CFont
        {
            /// <summary>
            /// Handler that Changed calls forward to for the __CFont source.
            /// </summary>
            public __CFont_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// A call that arrives before the delegate is assigned in add_Changed is ignored by
            /// this check.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            internal __CFont_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CFont
        /// </summary>
        sealed partial class __CFont_EventProvider : __CFont_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                // Uses the __CFont GUID as the IID for FindConnectionPoint.
                System.Guid iid = typeof(__CFont).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CFont_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // Re-initializes after a full removal, because remove_Changed nulls
                    // m_ConnectionPoint together with the list.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CFont_SinkHelper sinkHelper;
                    sinkHelper = new __CFont_SinkHelper();
                    // The cookie is written through the out parameter directly into the new
                    // helper.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CFont_ChangedEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CFont_SinkHelper sinkHelper;
                                sinkHelper = ((__CFont_SinkHelper)(m_aEventSinkHelpers[index]));
                                // The delegate is compared with Equals, not by reference, so an
                                // equal delegate built elsewhere also matches.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        // Only a removal that empties the list releases the COM
                                        // connection point.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// Stores the container. Nothing else happens until a handler is added.
        /// </summary>
        public __CFont_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Finalize first, then GC.SuppressFinalize for this instance.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CZoomRange
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CZoomRange_SinkHelper : __CZoomRange
        {
            /// <summary>
            /// Receives Changed notifications coming from the __CZoomRange source.
            /// </summary>
            public __CZoomRange_ChangedEventHandler m_ChangedDelegate;
            public int m_dwCookie;

            /// <summary>
            /// Forwards Status unchanged. The null check covers the window between Advise and the
            /// delegate assignment.
            /// </summary>
            public void Changed(string Status)
            {
                if ((m_ChangedDelegate != null))
                {
                    m_ChangedDelegate(Status);
                }
            }

            internal __CZoomRange_SinkHelper()
            {
                m_dwCookie = 0;
                m_ChangedDelegate = null;
            }
        }

        /// <summary>
        /// Connection point container class for interface __CZoomRange
        /// </summary>
        sealed partial class __CZoomRange_EventProvider : __CZoomRange_Event, System.IDisposable
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
            System.Collections.ArrayList m_aEventSinkHelpers;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                // The connection point is found by the __CZoomRange GUID, and the helper list is
                // created afterwards.
                System.Guid iid = typeof(__CZoomRange).GUID;
                m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// Add an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to add</param>
            public void add_Changed(__CZoomRange_ChangedEventHandler eh)
            {
                lock (this)
                {
                    // Runs on the first add, and again after the list was emptied and released.
                    if ((m_ConnectionPoint == null))
                    {
                        this.Init();
                    }

                    __CZoomRange_SinkHelper sinkHelper;
                    sinkHelper = new __CZoomRange_SinkHelper();
                    // Registers a fresh sink, even when the same delegate was already registered.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_ChangedDelegate = eh;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Remove an event handler for event Changed
            /// </summary>
            /// <param name = "eh">Delegate containing the event handler to remove</param>
            public void remove_Changed(__CZoomRange_ChangedEventHandler eh)
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int cnt;
                        cnt = m_aEventSinkHelpers.Count;
                        int index;
                        index = 0;
                        if ((0 < cnt))
                        {
                            do 
                            {
                                __CZoomRange_SinkHelper sinkHelper;
                                sinkHelper = ((__CZoomRange_SinkHelper)(m_aEventSinkHelpers[index]));
                                // A match leads to RemoveAt, Unadvise and then break. With no
                                // match, the list and the connection point stay as they were.
                                if (((sinkHelper.m_ChangedDelegate != null) 
                                            && sinkHelper.m_ChangedDelegate.Equals(eh)))
                                {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        // With cnt 1 before removal, the list is now empty, so the
                                        // wrapper reference is released and the state is reset for
                                        // a later add.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                index = (index + 1);
                            }
                            while ((index < cnt));
                        }
                    }
                }
            }       

        /// <summary>
        /// The container must implement IConnectionPointContainer, or construction throws.
        /// </summary>
        public __CZoomRange_EventProvider(object container)
            {
                m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
            }

            #region IDisposable Members

            /// <summary>
            /// Calls Finalize directly and then suppresses the finalizer.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }           

            #endregion IDisposable Members
        }

        /// <summary>
        /// Hidden part of interface __CLine
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class __CLine_SinkHelper : __CLine
{
    /// <summary>
    /// Delegate called for each Changed event from the __CLine source. It stays null until
    /// something assigns it.
    /// </summary>
    public __CLine_ChangedEventHandler m_ChangedDelegate;
    /// <summary>
    /// Cookie for this sink's registration, needed to unregister it. It stays 0 until it is set.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Relays Status to the delegate only when one is attached. Otherwise the call has no effect.
    /// </summary>
    public void Changed(string Status)
    {
        if ((m_ChangedDelegate != null))
        {
            m_ChangedDelegate(Status);
        }
    }
    /// <summary>
    /// Internal constructor that starts the sink with no delegate and a cookie of 0.
    /// </summary>
    internal __CLine_SinkHelper()
    {
        m_dwCookie = 0;
        m_ChangedDelegate = null;
    }
}
}
