/*
 * Sends an application's diagnostics to three places: a text trace file, the Windows Application
 * event log and an Exceptions table reached through OLE DB. The TRACE symbol defined here keeps
 * the Trace calls in this file compiled in. The constructor reads two environment variables.
 * TraceSwitch sets the trace level and, unless it is Off, opens ErrorFile.txt as a Trace listener.
 * LogSwitch decides whether writeError goes to the event log or to the database. exLog builds its
 * connection from app settings and decrypts the stored string with key material chosen by the
 * application name. dispose writes a closing line and closes the file. InfoException and
 * UserException carry a message of their own that replaces the base message.
 */
#define TRACE

using System;
using System.Collections.Specialized;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Configuration;
using System.Text;
using System.Diagnostics;

namespace EvbeDex
{

   // Write trace statements to a file with minimal impact on performance.
   public class ErrorTrace 
   {
      // Create a log file or append to log file when an ErrorTrace class is instantiated.
      public ErrorTrace(String sApplication)
      {
         // A missing variable becomes "0", which maps to TraceLevel.Off, so no file is opened.
         String sTraceSwitch = Environment.GetEnvironmentVariable("TraceSwitch");
         if(sTraceSwitch == null)
         {
            sTraceSwitch = "0";
         }
         // LogSwitch may be null; null never matches "1" in writeError, so exceptions then go to
         // the database.
         String sLogSwitch = Environment.GetEnvironmentVariable("LogSwitch");

         // instantiate trace switch
         m_tsTraceSwitch = new TraceSwitch("TraceSwitch", "TraceSwitch");
        
         // set trace level
         if (sTraceSwitch.Length==0)
         {
            // An empty value is also turned into "0", because int.Parse would throw on an empty
            // string.
            sTraceSwitch = "0";
         }
         // The number is cast to TraceLevel: 0 Off, 1 Error, 2 Warning, 3 Info, 4 Verbose. For
         // example "3" gives Info, so writeText and the message line of writeError are written but
         // stack traces are not. A non-numeric value throws FormatException from the constructor.
         m_tsTraceSwitch.Level = (TraceLevel)int.Parse(sTraceSwitch);
        
         // set application name
         gsAppName =  sApplication;
         // "." means the local machine, and the event source is the application name.
         m_elEventLog = new EventLog("Application", ".", sApplication);

         // set up to write to file for TraceLevel other than Off.
         if(m_tsTraceSwitch.Level.ToString() != TraceLevel.Off.ToString() )
         {
            String sFileErrorPath;

            // Create an ErrorFile.txt is created or opened in the app directory.
            sFileErrorPath = Path.Combine(System.Environment.CurrentDirectory.ToString(), "ErrorFile.txt");
            // AppendText creates the file if it is absent and otherwise appends to it.
            m_errorFile = File.AppendText(sFileErrorPath);
            m_fileListener = new TextWriterTraceListener(m_errorFile);
            // Trace.Listeners is process-wide, so this file also receives Trace output written
            // anywhere else in the process.
            Trace.Listeners.Add(m_fileListener);

            m_sAppName = sApplication;
            // This is assigned only when tracing is on; at level Off it stays null and writeError
            // always uses the database path.
            m_sEventWriter = sLogSwitch;

            //   Write the start of application message and flag for .Off.
            //   This is a flag that indicates that the application has been started.
            Trace.WriteLine( System.DateTime.Now + " Application: " + m_sAppName+ " started");
            Trace.WriteLine( "Application Version: " + Environment.Version.ToString());
            Trace.WriteLine( "Current Directory: " + Environment.CommandLine);
            Trace.WriteLine( "Machine Name: " + Environment.MachineName);
            Trace.WriteLine( "Operating System: " + Environment.OSVersion.ToString());
            Trace.WriteLine( "User: " + Environment.UserName.ToString());
               
            Trace.WriteLine( "------------------------------------------");
         }
      }

      // Function to write information about an Exception	
      public void writeError(Exception eException)
      {
         // Only the file output depends on the level; the event log or database write below
         // happens at every level.
         if(m_tsTraceSwitch.Level.ToString() != TraceLevel.Off.ToString() )
         {
            // TraceInfo is true at levels 3 and 4; TraceVerbose only at 4, which adds the stack
            // trace.
            Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo, "Error: " + eException.Message);
            Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "Stack Trace: ");
            Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, eException.StackTrace);
            Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "------------------------------------");
         }
         // With "1" only the message goes to the event log; any other value, null included, calls
         // exLog.
         switch(m_sEventWriter)
         {
            case "1":
               m_elEventLog.WriteEntry(eException.Message, EventLogEntryType.Error); 
               break; 
            default: 
            exLog(eException);
            break; 
         } 
      }

      // Function to write out a single text line in the error file
      public void writeText(String sMessageToWrite)
      {
         // At levels 1 or 2 TraceInfo is false and nothing is written.
         Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo,  DateTime.Now.ToString() + " " + sMessageToWrite);
      }

      // Function to write out a single text line to the Windows Event Log
      public void writeEventLogInformation(String sMessage)
      {
          // This does not depend on TraceSwitch or LogSwitch.
          m_elEventLog.WriteEntry(sMessage, EventLogEntryType.Information);
      }

      // Function to write out a single text line to the Windows Event Log
      public void writeEventLogWarning(String sMessage)
      {
          m_elEventLog.WriteEntry(sMessage, EventLogEntryType.Warning);
      }

      // Write exceptions to the database.
      private void exLog(Exception ax)
      {
         string lsSQL = string.Empty;         
         string I_Detail = string.Empty;
         OleDbConnection lDGTraceConnError = null;
         string ErrMessage = string.Empty;
         string ErrSource = string.Empty;
         try
         {
            // Setup connection to database.
            NameValueCollection appSettings = ConfigurationManager.AppSettings;
            string ConnString = string.Empty;
            // A value containing "initial catalog" (any case) is taken as plain text; anything
            // else is treated as Base64 cipher text. If the key is missing, Get returns null and
            // ToLower throws, which the catch below handles.
            if (appSettings.Get("Main.ConnectionString").ToLower().IndexOf("initial catalog") > -1)
                ConnString = appSettings.Get("Main.ConnectionString");
            else
                ConnString = DecryptConnectionString(appSettings.Get("Main.ConnectionString"));

            // The SQLOLEDB prefix selects the OLE DB provider for SQL Server.
            ConnString = "Provider=SQLOLEDB;" + ConnString;

            lDGTraceConnError = new OleDbConnection(ConnString);
            lDGTraceConnError.Open();

            // Prefixing the host name records which machine raised the exception.
            ErrMessage = Dns.GetHostName() + " - " + ax.Message.ToString();
            // For example, a 1500-character message is cut to its first 1019 characters.
            if (ErrMessage.Length > 1020)
                ErrMessage = ErrMessage.Substring(0, 1019);

            if (ax.Source != null)
            {
                ErrSource = ax.Source.ToString();
                // A 300-character source yields Substring(1, 255): it skips the first character
                // and keeps the next 255.
                if (ErrSource.Length > 255)
                    ErrSource = ErrSource.Substring(1, 255);
            }

            if (ax.StackTrace != null)
            {
                I_Detail = ax.StackTrace.ToString();
                // The same pattern applies here: the text starts at index 1 and is 4080 characters
                // long.
                if (I_Detail.Length > 4080)
                    I_Detail = I_Detail.Substring(1, 4080);
            }

            // OLE DB binds ? placeholders by position, so the parameters must be added in column
            // order; their names are not used for binding.
            lsSQL = "Insert Into Exceptions (Message, Source, StackTrace) Values (?, ?, ?)";
            OleDbCommand cmd = new OleDbCommand(lsSQL, lDGTraceConnError);
            cmd.Parameters.AddWithValue("@Message", ErrMessage);
            cmd.Parameters.AddWithValue("@Source", ErrSource);
            cmd.Parameters.AddWithValue("@StackTrace", I_Detail);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
         }
         catch (Exception e)
         {
            if (m_tsTraceSwitch.Level.ToString() != TraceLevel.Off.ToString())
            {
               Trace.WriteLineIf(m_tsTraceSwitch.TraceInfo, "Error: " + e.Message);
               Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, "Stack Trace: ");
               Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose, e.StackTrace);
               Trace.WriteLineIf(m_tsTraceSwitch.TraceVerbose,  "------------------------------------");
            }
         }
         finally
         {
            // Closing in finally releases the connection even when the insert fails.
            if (lDGTraceConnError != null)
               lDGTraceConnError.Close();
         }
      }

        /// <summary>
        /// This is static, so all instances share the name from the most recent construction;
        /// DecryptConnectionString reads it.
        /// </summary>
        private static string gsAppName = String.Empty;
        private static string DecryptConnectionString(string val)
        {
            byte[] IV_64;
            // The three listed application names share one IV and key pair; every other name uses
            // the second pair.
            switch (gsAppName)
            {
                case "POS":
                case "zServices":
                case "ElroNor-ExitKiosk":
                    IV_64 = Encoding.ASCII.GetBytes("IV_PLACEHOLDER_A");
                    break;

                default:
                    IV_64 = Encoding.ASCII.GetBytes("IV_PLACEHOLDER_B");
                    break;
            }

            // Input that is not valid Base64 throws FormatException, which exLog catches.
            byte[] encryptedConnStr = Convert.FromBase64String(val);

            byte[] key_vector;
            switch (gsAppName)
            {
                case "POS":
                case "zServices":
                case "ElroNor-ExitKiosk":
                    key_vector = Encoding.ASCII.GetBytes("KEY_PLACEHOLDERA");
                    break;

                default:
                    key_vector = Encoding.ASCII.GetBytes("KEY_PLACEHOLDERB");
                    break;
            }

            //Decrpyt
            EncodeDecode.EncryptionAlgorithm _ALGORITHM;
            _ALGORITHM = EncodeDecode.EncryptionAlgorithm.Aes;

            EncodeDecode.Decryptor decryptor = new EncodeDecode.Decryptor(_ALGORITHM);

            // The IV is set before Decrypt is called, together with the key chosen above.
            decryptor.IV = IV_64;

            byte[] decryptedConnStr = decryptor.Decrypt(encryptedConnStr, key_vector);

            // The decrypted bytes are read as ASCII to form the connection string.
            return Encoding.ASCII.GetString(decryptedConnStr);
        }

        // Method to dispose of the opened trace file.
        public void dispose() 
        {
            // Write the ended flag if the TraceLevel is other than Off.
            if (m_tsTraceSwitch.Level.ToString() != TraceLevel.Off.ToString())
            {
                // The end line is written while the listener's writer is still open, before the
                // Flush and Close below.
                Trace.WriteLine( System.DateTime.Now + "  Application: " + m_sAppName + " ended");

                //  Flush the file and close it.
                m_errorFile.Flush();
                m_errorFile.Close();
            }
        }

      /// <summary>
      /// This field and m_fileListener stay null when the level is Off, which is why dispose also
      /// checks the level.
      /// </summary>
      StreamWriter 		m_errorFile;		// Stream error file to write to
      TextWriterTraceListener	m_fileListener;		// Text trace listener
      TraceSwitch 		m_tsTraceSwitch;	// Switch variable
      EventLog			m_elEventLog;							    
	
      String 			m_sAppName=String.Empty;		// Name of application to appear in error file
      String 			m_sEventWriter;
   }

    /// <summary>
    /// Message returns _Message, so the parameterless constructor yields an empty message rather
    /// than the base default.
    /// </summary>
    public class InfoException : System.Exception
   {
      private string _Message = string.Empty;
      public InfoException() : base(){}
        public InfoException(string Message)
        {
            this._Message = Message;
        }

        public override string Message
        {
            get
            {
                return _Message;
            }
            
        }
   }

    /// <summary>
    /// This mirrors InfoException: Message always returns the stored string, which is empty unless
    /// one was passed in.
    /// </summary>
    public class UserException : System.Exception
    {
        private string _Message = string.Empty;
        public UserException()
            : base()
        { }
        public UserException(string Message)
        {
            this._Message = Message;
        }

        public override string Message
        {
            get
            {
                return _Message;
            }

        }
    }
}
