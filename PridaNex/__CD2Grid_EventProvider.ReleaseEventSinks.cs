namespace PridaNex {
    using System.Runtime.InteropServices;
    using System.Threading;
    internal sealed partial class __CD2Grid_EventProvider {

        /// <summary>
        /// Dispose calls this. Every helper still listed, whichever event it serves, is unadvised;
        /// then the connection point is released and both fields are cleared, as the last remove
        /// does, so a later add runs Init again.
        /// </summary>
        private void ReleaseEventSinks() {
            Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (__CD2Grid_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }
}
