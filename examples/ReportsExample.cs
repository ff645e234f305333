/*
 * Calls each Reports method against the URL in the second argument, or a local default. It prints
 * what comes back: the rendered buffer's size, its first eight characters and the lines starting
 * with "(", the file SaveReportToFile writes, and the print result. It also prints the messages of
 * the exceptions raised by empty arguments, RunReport and PrintPDFLocally. Each call gets a fresh
 * ReportMethodArgs from Args, so the printer settings do not carry over to the later calls.
 */
using System;
using System.IO;
using System.Text;
using ELDENIA.WindowsUI.Reports;

namespace Examples
{
    /// <summary>
    /// Reports against the reports service stand-in: rendering a buffer, saving it to a file,
    /// printing on the server, and the validation error for missing arguments.
    ///   Examples.exe reports [REPORTS-URL]
    /// </summary>
    public static class ReportsExample
    {
        public static ReportMethodArgs Args(string asUrl)
        {
            ReportMethodArgs loArgs = new ReportMethodArgs();
            loArgs.ReportId = 12;
            loArgs.MainConnectionString = "Initial Catalog=AssetManagement";
            loArgs.ReportsFilePathOnServer = @"D:\Reports\AssetList.rpt";
            loArgs.ReportWS_URL = asUrl;
            loArgs.ReportParms.Add("@InPossession", "Y");
            loArgs.ReportParms.Add("Location", 101);
            return loArgs;
        }

        public static void Run(string[] asArgs)
        {
            string lsUrl = asArgs.Length > 1 ? asArgs[1] : "http://127.0.0.1:8091/Reports.asmx";

            byte[] labReport = Reports.RenderReportBuffer(Args(lsUrl));
            string lsText = Encoding.ASCII.GetString(labReport);
            // Expects a buffer of at least 8 bytes; a shorter one makes Substring throw
            // ArgumentOutOfRangeException.
            Console.WriteLine("RenderReportBuffer: " + labReport.Length + " bytes, " + lsText.Substring(0, 8) + ", listing:");
            foreach (string lsLine in lsText.Split('\n'))
            {
                // Splits on '\n' only, then drops the leading "(" and the last three characters of
                // each matching line.
                if (lsLine.StartsWith("(")) Console.WriteLine("  " + lsLine.Substring(1, lsLine.Length - 4));
            }

            string lsFile = Reports.SaveReportToFile(Args(lsUrl));
            Console.WriteLine("SaveReportToFile wrote " + lsFile + " (InternetCache is empty under Mono; with MONO_IOMAP=all that is " + Path.GetFullPath(lsFile.Replace('\\', '/')) + "), exists: " + File.Exists(lsFile));

            ReportMethodArgs loPrint = Args(lsUrl);
            loPrint.PrinterName = "Accounts-HP4050";
            loPrint.PrinterCopies = 2;
            loPrint.PrinterStartPage = 1;
            loPrint.PrinterEndPage = 3;
            Console.WriteLine("PrintReportFromServer = " + Reports.PrintReportFromServer(loPrint) + " (the stand-in records the request in its print-requests.log)");

            try
            {
                // An empty ReportMethodArgs has none of the values Args sets, so this call ends in
                // the validation exception; TrimEnd drops its trailing line breaks.
                Reports.RenderReportBuffer(new ReportMethodArgs());
            }
            catch (Exception ex)
            {
                Console.WriteLine("RenderReportBuffer without arguments:" + Environment.NewLine + ex.Message.TrimEnd());
            }

            try
            {
                Reports.RunReport(Args(lsUrl));
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Console.WriteLine("RunReport saved the file, then Process.Start(file) failed under Mono: " + ex.Message);
            }

            try
            {
                Reports.PrintPDFLocally(Args(lsUrl));
            }
            catch (Exception ex)
            {
                Console.WriteLine("PrintPDFLocally: " + ex.Message);
            }
        }
    }
}
