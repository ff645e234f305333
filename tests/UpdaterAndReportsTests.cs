/*
 * Two groups of tests. The updater tests launch the examples program under mono as a separate
 * process, passing an app name and the button the prompt should get, then read all its standard
 * output and check the lines it prints about InitializeUpdater's result and whether Update.exe ran
 * with which arguments. The report tests call the reports web service at a local URL: rendering
 * returns the document bytes, and printing is checked through the last line of the service's print
 * log. Argument validation and ToHashtable are checked without a call to the service.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using ELDENIA.WindowsUI.Reports;
using Examples;
using Xunit;

namespace Tests
{
    /// <summary>
    /// AppUpdater.InitializeUpdater run by the example program (version 1.2.0.0, which answers the
    /// prompt) against the update service stand-in that tests/run starts on 127.0.0.1:8091.
    /// </summary>
    public class AppUpdaterTests
    {
        /// <summary>
        /// Resolves ../../examples/bin from the test assembly's folder; the same path is the
        /// install folder Update.exe is expected to receive.
        /// </summary>
        private static readonly string gsExamples = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AppUpdaterTests).Assembly.Location), "..", "..", "examples", "bin"));

        private static string Run(string asApp, string asButton)
        {
            // Arguments are the updater mode, the application name the service is asked about, and
            // the button the prompt is answered with.
            ProcessStartInfo loStart = new ProcessStartInfo("mono", "Examples.exe updater " + asApp + " " + asButton);
            loStart.WorkingDirectory = gsExamples;
            loStart.UseShellExecute = false;
            loStart.RedirectStandardOutput = true;
            using (Process loProcess = Process.Start(loStart))
            {
                // Output is read to the end before WaitForExit; waiting first could block if the
                // child fills the redirected pipe.
                string lsOutput = loProcess.StandardOutput.ReadToEnd();
                loProcess.WaitForExit();
                return lsOutput;
            }
        }

        [Fact]
        public void NoUpdateReturnsFalseWithoutAPrompt()
        {
            // AssetManagement has no newer version, so no prompt is shown and the button is never
            // used.
            string lsOutput = Run("AssetManagement", "Yes");
            Assert.Contains("InitializeUpdater returned False without a prompt", lsOutput);
            Assert.Contains("Update.exe was not started", lsOutput);
        }

        [Fact]
        public void AcceptedUpdateStartsUpdateExeWithItsArguments()
        {
            string lsOutput = Run("Inventory", "Yes");
            Assert.Contains("returned True after the prompt Inventory: Yes", lsOutput);
            // Update.exe gets the app name, the new version, the install folder, the value
            // client-7 and the running version, in that order.
            Assert.Contains("Update.exe received: Inventory 1.3.0.0 " + gsExamples + " client-7 1.2.0.0", lsOutput);

            lsOutput = Run("Inventory", "No");
            Assert.Contains("returned False after the prompt Inventory: No", lsOutput);
            Assert.Contains("Update.exe was not started", lsOutput);
        }

        [Fact]
        public void CriticalUpdatesTellNewerFromRolledBackVersions()
        {
            // Kiosk's update is critical: the message says the user must upgrade, and OK starts
            // Update.exe with 2.0.0.0.
            string lsOutput = Run("Kiosk", "OK");
            Assert.Contains("You must upgrade your current version 1.2.0.0 to the latest version 2.0.0.0", lsOutput);
            Assert.Contains("Update.exe received: Kiosk 2.0.0.0 ", lsOutput);

            lsOutput = Run("Scanner", "OK");
            Assert.Contains("has been rolled back. You must update the installed version 1.2.0.0 to the previous version 1.1.0.0", lsOutput);
            Assert.Contains("Update.exe received: Scanner 1.1.0.0 ", lsOutput);

            // Cancelling even a critical prompt makes InitializeUpdater return false.
            lsOutput = Run("Kiosk", "Cancel");
            Assert.Contains("returned False after the prompt Kiosk: Cancel", lsOutput);
        }
    }

    /// <summary>Reports against the reports service stand-in on 127.0.0.1:8091.</summary>
    public class ReportsTests
    {
        private const string gsUrl = "http://127.0.0.1:8091/Reports.asmx";
        /// <summary>
        /// The service appends one line per print request; the print test takes the last line as
        /// the one it just caused.
        /// </summary>
        private static readonly string gsPrintLog = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ReportsTests).Assembly.Location), "..", "..", "stubs", "WebServices", "bin", "print-requests.log"));

        [Fact]
        public void RenderReportBufferReturnsTheServicesDocument()
        {
            // The document is read as ASCII; the service echoes each parameter as (Name = value),
            // so the test can see what was sent.
            string lsReport = Encoding.ASCII.GetString(Reports.RenderReportBuffer(ReportsExample.Args(gsUrl)));
            Assert.StartsWith("%PDF-1.4", lsReport);
            Assert.Contains("(ReportId = 12) '", lsReport);
            Assert.Contains("(InPossession = Y) '", lsReport);
            Assert.Contains("(ExportType = PDF) '", lsReport);
        }

        [Fact]
        public void PrintReportFromServerSendsThePrinterAndPages()
        {
            ReportMethodArgs loArgs = ReportsExample.Args(gsUrl);
            // A random printer name lets the test recognise its own request in the log.
            loArgs.PrinterName = "Test-Printer-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            loArgs.PrinterCopies = 3;
            loArgs.PrinterStartPage = 2;
            loArgs.PrinterEndPage = 4;
            Assert.True(Reports.PrintReportFromServer(loArgs));

            string lsLast = null;
            // Keeps only the final line, the request just made.
            foreach (string lsLine in File.ReadAllLines(gsPrintLog)) lsLast = lsLine;
            Assert.Contains("PrinterName = " + loArgs.PrinterName, lsLast);
            Assert.Contains("PrinterCopies = 3; PrinterEndPage = 4;", lsLast);
            Assert.Contains("PrinterStartPage = 2;", lsLast);
        }

        [Fact]
        public void ValidateNamesEveryMissingArgument()
        {
            // Validation gathers every problem into one message, each line ending with
            // Environment.NewLine, in the order ReportId, connection string, server file path,
            // service URL.
            Exception loError = Assert.Throws<Exception>(() => Reports.RenderReportBuffer(new ReportMethodArgs()));
            Assert.Equal("ReportId is required but was not specified." + Environment.NewLine
                + "MainConnectionString is required but was not specified." + Environment.NewLine
                + "ReportsFilePathOnServer is required but was not specified." + Environment.NewLine
                + "ReportsWS URL is required but was not specified." + Environment.NewLine, loError.Message);

            ReportMethodArgs loPrint = ReportsExample.Args(gsUrl);
            // A start page of 5 with no end page gives three errors at once: no printer name, an
            // unset end page, and a start after the end.
            loPrint.PrinterStartPage = 5;
            Assert.Equal("PrinterName is required for report printing, but a printer name was not specified." + Environment.NewLine
                + "To specfiy a print page range, both PrinterStartPage and PrinterEndPage must be greater than zero." + Environment.NewLine
                + "PrinterStartPage must be less than or equal to PrinterEndPage." + Environment.NewLine,
                Assert.Throws<Exception>(() => Reports.PrintReportFromServer(loPrint)).Message);

            // The PrinterCopies setter itself rejects values outside 1 to 500.
            Assert.Contains("between 1 and 500", Assert.Throws<Exception>(() => loPrint.PrinterCopies = 0).Message);
        }

        [Fact]
        public void ToHashtableStripsAtSignsAndSetsTheFixedKeys()
        {
            ReportMethodArgs loArgs = ReportsExample.Args(gsUrl);
            loArgs.ReportParms["ExportType"] = "XLS";
            loArgs.PrinterCopies = 2;
            // ToHashtable changes and returns the ReportParms table itself, not a copy.
            Hashtable lhtParms = loArgs.ToHashtable();
            Assert.Same(loArgs.ReportParms, lhtParms);
            // The @ prefix is stripped from parameter keys, so InPossession is present and
            // @InPossession is not.
            Assert.Equal("Y", lhtParms["InPossession"]);
            Assert.False(lhtParms.ContainsKey("@InPossession"));
            // Fixed keys come from the properties, so the XLS written into ReportParms is replaced
            // by ExportType PDF.
            Assert.Equal("PDF", lhtParms["ExportType"]);
            Assert.Equal(12, lhtParms["ReportId"]);
            Assert.Equal(2, lhtParms["PrinterCopies"]);
            // Copies of 2 are written, but no page key is added while no page range is set.
            Assert.False(lhtParms.ContainsKey("PrinterStartPage"));

            loArgs.PrinterCopies = 1;
            loArgs.ReportId = 13;
            loArgs.ExportType = "XLS";
            lhtParms = loArgs.ToHashtable();
            // With one copy, PrinterCopies is removed from the reused table.
            Assert.False(lhtParms.ContainsKey("PrinterCopies"));
            Assert.Equal(13, lhtParms["ReportId"]);
            Assert.Equal("XLS", lhtParms["ExportType"]);

            loArgs.ReportParms.Add("@Location", 5);
            // An added @Location key makes ToHashtable throw ArgumentException.
            Assert.Throws<ArgumentException>(() => loArgs.ToHashtable());
            ReportMethodArgs loBad = ReportsExample.Args(gsUrl);
            loBad.ReportParms.Add(7, "not a string key");
            // A non-string key throws InvalidCastException, so every key in ReportParms must be a
            // string.
            Assert.Throws<InvalidCastException>(() => loBad.ToHashtable());
        }
    }
}
