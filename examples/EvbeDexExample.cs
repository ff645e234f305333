/*
 * Passes an EvbeDex ErrorTrace's write and dispose methods to CommonExample's shared trace demo.
 * It then lists event-log entries for the source from one second before the start, and prints the
 * messages of InfoException with text, InfoException without text, and UserException.
 */
using System;
using EvbeDex;

namespace Examples
{
    /// <summary>
    /// EvbeDex's ErrorTrace with the same switches as ELDENIA.Common's, and its exceptions.
    /// </summary>
    public static class EvbeDexExample
    {
        public static void Run()
        {
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);
            ErrorTrace loTrace = new ErrorTrace("EvbeDex example");
            // The methods are passed as delegates, not called here; ShowTrace decides when each
            // one runs.
            CommonExample.ShowTrace("EvbeDex ErrorTrace", loTrace.writeError, loTrace.writeEventLogWarning, loTrace.dispose);
            CommonExample.ShowEventLog("EvbeDex example", ldtStart);

            Console.WriteLine("InfoException: [" + new InfoException("Saved.").Message + "] empty: [" + new InfoException().Message + "]");
            Console.WriteLine("UserException: [" + new UserException("Name is required.").Message + "]");
        }
    }
}
