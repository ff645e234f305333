using System;
using System.Collections;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Diagnostics;
using ELDENIA.Common;
using ELDENIA.Common.Random;

namespace ELDENIA.WindowsUI.Reports
{
	#region Public Classes
	/// <summary>
	/// Holds the report settings. ToHashtable merges them into ReportParms for the web service.
	/// </summary>
	public class ReportMethodArgs
	{
		#region Constructor
		public ReportMethodArgs(){}
		#endregion
		#region Public Properties
		private Hashtable _reportParms = new Hashtable();
		private int _reportId = 0;
		public int ReportId
		{
			get
			{
				return _reportId;
			}
			set
			{
				_reportId = value;
			}
		}
		public Hashtable ReportParms
		{
			get
			{
				return _reportParms;
			}
			set
			{
				_reportParms = value;
			}
		}
		private string _mainConnectionString = String.Empty;
		public string MainConnectionString
		{
			get
			{
				return _mainConnectionString;
			}
			set
			{
				_mainConnectionString = value;
			}
		}
		private string _reportsFilePathOnServer = String.Empty;
		public string ReportsFilePathOnServer
		{
			get
			{
				return _reportsFilePathOnServer;
			}
			set
			{
				_reportsFilePathOnServer = value;
			}
		}
		private string _reportWS_URL = String.Empty;
		public string ReportWS_URL
		{
			get
			{
				return _reportWS_URL;
			}
			set
			{
				_reportWS_URL = value;
			}
		}

		private int _reportsWSTimeout = 0;
		/// <summary>
		/// If not specified, the value gets set to 300,000 (5 minutes) by default.
		/// </summary>
		public int ReportsWSTimeout
		{
			get
			{
				// Zero means unset, so setting 0 gives 300000 ms (5 minutes) rather than no
				// timeout.
				if(_reportsWSTimeout == 0)
				{
					_reportsWSTimeout = 300000;
				}
				return _reportsWSTimeout;
			}
			set
			{
				_reportsWSTimeout = value;
			}
		}

		private string _exportType = String.Empty;
		/// <summary>
		/// Defaults to PDF.
		/// </summary>
		public string ExportType
		{
			get
			{
				// Empty means PDF, and the default is stored on first read. This value sets the
				// saved file's extension and the PrintPDFLocally check; ToHashtable also sends
				// it to the service.
				if(_exportType == String.Empty)
				{
					_exportType = "PDF";
				}
				return _exportType;
			}
			set
			{
				_exportType = value;
			}
		}
		
		/// <summary>
		/// If a PrinterName is specified here the report will be
		/// printed on that printer rather than being returned as
		/// a buffer that can be exported to PDF/Excel/etc.
		/// </summary>
		private string _printerName = String.Empty;
		public string PrinterName
		{
			get
			{
				return _printerName;
			}
			set
			{
				_printerName = value;
			}
		}

		private int _printerCopies = 1;
		public int PrinterCopies
		{
			get
			{
				return _printerCopies;
			}
			set
			{
				// Allowed range is 1 to 500 inclusive.
				if(value < 1 || value > 500)
				{
					throw new Exception("Invalid number of printer copies specified.  Value must be between 1 and 500.");
				}
				_printerCopies = value;
			}
		}

		private bool _printerCollate = false;
		public bool PrinterCollate
		{
			get
			{
				return _printerCollate;
			}
			set
			{
				_printerCollate = value;
			}
		}

		/// <summary>
		/// Zero means no page range. The setters reject 0, so once a page is set it cannot be
		/// cleared through the property.
		/// </summary>
		private int _printerStartPage = 0;
		public int PrinterStartPage
		{
			get
			{
				return _printerStartPage;
			}
			set
			{
				if(value < 1 || value > 500)
				{
					throw new Exception("Invalid printer start page specified.  Value must be between 1 and 500.");
				}
				_printerStartPage = value;
			}
		}

		private int _printerEndPage = 0;
		public int PrinterEndPage
		{
			get
			{
				return _printerEndPage;
			}
			set
			{
				if(value < 1 || value > 500)
				{
					throw new Exception("Invalid printer end page specified.  Value must be between 1 and 500.");
				}
				_printerEndPage = value;
			}
		}

		private bool _useAlternateDB = false;
		public bool UseAlternateDB
		{
			get
			{
				return _useAlternateDB;
			}
			set
			{
				_useAlternateDB = value;
			}
		}

		private bool _useReportCredentials = false;
		/// <summary>
		/// If set to true, the default credentials of the current user
		/// are passed to the ReportsWS service.
		/// </summary>
		public bool UseReportCredentials
		{
			get
			{
				return _useReportCredentials;
			}
			set
			{
				_useReportCredentials = value;
			}
		}

		#endregion
		#region Internal Methods
		/// <summary>
		/// Collects every problem and then throws one exception listing them, one per line. Printer
		/// and page-range checks apply only when printing from the server.
		/// </summary>
		internal void Validate(bool afPrintingFromServer)
		{
			string lsErrMsg = String.Empty;
			if(this.ReportId == 0)
			{
				lsErrMsg += "ReportId is required but was not specified." + Environment.NewLine;
			}
			if(this.MainConnectionString == String.Empty)
			{
				lsErrMsg += "MainConnectionString is required but was not specified." + Environment.NewLine;
			}
			if(this.ReportsFilePathOnServer == String.Empty)
			{
				lsErrMsg += "ReportsFilePathOnServer is required but was not specified." + Environment.NewLine;
			}
			if(this.ReportWS_URL == String.Empty)
			{
				lsErrMsg += "ReportsWS URL is required but was not specified." + Environment.NewLine;
			}
			if(afPrintingFromServer)
			{
				if(this.PrinterName == String.Empty)
				{
					lsErrMsg += "PrinterName is required for report printing, but a printer name was not specified." + Environment.NewLine;
				}
				// Example: start 3 and end 0 gives both messages. Start 5 and end 2 gives only the
				// order message.
				if(this._printerStartPage > 0 || this._printerEndPage > 0)
				{
					if(this._printerStartPage == 0 || this._printerEndPage == 0)
					{
						lsErrMsg += "To specfiy a print page range, both PrinterStartPage and PrinterEndPage must be greater than zero." + Environment.NewLine;
					}
					if(this._printerStartPage > this._printerEndPage)
					{
						lsErrMsg += "PrinterStartPage must be less than or equal to PrinterEndPage." + Environment.NewLine;
					}
				}
			}
			if(lsErrMsg.Length > 0)
			{
				throw new Exception(lsErrMsg);
			}
		}

		/// <summary>
		/// Changes ReportParms in place and returns that same instance. Fixed keys are overwritten,
		/// so repeated calls give the same result.
		/// </summary>
		public Hashtable ToHashtable()
		{
			// Keys are copied first because adding or removing entries while enumerating Keys
			// throws InvalidOperationException.
			object[] lKeysCopy = new object[this.ReportParms.Keys.Count];
			this.ReportParms.Keys.CopyTo(lKeysCopy, 0);
			foreach(object lParmKey in lKeysCopy)
			{
				// Every key must be a string, or this cast throws InvalidCastException.
				string lParmKeyString = (string)lParmKey;
				if(lParmKeyString.Contains("@") == true)
				{
					// Every "@" is removed, for example "@a@b" becomes "ab". If the stripped name
					// already exists as a key, Add throws ArgumentException.
					this.ReportParms.Add(lParmKeyString.Replace("@",string.Empty), this.ReportParms[lParmKey]);
					this.ReportParms.Remove(lParmKey);
				}
			}
			if(!this.ReportParms.ContainsKey("ReportId"))
			{
				this.ReportParms.Add("ReportId", this.ReportId);
			}
			else
			{
				this.ReportParms["ReportId"] = this.ReportId;
			}
			if(!this.ReportParms.ContainsKey("Main.ConnectionString"))
			{
				this.ReportParms.Add("Main.ConnectionString", this.MainConnectionString);
			}
			else
			{
				this.ReportParms["Main.ConnectionString"] = this.MainConnectionString;
			}
			if(!this.ReportParms.ContainsKey("Reports.FilePath"))
			{
				this.ReportParms.Add("Reports.FilePath", this.ReportsFilePathOnServer);
			}
			else
			{
				this.ReportParms["Reports.FilePath"] = this.ReportsFilePathOnServer;
			}
			if(!this.ReportParms.ContainsKey("ExportType"))
			{
				this.ReportParms.Add("ExportType", this.ExportType);
			}
			else
			{
				this.ReportParms["ExportType"] = this.ExportType;
			}
			if(!this.ReportParms.ContainsKey("PrinterName"))
			{
				this.ReportParms.Add("PrinterName", this.PrinterName);
			}
			else
			{
				this.ReportParms["PrinterName"] = this.PrinterName;
			}
			if(!this.ReportParms.ContainsKey("PrinterCollate"))
			{
				this.ReportParms.Add("PrinterCollate", this.PrinterCollate);
			}
			else
			{
				this.ReportParms["PrinterCollate"] = this.PrinterCollate;
			}
			// The end page is sent only together with a start page.
			if(this.PrinterStartPage > 0)
			{
				if(!this.ReportParms.ContainsKey("PrinterStartPage"))
				{
					this.ReportParms.Add("PrinterStartPage", this.PrinterStartPage);
				}
				else
				{
					this.ReportParms["PrinterStartPage"] = this.PrinterStartPage;
				}
				if(!this.ReportParms.ContainsKey("PrinterEndPage"))
				{
					this.ReportParms.Add("PrinterEndPage", this.PrinterEndPage);
				}
				else
				{
					this.ReportParms["PrinterEndPage"] = this.PrinterEndPage;
				}
			}
			// One copy removes any PrinterCopies key left from an earlier call.
			if(this.PrinterCopies > 1)
			{
				if(!this.ReportParms.ContainsKey("PrinterCopies"))
				{
					this.ReportParms.Add("PrinterCopies", this.PrinterCopies);
				}
				else
				{
					this.ReportParms["PrinterCopies"] = this.PrinterCopies;
				}
			}
			else
			{
				if(this.ReportParms.ContainsKey("PrinterCopies"))
				{
					this.ReportParms.Remove("PrinterCopies");
				}
			}
			if(!this.ReportParms.ContainsKey("UseAlternateDB"))
			{
				this.ReportParms.Add("UseAlternateDB", this.UseAlternateDB);
			}
			else
			{
				this.ReportParms["UseAlternateDB"] = this.UseAlternateDB;
			}
			return this.ReportParms;
		}
		#endregion
	}

	public class Reports
	{
		/// <summary>
		/// Sends the report information to the ReportsWS webservice,
		/// which prints the report on the specified printer.
		/// </summary>
		/// <param name="args">The same ReportMethodArgs class that is used
		/// by the RunReport method.</param>
		public static bool PrintReportFromServer(ReportMethodArgs args)
		{
			// Passing true also requires PrinterName and a consistent page range.
			args.Validate(true);
			ReportsWS _reportsWS = new ReportsWS();
			_reportsWS.Url = args.ReportWS_URL;
			_reportsWS.Timeout = args.ReportsWSTimeout;
			if(args.UseReportCredentials)
			{
				_reportsWS.Credentials =  CredentialCache.DefaultCredentials;
			}
			object[] lParms = HashTableUtils.HashtableToArray(args.ToHashtable());
			return _reportsWS.PrintReports(lParms);
		}

		/// <summary>
		/// Sends information to the ReportsWS webservice, which
		/// builds the report and returns the output as an array of bytes.
		/// </summary>
		/// <param name="args">A class element that holds the id of the
		/// report and the report parameters.</param>
		/// <returns>The report output as a byte buffer.</returns>
		public static byte[] RenderReportBuffer(ReportMethodArgs args)
		{
			args.Validate(false);
			ReportsWS _reportsWS = new ReportsWS();
			_reportsWS.Url = args.ReportWS_URL;
			_reportsWS.Timeout = args.ReportsWSTimeout;
			if(args.UseReportCredentials)
			{
				_reportsWS.Credentials =  CredentialCache.DefaultCredentials;
			}
			object[] lParms = HashTableUtils.HashtableToArray(args.ToHashtable());
			byte[] lReturnBuffer = _reportsWS.RunReports(lParms);
			// An empty buffer is treated as a failed report.
			if(lReturnBuffer.Length == 0)
			{
				throw new Exception("A zero-byte buffer was returned from the Reports Web Service.");
			}
			return lReturnBuffer;
		}

		/// <summary>
		/// Saves the report in the user's temporary Internet files directory.
		/// Used internally as a subroutine by PrintPDFLocally and RunReport.
		/// </summary>
		public static string SaveReportToFile(ReportMethodArgs args)
		{
			args.Validate(false);
			ReportsWS _reportsWS = new ReportsWS();
			_reportsWS.Url = args.ReportWS_URL;
			_reportsWS.Timeout = args.ReportsWSTimeout;
			if(args.UseReportCredentials)
			{
				_reportsWS.Credentials =  CredentialCache.DefaultCredentials;
			}
			object[] lParms = HashTableUtils.HashtableToArray(args.ToHashtable());
			byte[] lReturnBuffer = _reportsWS.RunReports(lParms);

			// This path does not reject a zero-length buffer; an empty file is written.
			int byteSize = lReturnBuffer.Length;
			// The extension is ExportType in lower case, for example "PDF" becomes
			// "<InternetCache>\<random>.pdf".
			string lExportType = args.ExportType.ToLower();
			RandomString	lrsRandomString = new RandomString();
			string lTestReportFile = lrsRandomString.Create();
		
			string tempryPath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + "\\" + lTestReportFile + "." + lExportType;

			FileStream myfile= new FileStream(tempryPath, FileMode.Create, FileAccess.ReadWrite);
			myfile.Write(lReturnBuffer,0,byteSize);
            
			myfile.Close();
			return tempryPath;
		}

		/// <summary>
		/// Saves the PDF report locally and prints it with Adobe Reader
		/// on the default printer.
		/// </summary>
		public static bool PrintPDFLocally(ReportMethodArgs args)
		{
			args.Validate(false);
			// Case-sensitive, so "pdf" is rejected. An unset type defaults to "PDF" and passes.
			if(args.ExportType != "PDF")
			{
				throw new Exception("Only PDF reports can be printed using the PrintPDFLocally method.");
			}
			Process codmProcess= new Process();

			string lReportFile = SaveReportToFile(args);
			if(lReportFile.Length > 0)
			{
				// The path is quoted so spaces in the temporary folder survive.
				codmProcess.StartInfo.Arguments	= "/p /h \"" + lReportFile + "\"";
				codmProcess.StartInfo.FileName	= GetAdobePath();
				codmProcess.StartInfo.CreateNoWindow = true;
				codmProcess.StartInfo.UseShellExecute = true;
				codmProcess.Start();
				// Waits up to 3 seconds, then asks the reader to close; errors from closing are
				// ignored. True means the reader was started, not that printing finished.
				codmProcess.WaitForInputIdle(3000);
				try
				{
					codmProcess.CloseMainWindow();
				}
				catch
				{ 
					/* this exception can be caused by a file access error
					 * or if the User docking the app while the PDF is printing,
					 * which cannot be considered an error that would prevent
					 * the user from proceeding  */ 
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// An overload to the PrintPDFLocally method, which allows
		/// the caller to specify a printer Driver and Port.
		/// </summary>
		public static bool PrintPDFLocally(ReportMethodArgs args, string asPrinterDriver, string asPrinterPort)
		{
			args.Validate(false);
			if(args.ExportType != "PDF")
			{
				throw new Exception("Only PDF reports can be printed using the PrintPDFLocally method.");
			}
			Process codmProcess= new Process();

			string lReportFile = SaveReportToFile(args);
			if(lReportFile.Length > 0)
			{
				// Each value is wrapped in double quotes, so embedded quotes are stripped;
				// otherwise they would end the argument early. A null value becomes an empty
				// quoted argument.
				codmProcess.StartInfo.Arguments	= " /t \"" + lReportFile + "\" \"" + StripQuotes(args.PrinterName) + "\" \"" + StripQuotes(asPrinterDriver) + "\" \"" + StripQuotes(asPrinterPort) + "\"";
				codmProcess.StartInfo.FileName	= GetAdobePath();
				codmProcess.StartInfo.CreateNoWindow = true;
				codmProcess.StartInfo.UseShellExecute = true;
				codmProcess.Start();
				codmProcess.WaitForInputIdle(3000);
				try
				{
					codmProcess.CloseMainWindow();
				}
				catch
				{ 
					/* this exception can be caused by a file access error
					 * or if the User docking the app while the PDF is printing,
					 * which cannot be considered an error that would prevent
					 * the user from proceeding  */ 
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Validation happens inside SaveReportToFile. The file is opened with whatever program the
		/// shell associates with its extension.
		/// </summary>
		public static bool RunReport(ReportMethodArgs args)
		{
			Process codmProcess= new Process();

			string lReportFile = SaveReportToFile(args);
			if(lReportFile.Length > 0)
			{
				codmProcess.StartInfo.FileName = lReportFile;
				codmProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
				codmProcess.Start();
				return true;
			}
			else
			{
				return false;
			}
		}

		private static string StripQuotes(string asValue)
		{
			// Null is returned unchanged, and concatenation turns it into an empty string.
			if(asValue == null)
			{
				return asValue;
			}
			return asValue.Replace("\"", string.Empty);
		}
		
		/// <summary>
		/// Returns the first listed path that exists, so the order sets the preference. Throws if
		/// none exists.
		/// </summary>
		private static string GetAdobePath()
		{
			#region ArrayList of Adobe install locations
			ArrayList lAdobeInstallFiles = new ArrayList();
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Acrobat 7.0\Reader\AcroRd32.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Reader 8.0\Reader\AcroRd32.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Acrobat 8.0\Reader\AcroRd32.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Acrobat 8.0\Acrobat\Acrobat.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Acrobat 9.0\Acrobat\Acrobat.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Acrobat 9.0\Acrobat\AcroRd32.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Reader 9.0\Reader\AcroRd32.exe");
			lAdobeInstallFiles.Add(@"C:\Program Files\Adobe\Reader 10.0\Reader\AcroRd32.exe");
			#endregion
			try
			{	
				// FileInfo can throw on an invalid or inaccessible path. Such errors are rethrown
				// with the machine name, and the original is kept as the inner exception.
				for(int i = 0; i < lAdobeInstallFiles.Count; i++)
				{
					FileInfo lAdobeFile = new FileInfo((string)lAdobeInstallFiles[i]);
					if(lAdobeFile.Exists)
					{
						return (string)lAdobeInstallFiles[i];
					}
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error attempting to find Adobe Reader on machine " + Environment.MachineName + ".", ex);
			}
			throw new Exception("Adobe Reader was not found on machine " + Environment.MachineName + ".");
		}
	}
	#endregion
}
