// Dispose calls Finalize by name, so each provider declares it as a plain method. The runtime
// does not run it as the finalizer, which is what warning 465 says.
#pragma warning disable 465

namespace FenroNo
{
    /// <summary>
    /// The other half of each provider: the event of its event interface, forwarding to add_ and
    /// remove_, and the Finalize that Dispose calls. Finalize unadvises every sink still listed and
    /// releases the connection point, as the last remove does; the next add then runs Init again.
    /// </summary>
    sealed partial class __CPoint_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so the event is reached only through a __CPoint_Event reference,
        /// which is how the runtime routes a subscription made on the COM object; add and remove
        /// pass the caller's delegate on unchanged.
        /// </summary>
        event __CPoint_ChangedEventHandler __CPoint_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        /// <summary>
        /// After one run both fields are null, so a second call fails the null check and does
        /// nothing.
        /// </summary>
        public void Finalize()
        {
            // Locking on the provider itself keeps two concurrent Finalize calls from unadvising
            // the same cookies or releasing the connection point twice.
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CPoint_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // The cookie is the one Advise returned for this helper; passing it back
                        // tells the component to drop that sink, after which the component no
                        // longer calls it.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    // The release comes after the loop because each Unadvise needs the live
                    // connection point; ReleaseComObject drops the wrapper's reference now instead
                    // of at garbage collection.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling the field keeps later code from calling through a wrapper that may
                    // already be detached from its COM object, which would throw
                    // InvalidComObjectException.
                    m_ConnectionPoint = null;
                    // Dropping the list releases the provider's references to the helpers.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CFrame_EventProvider
    {
        /// <summary>
        /// __CFrame follows the same pattern: this explicit event is the only route from a
        /// subscriber to add_Changed and remove_Changed.
        /// </summary>
        event __CFrame_ChangedEventHandler __CFrame_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CFrame_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CWindow_EventProvider
    {
        event __CWindow_ChangedEventHandler __CWindow_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CWindow_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CMappedData_EventProvider
    {
        /// <summary>
        /// This provider's event is LoadingProgress, so its accessors forward to
        /// add_LoadingProgress and remove_LoadingProgress; the teardown below matches the others.
        /// </summary>
        event __CMappedData_LoadingProgressEventHandler __CMappedData_Event.LoadingProgress
        {
            add { add_LoadingProgress(value); }
            remove { remove_LoadingProgress(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    // foreach casts each element to __CMappedData_SinkHelper, so the list has to
                    // hold only helpers of that type, or the cast throws InvalidCastException.
                    foreach (__CMappedData_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CBorder_EventProvider
    {
        /// <summary>
        /// __CBorder's provider has the same add, remove and teardown shape, with
        /// __CBorder_ChangedEventHandler as its handler type.
        /// </summary>
        event __CBorder_ChangedEventHandler __CBorder_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CBorder_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CExtent_EventProvider
    {
        event __CExtent_ChangedEventHandler __CExtent_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CExtent_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CFont_EventProvider
    {
        event __CFont_ChangedEventHandler __CFont_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CFont_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }

    sealed partial class __CZoomRange_EventProvider
    {
        event __CZoomRange_ChangedEventHandler __CZoomRange_Event.Changed
        {
            add { add_Changed(value); }
            remove { remove_Changed(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__CZoomRange_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each provider unadvises only cookies taken from its own connection
                        // point; a cookie from __CZoomRange means nothing to another source's
                        // point.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Both fields are cleared only after every Unadvise and the release have
                    // returned; an exception from Unadvise leaves them set, and the lock statement
                    // still releases the lock.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
