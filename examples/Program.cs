/*
 * Dispatches on the lowercased first argument to one example and returns 0; with no argument, or
 * an unknown name, it prints the usage and returns 1. Each example that takes asArgs reads its own
 * options from index 1 on.
 */
using System;

namespace Examples
{
    /// <summary>
    /// One short example per part, chosen by the first argument.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms and its common dialogs need a single-threaded apartment on the main
        /// thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] asArgs)
        {
            // ToLower lets "Controls" or "CONTROLS" match; an empty string falls to the usage
            // case.
            string lsExample = asArgs.Length > 0 ? asArgs[0].ToLower() : String.Empty;

            // No example is wrapped in a try, so an exception from one ends the program instead of
            // returning an exit code.
            switch (lsExample)
            {
                case "controls":
                    ControlsExample.Run(asArgs);
                    return 0;
                case "scanner":
                    ScannerExample.Run(asArgs);
                    return 0;
                case "windowsui":
                    WindowsUIExample.Run(asArgs);
                    return 0;
                case "printscreen":
                    PrintingExample.Run(asArgs);
                    return 0;
                case "norvovex":
                    NorvoVexExample.Run();
                    return 0;
                case "updater":
                    UpdaterExample.Run(asArgs);
                    return 0;
                case "reports":
                    ReportsExample.Run(asArgs);
                    return 0;
                case "installer":
                    InstallerExample.Run();
                    return 0;
                case "common":
                    CommonExample.Run(asArgs);
                    return 0;
                case "evbedex":
                    EvbeDexExample.Run();
                    return 0;
                default:
                    Console.WriteLine("Usage: Examples.exe controls|scanner|windowsui|printscreen|norvovex|updater|reports|installer|common|evbedex");
                    return 1;
            }
        }
    }
}
