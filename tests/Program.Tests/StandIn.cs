using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Program.Tests;

/// <summary>The service stand-in (stubs/ServiceStandIn), started on a free loopback port; killed on Dispose.</summary>
sealed class StandIn : IDisposable
{
    /// <summary>
    /// The path is resolved relative to the test run's base directory.
    /// </summary>
    public static readonly string Exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
        "../../../../../stubs/ServiceStandIn/bin/Release/net48/ServiceStandIn.exe"));
    readonly Process process;
    public readonly int Port;

    public StandIn()
    {
        process = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + Exe + "\" 0") { UseShellExecute = false, RedirectStandardOutput = true } };
        var listening = new ManualResetEvent(false);
        int port = 0;
        const string prefix = "ServiceStandIn listening on 127.0.0.1:";
        process.OutputDataReceived += (s, e) =>
        {
            // Only the line with the listening prefix matters: the number after it becomes the
            // port and releases the wait.
            if (e.Data != null && e.Data.StartsWith(prefix)) { port = int.Parse(e.Data.Substring(prefix.Length)); listening.Set(); }
        };
        process.Start();
        process.BeginOutputReadLine();
        // If no port arrives within 30 seconds, the process is killed before the TimeoutException
        // is thrown.
        if (!listening.WaitOne(30000)) { Dispose(); throw new TimeoutException("No port from " + Exe); }
        Port = port;
    }

    public void Dispose()
    {
        // InvalidOperationException from HasExited or Kill is ignored, so Dispose can run even
        // when the process state does not allow them.
        try { if (!process.HasExited) { process.Kill(); process.WaitForExit(10000); } } catch (InvalidOperationException) { }
        process.Dispose();
    }
}
