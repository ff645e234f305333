/*
 * Walks through ELDENIA.Common from a console: error tracing, assorted utility calls, then
 * settings kept in a SQL Server table. Run calls the three parts in that order. RunErrorTrace
 * hands its ErrorTrace calls to ShowTrace, which prints the environment switches, writes one error
 * and one information entry, disposes the trace, and prints the tail of ErrorFile.txt.
 * ShowEventLog then lists the Application log entries from that run. RunSettings inserts rows
 * through AddRow, then reads them back through ELDENIASettings, catching any exception so the run
 * still finishes.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using ELDENIA.Common;
using ELDENIA.Common.Exceptions;

namespace Examples
{
    /// <summary>
    /// Drives ELDENIA.Common's jobs that run here: ErrorTrace (trace file with TraceSwitch, event
    /// log with LogSwitch=1) and the utility classes.
    /// </summary>
    public static class CommonExample
    {
        public static void Run(string[] asArgs)
        {
            RunErrorTrace("ELDENIA.Common example");
            RunUtilities();
            // The second argument is the connection string when it is given. With no argument or
            // one argument, the value comes from the app settings and is null if that key is
            // absent.
            RunSettings(asArgs.Length > 1 ? asArgs[1] : ConfigurationManager.AppSettings["Settings.ConnectionString"]);
        }

        /// <summary>
        /// Puts a setting row at each level through its own parameterised insert.
        /// </summary>
        public static void AddRow(string asConnection, string asType, string asKey, string asSetting, string asValue)
        {
            // Each call opens its own connection and closes it when the using blocks end. Every
            // row gets the same description and editable = 1, and the values go in as parameters
            // rather than as SQL text.
            using (SqlConnection loConnection = new SqlConnection(asConnection))
            using (SqlCommand loCommand = new SqlCommand("Insert Into Settings([type],[key],[setting],[value],[description],[editable]) Values(@type, @key, @setting, @value, @description, 1)", loConnection))
            {
                loCommand.Parameters.AddWithValue("@type", asType);
                loCommand.Parameters.AddWithValue("@key", asKey);
                loCommand.Parameters.AddWithValue("@setting", asSetting);
                loCommand.Parameters.AddWithValue("@value", asValue);
                loCommand.Parameters.AddWithValue("@description", "example row");
                loConnection.Open();
                loCommand.ExecuteNonQuery();
            }
        }

        private static void RunSettings(string asConnection)
        {
            Console.WriteLine("== ELDENIASettings ==");
            Console.WriteLine("connection: " + asConnection);
            // Six hex characters of a new GUID give a system name unique to this run, so the
            // system-level row read back below was written now.
            string lsSystem = "Assets-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                // The same setting name is written at the global, system, machine and user levels,
                // so the lookups below can be compared across levels.
                AddRow(asConnection, "global", "", "ReportServer", "reports.global.example");
                AddRow(asConnection, "global", "", "PageSize", "50");
                AddRow(asConnection, "system", lsSystem, "ReportServer", "reports.assets.example");
                AddRow(asConnection, "machine", "KIOSK-7", "ReportServer", "reports.kiosk7.example");
                AddRow(asConnection, "user", "jsmith", "Theme", "Grey");
                AddRow(asConnection, "user", "someone-else", "Theme", "Blue");

                // The user name passed here differs only in case from the user key inserted above.
                // The Theme line shows what the lookup makes of that.
                ELDENIASettings loSettings = new ELDENIASettings(lsSystem, "KIOSK-7", "JSmith", asConnection);
                Console.WriteLine("GetSetting(ReportServer) = " + loSettings.GetSetting("ReportServer") + "  (machine row wins over system and global)");
                Console.WriteLine("GetSetting(REPORTSERVER, system) = " + loSettings.GetSetting("REPORTSERVER", "system"));
                Console.WriteLine("GetSetting(ReportServer, global) = " + loSettings.GetSetting("ReportServer", "global"));
                Console.WriteLine("GetSetting(Theme) = " + loSettings.GetSetting("Theme") + "  (user row for JSmith; key compared without case)");
                Console.WriteLine("GetSetting(PageSize) = " + loSettings.GetSetting("PageSize") + "  (only a global row)");
                // A lookup of a name that has no row is expected to throw, and catching it here
                // lets the rest of the section run.
                try
                {
                    loSettings.GetSetting("Missing");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("GetSetting(Missing) throws: " + ex.Message);
                }

                string lsNew = "Added-" + lsSystem;
                Console.WriteLine("Exists(" + lsNew + ", add) = " + loSettings.Exists(lsNew, true, "yes"));
                // The same name is checked before and after Refresh, so the output shows when the
                // object sees a row that Exists added.
                Console.WriteLine("Exists(" + lsNew + ") before Refresh = " + loSettings.Exists(lsNew, false, null));
                loSettings.Refresh();
                Console.WriteLine("Exists(" + lsNew + ") after Refresh = " + loSettings.Exists(lsNew, false, null) + ", GetSetting = " + loSettings.GetSetting(lsNew));
            }
            catch (Exception ex)
            {
                // Connection failures and lookup failures alike end up here, printed with the
                // exception type.
                Console.WriteLine("ELDENIASettings failed: " + ex.GetType().Name + ": " + ex.Message + "  (is the SQL Server stand-in running? see README)");
            }
        }

        /// <summary>
        /// Shared with the EvbeDex example: the same environment switches drive both ErrorTraces.
        /// </summary>
        public static void ShowTrace(string asTitle, Action<Exception> aoWriteError, Action<string> aoWriteInfo, Action aoDispose)
        {
            Console.WriteLine("== " + asTitle + " ==");
            Console.WriteLine("TraceSwitch=" + Environment.GetEnvironmentVariable("TraceSwitch") + " LogSwitch=" + Environment.GetEnvironmentVariable("LogSwitch") + " MONO_EVENTLOG_TYPE=" + Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE"));
            // The error carries an inner exception, so the output shows how nested exceptions are
            // written.
            aoWriteError(new InvalidOperationException("outer failure", new ArgumentException("inner cause")));
            aoWriteInfo("information written by " + asTitle);
            aoDispose();

            // Only the current directory is searched; when no file is there, nothing more is
            // printed.
            string lsFile = Path.Combine(Environment.CurrentDirectory, "ErrorFile.txt");
            if (File.Exists(lsFile))
            {
                Console.WriteLine("trace file " + lsFile + " ends with:");
                string[] lasLines = File.ReadAllLines(lsFile);
                for (int i = Math.Max(0, lasLines.Length - 14); i < lasLines.Length; i++)
                {
                    Console.WriteLine("  " + lasLines[i]);
                }
            }
        }

        public static void ShowEventLog(string asSource, DateTime adtSince)
        {
            // If the source was never registered, nothing was logged under it, so the method
            // returns without printing.
            if (!EventLog.SourceExists(asSource)) return;
            Console.WriteLine("event log entries of " + asSource + ":");
            // Entries covers the whole Application log, so each entry is filtered by source and
            // time.
            foreach (EventLogEntry loEntry in new EventLog("Application", ".", asSource).Entries)
            {
                if (loEntry.Source == asSource && loEntry.TimeGenerated >= adtSince)
                {
                    Console.WriteLine("  " + loEntry.EntryType + ": " + loEntry.Message);
                }
            }
        }

        private static void RunErrorTrace(string asApplication)
        {
            // Starting one second early keeps entries written in the same second as the start
            // inside the >= test.
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);
            ErrorTrace loTrace = new ErrorTrace(asApplication);
            ShowTrace("ELDENIA.Common ErrorTrace", loTrace.writeError, loTrace.writeEventLogInformation, loTrace.dispose);
            ShowEventLog(asApplication, ldtStart);
        }

        private static void RunUtilities()
        {
            Console.WriteLine("== utilities ==");
            foreach (string lsCard in new string[] { "4111111111111111", "4111111111111112", "378282246310005", "6011000990139424" })
            {
                string lsType;
                // ValidateCard returns the card type through the out parameter, and its return
                // value tells whether the number is valid.
                bool lfValid = CreditCardUtils.ValidateCard(lsCard, out lsType);
                Console.WriteLine("card " + lsCard + ": " + lsType + (lfValid ? " valid" : " invalid") + ", mask " + CreditCardUtils.GetMask(lsCard));
            }

            string lsPhone = "(555) 123-4567";
            // lsPhone is passed by ref to both calls, and they run left to right. The second call
            // therefore sees whatever the first call left in the variable.
            Console.WriteLine("phone " + lsPhone + " -> " + Manipulate.ParsePhoneNumber(ref lsPhone, true) + " / " + Manipulate.ParsePhoneNumber(ref lsPhone, false));
            Console.WriteLine("ssn 123 45 6789 -> " + Manipulate.ParseSSN("123 45 6789", true) + ", 123-45-6789 without hyphens -> " + Manipulate.SsnHyphens("123-45-6789", false));

            DataTable ldtMonths = DataUtils.GetMonthsAsDataTable();
            Console.Write("months:");
            foreach (DataRow ldrRow in ldtMonths.Rows)
            {
                Console.Write(" " + ldrRow["Value"] + "=" + ldrRow["Text"]);
            }
            Console.WriteLine();

            DataTable ldtPeople = new DataTable("People");
            // Each column spec is "name,type", with the type names in mixed case. The loop below
            // prints the .NET type each column received.
            DataUtils.SetupDataTable(ref ldtPeople, new ArrayList(new string[] { "EmployeeName,STRING", "Salary,double", "Hired,DATE", "Age,INT" }));
            Console.Write("SetupDataTable:");
            foreach (DataColumn ldcColumn in ldtPeople.Columns)
            {
                Console.Write(" " + ldcColumn.ColumnName + ":" + ldcColumn.DataType.Name);
            }
            Console.WriteLine();

            Hashtable lhtSettings = new Hashtable();
            lhtSettings.Add("Server", "localhost");
            lhtSettings.Add("Port", 1433);
            // The table is turned into an array and back again. Printing Count and both values
            // shows what the round trip kept.
            Hashtable lhtBack = HashTableUtils.ArrayToHashtable(HashTableUtils.HashtableToArray(lhtSettings));
            Console.WriteLine("hashtable round trip: Server=" + lhtBack["Server"] + " Port=" + lhtBack["Port"] + " (" + lhtBack.Count + " entries), serialized to " + HashTableUtils.HashtableToStream(lhtSettings).Length + " bytes");

            Console.WriteLine("strings: Left(\"Enterprise\",5)=" + StringUtils.Left("Enterprise", 5) + " Right(\"12345\",2)=" + StringUtils.Right("12345", 2)
                + " DeleteRightCharacters(\"abcdef\",2)=" + StringUtils.DeleteRightCharacters("abcdef", 2) + " DeleteLeftCharacters(\"abcdef\",2)=" + StringUtils.DeleteLeftCharacters("abcdef", 2)
                + " Space(3)=[" + StringUtils.Space(3) + "]");
            string lsHeader = "Name";
            // Both pads share one ref variable, so the right pad starts from whatever the left pad
            // left in lsHeader.
            Console.WriteLine("grid header: [" + Manipulate.PadGridHeaderLeft(ref lsHeader, 10) + "] [" + Manipulate.PadGridHeaderRight(ref lsHeader, 10) + "]");
            Console.WriteLine("DateTimeUtils.Add(2026-03-07 12:00, 24h) = " + DateTimeUtils.Add(new DateTime(2026, 3, 7, 12, 0, 0), TimeSpan.FromHours(24)));
        }
    }
}
