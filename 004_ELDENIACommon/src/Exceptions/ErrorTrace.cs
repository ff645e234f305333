/*
 * Logs an application's errors and messages to a trace file, the Windows event log or an
 * Exceptions database table, steered by two environment variables read in the constructor.
 * TraceSwitch sets the trace level. When the level is not off, the constructor opens ErrorFile.txt
 * in the current directory, adds it as a trace listener and writes a header block. writeError
 * walks an exception and its inner exceptions, sending each one to the event log when LogSwitch is
 * "1" and otherwise inserting it into the database through exLog, whose own failures are only
 * traced. dispose writes a closing line and closes the trace file.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Specialized; 
using System.Configuration;
using System.Windows.Forms;
using System.Data.OleDb;
using EncodeDecode;

namespace ELDENIA.Common.Exceptions
{
	public class ErrorTrace
	{
		private StreamWriter m_errorFile;
        private TextWriterTraceListener m_fileListener;
        private TraceSwitch m_tsTraceSwitch;

        private EventLog m_elEventLog;
        private string m_sEventWriter;
		private string  m_sAppName = String.Empty;
        private static string gsAppName = string.Empty;


		public ErrorTrace(string sApplication) 
		{
		    //let's see if we have a trace switch for the console file
            string sTraceSwitch = Environment.GetEnvironmentVariable("TraceSwitch");

            if (sTraceSwitch == null) {sTraceSwitch = "0" ;}

            //check for presence of eventlog switch
            string sLogSwitch =  Environment.GetEnvironmentVariable("LogSwitch");

			//define the new TraceSwitch
			m_tsTraceSwitch = new TraceSwitch ("TraceSwitch", "TraceSwitch");
            if (sTraceSwitch.Length == 0) {sTraceSwitch = "0";} 
            // The number is cast to TraceLevel, where 0 is Off, 1 Error, 2 Warning, 3 Info and 4
            // Verbose. A missing or empty variable becomes 0, and a non-numeric value makes
            // Int32.Parse throw.
            m_tsTraceSwitch.Level = (TraceLevel) Int32.Parse(sTraceSwitch); 
            // This field is static, so the most recently constructed ErrorTrace decides which
            // decryption path DecryptConnectionString takes for every instance.
            gsAppName = sApplication; 
            // Writes go to the Application log on the local machine, with the application name as
            // the event source.
            m_elEventLog = new EventLog("Application", ".", sApplication);

			if (m_tsTraceSwitch.Level != TraceLevel.Off) 
			{
                //put the tracefile in the current directory
                string sErrorFile; 
                sErrorFile = Path.Combine(Environment.CurrentDirectory.ToString(), "ErrorFile.txt"); 
				m_errorFile = File.AppendText(sErrorFile); 
				//track to the file
				m_fileListener = new TextWriterTraceListener(m_errorFile);
				
				//track to the errorfile
				Trace.Listeners.Add(m_fileListener);
				//write the first line
				m_sAppName = sApplication;
                // LogSwitch is stored only when tracing is on. With TraceSwitch at 0 this field
                // stays null, so writeError always takes the database path.
                m_sEventWriter = sLogSwitch;

                // Log as a trace error
                Trace.WriteLine(System.DateTime.Now + " Application: " + m_sAppName + " started");
                Trace.WriteLine("Application Version: " + Environment.Version.ToString());
                Trace.WriteLine("Current Directory: " + Environment.CommandLine);
                Trace.WriteLine("Machine Name: " + Environment.MachineName);
                Trace.WriteLine("Operating System: " + Environment.OSVersion.ToString());
                Trace.WriteLine("User: " + Environment.UserName.ToString());
                Trace.WriteLine("------------------------------------------");

			}

		}

        // error based methods 
        public void writeError(Exception eException)
        {
            // Each exception in the InnerException chain is logged as its own entry, outermost
            // first.
            while (eException != null)
            {
                if (m_tsTraceSwitch.Level != TraceLevel.Off)
                {
                    // At level Info only the message is written. The stack trace lines appear only
                    // at Verbose.
                    Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo, "Error: " + eException.Message);
                    Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "Stack Trace: ");
                    Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, eException.StackTrace);
                    Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "------------------------------------");
                }

                string sEventSwitch = m_sEventWriter ;

                // Only the exact string "1" selects the event log. Any other value, including
                // null, sends the exception to exLog.
                switch (sEventSwitch)
                {
                    case "1":
                        m_elEventLog.WriteEntry(eException.Message, EventLogEntryType.Error);
                        break;
                    default:
                        exLog(eException);
                        break;

                }
                eException = eException.InnerException;
            }
        }
        public void writeText(string sMessageToWrite)
        {
            // Writes nothing unless the level is Info or Verbose.
            Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo, System.DateTime.Now.ToString() + " " + sMessageToWrite);
        }

        public void writeEventLogInformation(string sMessage)
        {
                // Event log writes here do not depend on either environment variable.
                m_elEventLog.WriteEntry(sMessage, EventLogEntryType.Information);
        }

        public void writeEventLogWarning(string sMessage)
        {
                m_elEventLog.WriteEntry(sMessage, EventLogEntryType.Warning);
        }

        // exception handling 
        private void exLog(Exception ax)
        {
                //Write an SQL insert statement to the table of exceptions instead of using all the trace files.

                String sInsert = String.Empty;
                String sTrace = String.Empty;
                String sMessage = String.Empty; 
                string sSource = String.Empty;
                OleDbConnection sql = null; 


                try
                {
                    //Get the connection settings
                    NameValueCollection myAppSettings = ConfigurationSettings.AppSettings;

                    string conString = string.Empty; 

                    //we need to know if this is the old encrpted string or new one 
                    if (myAppSettings.Get("Main.ConnectionString").ToLower().IndexOf("initial catalog") > -1)
                    { 
                        //connection not enrcypted
                        conString = myAppSettings.Get("Main.ConnectionString");
                    }
                    else
                    {
                        //connection is encrypted
                        conString= DecryptConnectionString(myAppSettings.Get("Main.ConnectionString"));
                    }
                    // OleDbConnection needs a provider, so SQLOLEDB is put in front of whichever
                    // string was chosen.
                    conString ="Provider=SQLOLEDB;"+ conString;
                    sql= new OleDbConnection(conString);

                    sql.Open();

                    // Prefixing the host name lets each row show which machine logged it.
                    sMessage = System.Net.Dns.GetHostName() + " - " + ax.Message.ToString();
                    // A message longer than 1020 characters is cut to 1019, so a 1,500-character
                    // message is stored as its first 1,019 characters.
                    if (sMessage.Length > 1020) sMessage = sMessage.Substring(0, 1019); 


                    if (ax.Source != null)
                    {
                        sSource = ax.Source.ToString();
                        if (sSource.Length > 255) sSource = sSource.Substring(0, 255);
                    }

                    if (ax.StackTrace != null)
                    {
                        sTrace = ax.StackTrace.ToString();
                        if (sTrace.Length > 4080) sTrace = sTrace.Substring(0, 4080);
                    }

                    // OLE DB parameters are positional, so the three AddWithValue calls must stay
                    // in the order of the question marks. Their names are ignored.
                    sInsert = "Insert Into Exceptions (Message, Source, StackTrace) Values (?, ?, ?)";
                    using (OleDbCommand cmd = new OleDbCommand(sInsert, sql))
                    {
                        cmd.Parameters.AddWithValue("@Message", sMessage);
                        cmd.Parameters.AddWithValue("@Source", sSource);
                        cmd.Parameters.AddWithValue("@StackTrace", sTrace);
                        cmd.ExecuteNonQuery();
                    }

                }
                catch (Exception exp)
                {
                    // Any failure while logging, such as a missing config entry or a bad
                    // connection, is swallowed here. It reaches the trace file only when tracing
                    // is on.
                    if (m_tsTraceSwitch.Level != TraceLevel.Off)
                    {
                        Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo, "Error: " + exp.Message);
                        Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "Stack Trace: ");
                        Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, exp.StackTrace);
                        Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "------------------------------------");
                    }
                }
                finally
                {
                    if (sql != null) sql.Dispose();
                }
        }

        private static string DecryptConnectionString(string val)
        { 
            byte[] IV2 = System.Text.ASCIIEncoding.ASCII.GetBytes("<init-vector-placeholder>");
            // Base64 decoding happens before the switch below, so a value that is not valid Base64
            // throws for every application name.
            byte[] decbytes = Convert.FromBase64String(val);

            byte[] key2 = System.Text.ASCIIEncoding.ASCII.GetBytes("<encryption-key-placeholder>");

            EncodeDecode.EncryptionAlgorithm algo = EncodeDecode.EncryptionAlgorithm.Rijndael;

            // The three named applications pass the whole string to DecryptWithRandomIV with their
            // own key. Every other name decrypts the decoded bytes with the fixed key and IV set
            // below.
            switch (gsAppName)
            {
                case "POS":
                case "zServices":
                case "ZipPark-ExitKiosk":  //these 3 services share the same AES key provided by the Encryptor
                    EncodeDecode.Decryptor aesver = new EncodeDecode.Decryptor(algo);
                    return aesver.DecryptWithRandomIV(val, "<aes-key-placeholder>" );
                    
            }

            EncodeDecode.Decryptor encryptionStandard = new EncodeDecode.Decryptor(algo);
            encryptionStandard.IV = IV2;
            byte[] decbytes2 = encryptionStandard.Decrypt(decbytes, key2);
            return System.Text.ASCIIEncoding.ASCII.GetString(decbytes2);

        }

        public void dispose()
        {
            // The trace file is opened only when tracing is on, so it is flushed and closed only
            // under the same condition.
            if (m_tsTraceSwitch.Level != TraceLevel.Off)
             {
                 Trace.WriteLine(System.DateTime.Now + "  Application: " + m_sAppName + " ended"  );
                 m_errorFile.Flush();
                 m_errorFile.Close();
             }



        }

	}
}
