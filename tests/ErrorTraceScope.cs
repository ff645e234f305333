/*
 * Gives each ErrorTrace test an isolated environment. It creates a fresh temporary folder, makes
 * it the current directory, and sets the TraceSwitch and LogSwitch environment variables that
 * ErrorTrace reads. TraceText then reads ErrorFile.txt from that folder, and EventLogText gathers
 * the event log entries of one source written since the scope began. Dispose restores the
 * directory, clears both variables and removes every Trace listener, so later tests start without
 * them.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Sets the TraceSwitch and LogSwitch variables and a fresh current folder for an ErrorTrace,
    /// and puts them back afterwards.
    /// </summary>
    public sealed class ErrorTraceScope : IDisposable
    {
        private readonly string gsOldDirectory = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ErrorTrace-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set one second early because event log timestamps have whole-second resolution, so an
        /// entry written in the same second as the scope's start would otherwise be dropped.
        /// </summary>
        public readonly DateTime Started = DateTime.Now.AddSeconds(-1);

        public ErrorTraceScope(string asTraceSwitch, string asLogSwitch)
        {
            Directory.CreateDirectory(Folder);
            // The current directory is changed before any ErrorTrace is built, because the trace
            // file lands in the current folder, where TraceText looks for it.
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("TraceSwitch", asTraceSwitch);
            Environment.SetEnvironmentVariable("LogSwitch", asLogSwitch);
        }

        public string TraceText
        {
            get
            {
                string lsFile = Path.Combine(Folder, "ErrorFile.txt");
                // Null, not an empty string, tells the caller that no trace file was written at
                // all.
                return File.Exists(lsFile) ? File.ReadAllText(lsFile) : null;
            }
        }

        public string EventLogText(string asSource)
        {
            string lsText = String.Empty;
            // Returns an empty string when the source was never registered, instead of opening a
            // log for it.
            if (!EventLog.SourceExists(asSource)) return lsText;
            foreach (EventLogEntry loEntry in new EventLog("Application", ".", asSource).Entries)
            {
                // The Application log holds entries from every source and from earlier runs, so
                // both the source and the start time are filtered.
                if (loEntry.Source == asSource && loEntry.TimeGenerated >= Started)
                {
                    // Each entry becomes "Type:Message" plus a newline, which is the exact form
                    // the tests compare against.
                    lsText += loEntry.EntryType + ":" + loEntry.Message + "\n";
                }
            }
            return lsText;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = gsOldDirectory;
            Environment.SetEnvironmentVariable("TraceSwitch", null);
            Environment.SetEnvironmentVariable("LogSwitch", null);
            // Removes the listeners added while tracing, so output from one test does not reach
            // the next test's trace file.
            Trace.Listeners.Clear();
        }
    }
}
