/*
 * Receives COM event callbacks for one advised connection and forwards each one to the delegate
 * stored for it, doing nothing when that delegate is null. The event provider creates one helper
 * per subscribed handler and sets a single delegate field on it, so each helper forwards only one
 * kind of event.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CD2Grid_SinkHelper : __CD2Grid {

        /// <summary>
        /// The provider sets one of these four fields per helper; the other fields stay null from
        /// the constructor.
        /// </summary>
        public __CD2Grid_GridDrawBeginEventHandler m_GridDrawBeginDelegate;

        public __CD2Grid_GridDrawFinishedEventHandler m_GridDrawFinishedDelegate;

        public __CD2Grid_GridSettingsApplyEventHandler m_GridSettingsApplyDelegate;

        public __CD2Grid_GridSettingsCancelEventHandler m_GridSettingsCancelDelegate;

        /// <summary>
        /// Written by Advise and passed to Unadvise when this helper's handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments let a handler change values such as Cancel, which the COM caller can
        /// then read.
        /// </summary>
        public void GridDrawBegin(ref int hDC, ref int Index, ref bool Cancel, ref bool Printing) {
            if ((this.m_GridDrawBeginDelegate != null)) {
                this.m_GridDrawBeginDelegate(ref hDC, ref Index, ref Cancel, ref Printing);
                return;
            }
        }

        public void GridDrawFinished(ref int hDC, ref int Index, ref bool Cancel, ref bool Printing) {
            if ((this.m_GridDrawFinishedDelegate != null)) {
                this.m_GridDrawFinishedDelegate(ref hDC, ref Index, ref Cancel, ref Printing);
                return;
            }
        }

        /// <summary>
        /// GridNeedsRedraw is by reference, so a handler may change it before returning.
        /// </summary>
        public void GridSettingsApply(ref bool GridNeedsRedraw) {
            if ((this.m_GridSettingsApplyDelegate != null)) {
                this.m_GridSettingsApplyDelegate(ref GridNeedsRedraw);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments, so the only effect is invoking the handler, if one is set.
        /// </summary>
        public void GridSettingsCancel() {
            if ((this.m_GridSettingsCancelDelegate != null)) {
                this.m_GridSettingsCancelDelegate();
                return;
            }
        }

        /// <summary>
        /// Starts with every delegate null and the cookie at 0; because the constructor is
        /// internal, only this assembly can create helpers.
        /// </summary>
        internal __CD2Grid_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_GridDrawBeginDelegate = null;
            this.m_GridDrawFinishedDelegate = null;
            this.m_GridSettingsApplyDelegate = null;
            this.m_GridSettingsCancelDelegate = null;
        }
    }
}
