namespace PridaNex {
    using System.Runtime.InteropServices;


    /// <summary>
    /// The grid's four events as .NET events. ComEventInterface ties them to the __CD2Grid source
    /// interface and to the provider that advises a sink helper on its connection point per handler.
    /// </summary>
    [ComEventInterface(typeof(__CD2Grid), typeof(__CD2Grid_EventProvider))]
    [ComVisible(false)]
    public interface __CD2Grid_Event {

        event __CD2Grid_GridDrawBeginEventHandler GridDrawBegin;

        event __CD2Grid_GridDrawFinishedEventHandler GridDrawFinished;

        event __CD2Grid_GridSettingsApplyEventHandler GridSettingsApply;

        event __CD2Grid_GridSettingsCancelEventHandler GridSettingsCancel;
    }
}
