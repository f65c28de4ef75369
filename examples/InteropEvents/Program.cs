// Does what the COM runtime does when a caller adds a handler to a component's event: it creates
// the library's event provider over the component's connection points (here the stand-in in
// stubs/ComEventSource), adds and removes handlers, and lets the component fire its events.
using System;
using ComEventSource;
using FenroNo;
using PridaNex;

static class Program
{
    static void Main()
    {
        var mappedData = new ConnectionPointStandIn(typeof(__CMappedData).GUID);
        __CMappedData_Event mappedDataEvents = new __CMappedData_EventProvider(mappedData);
        __CMappedData_LoadingProgressEventHandler progress = (percent, bar) => Console.WriteLine($"FenroNo LoadingProgress: {percent}% on progress bar {bar}");
        __CMappedData_LoadingProgressEventHandler log = (percent, bar) => Console.WriteLine($"FenroNo log handler: {percent}%");
        mappedDataEvents.LoadingProgress += progress;
        mappedDataEvents.LoadingProgress += log;
        mappedData.Raise<__CMappedData>(sink => sink.LoadingProgress(40, 1));
        mappedDataEvents.LoadingProgress -= log;
        Console.WriteLine("FenroNo log handler removed");
        mappedData.Raise<__CMappedData>(sink => sink.LoadingProgress(100, 1));

        var grid = new ConnectionPointStandIn(typeof(__CD2Grid).GUID);
        __CD2Grid_Event gridEvents = new __CD2Grid_EventProvider(grid);
        gridEvents.GridDrawBegin += (ref int hDC, ref int index, ref bool cancel, ref bool printing) =>
        {
            Console.WriteLine($"PridaNex GridDrawBegin: hDC {hDC}, index {index}, cancel {cancel}, printing {printing}; handler sets cancel");
            cancel = true;
        };
        int hDC = 42, index = 3;
        bool cancel = false, printing = false;
        grid.Raise<__CD2Grid>(sink => sink.GridDrawBegin(ref hDC, ref index, ref cancel, ref printing));
        Console.WriteLine($"PridaNex component got back cancel {cancel}");
        __CD2Grid_GridSettingsCancelEventHandler settingsCancel = () => Console.WriteLine("PridaNex GridSettingsCancel");
        gridEvents.GridSettingsCancel += settingsCancel;
        grid.Raise<__CD2Grid>(sink => sink.GridSettingsCancel());
        gridEvents.GridSettingsCancel -= settingsCancel;
        Console.WriteLine("PridaNex GridSettingsCancel handler removed");
        grid.Raise<__CD2Grid>(sink => sink.GridSettingsCancel());
        Console.WriteLine($"{grid.Sinks.Count} grid handler(s) still advised");
    }
}
