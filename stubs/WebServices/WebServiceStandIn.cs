// Stand-in for the two web services ELDENIA.WindowsUI calls (neither can be had here), served on
// 127.0.0.1 by the framework's own HttpListener (Debian's xsp4 does not start under Mono 6.8):
//   /AppUpdater.asmx  hasUpdates compares the caller's version with the releases listed in
//                     releases.txt beside this program and answers with the DataSet AppUpdater reads.
//   /Reports.asmx     a report renderer is not rebuilt: RunReports returns a plain one-page PDF that
//                     lists the parameters it was sent; PrintReports records the print request in
//                     print-requests.log beside this program and answers true; About names the service.
// SOAP 1.1, document/literal, namespace http://tempuri.org/, as the generated proxies send it.
//
// Usage: mono WebServiceStandIn.exe [PORT] [DATA-FOLDER]   (defaults 8091 and the program's folder)
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace WebServiceStandIns
{
    public static class Program
    {
        private const string gsNamespace = "http://tempuri.org/";
        private static string gsDataFolder;

        public static int Main(string[] asArgs)
        {
            string lsPort = asArgs.Length > 0 ? asArgs[0] : "8091";
            gsDataFolder = asArgs.Length > 1 ? asArgs[1] : AppDomain.CurrentDomain.BaseDirectory;

            HttpListener loListener = new HttpListener();
            loListener.Prefixes.Add("http://127.0.0.1:" + lsPort + "/");
            loListener.Start();
            Console.WriteLine("web service stand-ins on http://127.0.0.1:" + lsPort + "/AppUpdater.asmx and /Reports.asmx, data in " + gsDataFolder);
            // Requests are answered one at a time on this thread. An exception from one is written
            // to standard error before the next is taken. An ASP.NET host instead serves calls
            // concurrently.
            while (true)
            {
                HttpListenerContext loContext = loListener.GetContext();
                try
                {
                    Answer(loContext);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        #region SOAP

        private static void Answer(HttpListenerContext aoContext)
        {
            string lsAction = (aoContext.Request.Headers["SOAPAction"] ?? String.Empty).Trim('"');
            string lsMethod = lsAction.Substring(lsAction.LastIndexOf('/') + 1);
            XmlDocument loRequest = new XmlDocument();
            // Only a POST body is read. A GET, such as a request for the help page or for the
            // service description with ?WSDL, finds no call and gets a SOAP fault with status 500.
            // An ASP.NET .asmx service instead answers it with the HTML help page or the WSDL.
            if (aoContext.Request.HttpMethod == "POST") loRequest.Load(aoContext.Request.InputStream);

            XmlNamespaceManager loNames = new XmlNamespaceManager(loRequest.NameTable);
            loNames.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            loNames.AddNamespace("t", gsNamespace);
            XmlElement loCall = (XmlElement)loRequest.SelectSingleNode("/soap:Envelope/soap:Body/t:" + lsMethod, loNames);

            string lsPath = aoContext.Request.Url.AbsolutePath.ToLowerInvariant();
            string lsBody;
            int liStatus = 200;
            try
            {
                if (loCall == null) throw new InvalidOperationException("No SOAP call " + lsAction + " in the request.");
                if (lsPath.EndsWith("/appupdater.asmx") && lsMethod == "hasUpdates")
                {
                    lsBody = Result(lsMethod, typeof(DataSet), HasUpdates(Text(loCall, "appName"), Text(loCall, "versionNum"), Text(loCall, "clientID")));
                }
                else if (lsPath.EndsWith("/reports.asmx") && lsMethod == "RunReports")
                {
                    lsBody = Result(lsMethod, typeof(byte[]), RunReports(Parameters(loCall)));
                }
                else if (lsPath.EndsWith("/reports.asmx") && lsMethod == "PrintReports")
                {
                    lsBody = Result(lsMethod, typeof(bool), PrintReports(Parameters(loCall)));
                }
                else if (lsPath.EndsWith("/reports.asmx") && lsMethod == "About")
                {
                    lsBody = Result(lsMethod, typeof(string), "Reports service stand-in");
                }
                else
                {
                    throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: " + lsAction + ".");
                }
            }
            catch (Exception ex)
            {
                liStatus = 500;
                lsBody = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
            }

            byte[] labResponse = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + lsBody + "</soap:Body></soap:Envelope>");
            aoContext.Response.StatusCode = liStatus;
            aoContext.Response.ContentType = "text/xml; charset=utf-8";
            aoContext.Response.ContentLength64 = labResponse.Length;
            aoContext.Response.OutputStream.Write(labResponse, 0, labResponse.Length);
            aoContext.Response.Close();
        }

        private static string Text(XmlElement aoCall, string asName)
        {
            XmlNode loNode = aoCall.SelectSingleNode("*[local-name()='" + asName + "']");
            return loNode == null ? null : loNode.InnerText;
        }

        /// <summary>
        /// The object[] parameter "parms" as the proxy's serializer wrote it: each item an array
        /// (xsi:type ArrayOfAnyType) of typed values (xsd:string, xsd:int, xsd:boolean, ...).
        /// </summary>
        private static object[] Parameters(XmlElement aoCall)
        {
            XmlNode loNode = aoCall.SelectSingleNode("*[local-name()='parms']");
            List<object> loItems = new List<object>();
            foreach (XmlNode loItem in loNode.ChildNodes)
            {
                if (loItem is XmlElement) loItems.Add(Value((XmlElement)loItem));
            }
            return loItems.ToArray();
        }

        private static object Value(XmlElement aoElement)
        {
            if (aoElement.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true") return null;
            string lsType = aoElement.GetAttribute("type", "http://www.w3.org/2001/XMLSchema-instance");
            lsType = lsType.Substring(lsType.IndexOf(':') + 1);
            string lsText = aoElement.InnerText;
            switch (lsType)
            {
                case "ArrayOfAnyType":
                    List<object> loItems = new List<object>();
                    foreach (XmlNode loChild in aoElement.ChildNodes)
                    {
                        if (loChild is XmlElement) loItems.Add(Value((XmlElement)loChild));
                    }
                    return loItems.ToArray();
                case "int": return XmlConvert.ToInt32(lsText);
                case "long": return XmlConvert.ToInt64(lsText);
                case "boolean": return XmlConvert.ToBoolean(lsText);
                case "double": return XmlConvert.ToDouble(lsText);
                case "decimal": return XmlConvert.ToDecimal(lsText);
                case "dateTime": return XmlConvert.ToDateTime(lsText, XmlDateTimeSerializationMode.RoundtripKind);
                // An xsi:type not listed here, such as short, float or base64Binary, comes back as
                // its text in a string, and so does an element with no xsi:type. The ASP.NET
                // serializer instead gives a value of the stated type.
                default: return lsText;
            }
        }

        /// <summary>The response element: &lt;MethodResponse&gt;&lt;MethodResult&gt;value&lt;/...&gt;.</summary>
        private static string Result(string asMethod, Type aoType, object aoValue)
        {
            XmlSerializer loSerializer = new XmlSerializer(aoType, new XmlRootAttribute(asMethod + "Result") { Namespace = gsNamespace });
            StringWriter loText = new StringWriter();
            using (XmlWriter loWriter = XmlWriter.Create(loText, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                loSerializer.Serialize(loWriter, aoValue);
            }
            return "<" + asMethod + "Response xmlns=\"" + gsNamespace + "\">" + loText + "</" + asMethod + "Response>";
        }

        #endregion

        #region Update service

        /// <summary>
        /// One row: how many critical and regular releases of the application are newer than the
        /// caller's version, and the newest release's version. When the caller runs a version
        /// newer than every listed release and the newest one is critical, that release is a
        /// rollback: one critical update. An application with no release gets no row.
        /// </summary>
        public static DataSet HasUpdates(string asAppName, string asVersion, string asClientId)
        {
            Version loCaller = new Version(asVersion);
            Version loNewest = null;
            bool lfNewestCritical = false;
            int liCritical = 0, liRegular = 0;

            foreach (string lsLine in File.ReadAllLines(Path.Combine(gsDataFolder, "releases.txt")))
            {
                string[] lasParts = lsLine.Split(',');
                if (lsLine.TrimStart().StartsWith("#") || lasParts.Length != 3 || !lasParts[0].Trim().Equals(asAppName, StringComparison.OrdinalIgnoreCase)) continue;
                Version loRelease = new Version(lasParts[1].Trim());
                bool lfCritical = lasParts[2].Trim().Equals("critical", StringComparison.OrdinalIgnoreCase);
                if (loRelease > loCaller)
                {
                    if (lfCritical) liCritical++; else liRegular++;
                }
                if (loNewest == null || loRelease > loNewest)
                {
                    loNewest = loRelease;
                    lfNewestCritical = lfCritical;
                }
            }
            if (loNewest != null && loNewest < loCaller && lfNewestCritical) liCritical = 1;

            DataTable ldtStatus = new DataTable("UpdateStatus");
            foreach (string lsColumn in new string[] { "CriticalUpdates", "RegularUpdates", "CurrentMajorVersion", "CurrentMinorVersion", "CurrentIncrement", "CurrentBuild" })
            {
                ldtStatus.Columns.Add(lsColumn, typeof(int));
            }
            if (loNewest != null)
            {
                ldtStatus.Rows.Add(liCritical, liRegular, loNewest.Major, loNewest.Minor, Math.Max(0, loNewest.Build), Math.Max(0, loNewest.Revision));
            }
            DataSet ldsStatus = new DataSet("Updates");
            ldsStatus.Tables.Add(ldtStatus);
            Console.WriteLine("hasUpdates(" + asAppName + ", " + asVersion + ", " + asClientId + "): critical " + liCritical + ", regular " + liRegular + ", newest " + loNewest);
            return ldsStatus;
        }

        #endregion

        #region Reports service

        /// <summary>The parameters as sorted "key = value" lines; each one is a [key, value] pair.</summary>
        private static List<string> Lines(object[] aoParms)
        {
            List<string> loLines = new List<string>();
            foreach (object loPair in aoParms)
            {
                object[] laoPair = (object[])loPair;
                loLines.Add(laoPair[0] + " = " + laoPair[1]);
            }
            loLines.Sort(StringComparer.Ordinal);
            return loLines;
        }

        public static byte[] RunReports(object[] aoParms)
        {
            List<string> loLines = Lines(aoParms);
            loLines.Insert(0, "Report rendered by the reports stand-in");
            Console.WriteLine("RunReports: " + String.Join("; ", loLines.ToArray()));
            return Pdf(loLines);
        }

        public static bool PrintReports(object[] aoParms)
        {
            string lsRequest = DateTime.Now.ToString("s") + " " + String.Join("; ", Lines(aoParms).ToArray());
            File.AppendAllText(Path.Combine(gsDataFolder, "print-requests.log"), lsRequest + Environment.NewLine);
            Console.WriteLine("PrintReports: " + lsRequest);
            return true;
        }

        /// <summary>A one-page PDF with the lines in Helvetica, top to bottom.</summary>
        private static byte[] Pdf(List<string> asLines)
        {
            StringBuilder lsbText = new StringBuilder("BT /F1 11 Tf 50 790 Td 14 TL\n");
            foreach (string lsLine in asLines)
            {
                lsbText.Append("(" + lsLine.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
            }
            lsbText.Append("ET");
            string[] lasObjects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(lsbText.ToString()) + " >>\nstream\n" + lsbText + "\nendstream" };

            StringBuilder lsbPdf = new StringBuilder("%PDF-1.4\n");
            List<int> loOffsets = new List<int>();
            for (int i = 0; i < lasObjects.Length; i++)
            {
                loOffsets.Add(Encoding.ASCII.GetByteCount(lsbPdf.ToString()));
                lsbPdf.Append((i + 1) + " 0 obj\n" + lasObjects[i] + "\nendobj\n");
            }
            int liXref = Encoding.ASCII.GetByteCount(lsbPdf.ToString());
            lsbPdf.Append("xref\n0 " + (lasObjects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int liOffset in loOffsets) lsbPdf.Append(liOffset.ToString("D10") + " 00000 n \n");
            lsbPdf.Append("trailer\n<< /Size " + (lasObjects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + liXref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(lsbPdf.ToString());
        }

        #endregion
    }
}
