/*
 * Bridges the COM connection-point event protocol to four .NET events of a grid object. Each
 * subscription creates its own sink helper, advises it on a connection point found lazily through
 * the container given to the constructor, and stores it in a list. Unsubscribing finds the first
 * helper holding an equal delegate, unadvises it and drops it. When the last helper goes, the
 * connection point is released and both fields are reset, so the next subscription runs Init
 * again. Every add and remove holds a monitor lock on this instance, because they share the list
 * and the connection point.
 */
namespace PridaNex {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class __CD2Grid_EventProvider : __CD2Grid_Event, IDisposable {

        /// <summary>
        /// Set by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscribed handler; it is null until the first add and becomes
        /// null again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not initialized; each add tests this to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run inside the lock and before any Advise. It also replaces the helper list, which
        /// is why it runs only while the connection point is null.
        /// </summary>
        private void Init() {
            // The GUID of the outgoing interface tells the container which connection point to
            // return.
            Guid iid = typeof(__CD2Grid).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add creates and advises a new helper, so adding the same handler twice gives two
        /// sinks and two callbacks per event.
        /// </summary>
        public event __CD2Grid_GridDrawBeginEventHandler GridDrawBegin {
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __CD2Grid_SinkHelper sinkHelper = new __CD2Grid_SinkHelper();
                    // Advise registers the helper with the COM source and writes the cookie
                    // straight into the helper's field, which remove later needs for Unadvise.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    // Only this delegate field is set, so this helper forwards GridDrawBegin and
                    // does nothing for the other three events.
                    sinkHelper.m_GridDrawBeginDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    // A null list means nothing is subscribed, so the remove does nothing; a
                    // handler with no equal delegate in the list is ignored as well.
                    if ((this.m_aEventSinkHelpers != null)) {
                        // count is read before RemoveAt and never updated, so it still includes
                        // the removed helper; the loop always breaks right after one removal.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            __CD2Grid_SinkHelper sinkHelper = ((__CD2Grid_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares the target and the method, so a fresh
                            // delegate for the same method on the same object matches.
                            if (((sinkHelper.m_GridDrawBeginDelegate != null)
                                        && sinkHelper.m_GridDrawBeginDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with helpers for handlers A and B, removing A sees
                                // count 2 and only breaks; removing B next sees count 1 and tears
                                // the connection down.
                                if ((count > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point RCW is released
                                // and both fields are nulled; a later add then finds
                                // m_ConnectionPoint null and calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove pattern as GridDrawBegin, matching on m_GridDrawFinishedDelegate
        /// instead.
        /// </summary>
        public event __CD2Grid_GridDrawFinishedEventHandler GridDrawFinished {
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __CD2Grid_SinkHelper sinkHelper = new __CD2Grid_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_GridDrawFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            __CD2Grid_SinkHelper sinkHelper = ((__CD2Grid_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GridDrawFinishedDelegate != null)
                                        && sinkHelper.m_GridDrawFinishedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern again, matching on m_GridSettingsApplyDelegate.
        /// </summary>
        public event __CD2Grid_GridSettingsApplyEventHandler GridSettingsApply {
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __CD2Grid_SinkHelper sinkHelper = new __CD2Grid_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_GridSettingsApplyDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            __CD2Grid_SinkHelper sinkHelper = ((__CD2Grid_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GridSettingsApplyDelegate != null)
                                        && sinkHelper.m_GridSettingsApplyDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Helpers for all four events share one list, so the count test in remove counts them
        /// together, and the teardown happens only when the last helper of any kind goes.
        /// </summary>
        public event __CD2Grid_GridSettingsCancelEventHandler GridSettingsCancel {
            add {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __CD2Grid_SinkHelper sinkHelper = new __CD2Grid_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_GridSettingsCancelDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                try {
                    System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            __CD2Grid_SinkHelper sinkHelper = ((__CD2Grid_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GridSettingsCancelDelegate != null)
                                        && sinkHelper.m_GridSettingsCancelDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer; no connection-point lookup happens until the first add.
        /// </summary>
        public __CD2Grid_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Releases any remaining sinks through ReleaseEventSinks, then tells the GC not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose() {
            this.ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
