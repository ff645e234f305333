/*
 * Runs as a setup installer for the AssetManagement application, fixing up its config file and
 * folder permissions during install. Install calls SetConnectionString and then SetSecurity, and
 * both read the target folder from the installer's "assemblypath" context parameter.
 * SetConnectionString rewrites the Main.ConnectionString value in AssetManagement.exe.config,
 * putting the install folder in place of "(ApplicationFolder)" and keeping the value encrypted
 * when it was encrypted. SetSecurity grants the local users group full control over the install
 * folder. Errors from the connection-string step go to the Application event log and then abort
 * the install.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using EncodeDecode;

namespace AssetMgmtInstaller
{
    [RunInstaller(true)]
    public partial class AssetMgmtInstaller : Installer
    {
        public AssetMgmtInstaller()
        {
            // Creates the components container that Dispose later releases.
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            try
            {
                // Connection-string setup runs first; if it throws, SetSecurity and base.Install
                // are skipped.
                SetConnectionString();
                SetSecurity();
            }
            catch (Exception exc)
            {
                // The message is logged before rethrowing so it survives once the installer rolls
                // back.
                WriteToEventLog(exc.Message);
                throw exc;
            }

            base.Install(stateSaver);
        }
        private void SetConnectionString()
        {
            string BrokenConnectionString;
            string CompleteConnectionString;
            string NewConnectionString;
            int iPos;

            // Both objects use the same algorithm and key, so the re-encrypted value can be read
            // back the same way it was written.
            Decryptor objDecrypt = new Decryptor(EncryptionAlgorithm.Rijndael);
            Encryptor objEncrypt = new Encryptor(EncryptionAlgorithm.Rijndael);

            BrokenConnectionString = string.Empty;
            CompleteConnectionString = string.Empty;
            NewConnectionString = string.Empty;
            iPos = 0;

            try
            {
                string sAssemblyPath;
                // A missing parameter leaves the path empty, so the config lookup below resolves
                // against the root of the current drive.
                if (this.Context.Parameters["assemblypath"] != null)
                {
                    sAssemblyPath = this.Context.Parameters["assemblypath"].Trim();
                }
                else
                {
                    sAssemblyPath = string.Empty;
                }

                // The parameter holds the full path of this installer DLL; removing its file name
                // (case-sensitively) leaves the install folder.
                sAssemblyPath = sAssemblyPath.Replace("\\AssetMgmtInstaller.dll", "");

                FileInfo fi = new FileInfo(sAssemblyPath + "\\AssetManagement.exe.config");
                if (!fi.Exists)
                {
                    throw new InstallException("Missing config file" + Environment.NewLine + fi.FullName);
                }
                else
                {
                    //Decrypt Connectin string BrokenConnectionString
                    // loop thro file 
                    string sText = string.Empty;
                    string outPut = string.Empty;

                    using (StreamReader inPutFile = new StreamReader(fi.FullName))
                    {
                        while ((sText = inPutFile.ReadLine()) != null)
                        {
                            // If several lines match, the last one wins; if none match,
                            // BrokenConnectionString stays empty and takes the decrypt branch
                            // below.
                            if (sText.ToLower().Contains("<add key=") && sText.ToLower().Contains("main.connectionstring"))
                            {
                                // Adding 7 skips the six characters of value= plus the opening
                                // quote; if value= is absent, iPos becomes 6.
                                iPos = sText.ToLower().IndexOf("value=") + 7;

                                BrokenConnectionString = sText.Substring(iPos);
                                // Example: for a line ending value="abc"/> the substring is abc"/>
                                // and removing the closing quote and tag leaves abc; any space
                                // before /> would keep it.
                                BrokenConnectionString = BrokenConnectionString.Replace("\"/>", "");
                            }
                            // Every line is kept so the file can be rewritten in full with only
                            // the value swapped.
                            outPut = outPut + sText + Environment.NewLine;
                        }
                    }
                    // A value containing "data source" is treated as plain text; anything else is
                    // assumed to be encrypted.
                    if (!BrokenConnectionString.ToLower().Contains("data source"))
                    {
                        CompleteConnectionString = objDecrypt.DecryptWithRandomIV(BrokenConnectionString, "<ENCRYPTION_KEY>");

                        // replace directory name 
                        CompleteConnectionString = CompleteConnectionString.Replace("(ApplicationFolder)", sAssemblyPath);

                        // A new random IV yields a different ciphertext, so the replacement below
                        // always changes the stored text.
                        NewConnectionString = objEncrypt.EncryptWithRandomIV(CompleteConnectionString, "<ENCRYPTION_KEY>");

                        // Wrte back to the config file. 
                        outPut = outPut.Replace(BrokenConnectionString, NewConnectionString);
                    }
                    else
                    {
                        CompleteConnectionString = BrokenConnectionString.Replace("(ApplicationFolder)", sAssemblyPath);
                        outPut = outPut.Replace(BrokenConnectionString, CompleteConnectionString);
                    }

                    // false overwrites the config file rather than appending to it.
                    using (StreamWriter outPutFile = new StreamWriter(fi.FullName, false))
                    {
                        outPutFile.Write(outPut);
                    }
                }
            }
            catch (Exception exc)
            {
                WriteToEventLog(exc.Message);
                throw exc;
            }
        }

        private void SetSecurity()
        {
            try
            {
                string sAssemblyPath;
                if (this.Context.Parameters["assemblypath"] != null)
                {
                    sAssemblyPath = this.Context.Parameters["assemblypath"].Trim();
                }
                else
                {
                    sAssemblyPath = string.Empty;
                }

                sAssemblyPath = sAssemblyPath.Replace("\\AssetMgmtInstaller.dll", "");

                DirectoryInfo dInfo = new DirectoryInfo(sAssemblyPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                // The inheritance flags apply the rule to subfolders and files as well as the
                // folder itself.
                FileSystemAccessRule fsRule = new FileSystemAccessRule("users",
                                                                        FileSystemRights.FullControl,
                                                                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                                        PropagationFlags.None,
                                                                        AccessControlType.Allow);
                // SetAccessRule replaces any existing allow rules for this account rather than
                // adding a second one.
                dSecurity.SetAccessRule(fsRule);
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Creates the "AssetManagementSetup" source under the Application log if it is missing,
        /// then writes an Error entry with event ID 1100.
        /// </summary>
        private static void WriteToEventLog(string sEvent)
        {
            string sSource;
            string sLog;
            string sMachine;

            sSource = "AssetManagementSetup";
            sLog = "Application";
            sMachine = ".";

            try
            {
                // Checking for and creating a source can fail without admin rights; the empty
                // catch keeps logging from hiding the original exception.
                if (!EventLog.SourceExists(sSource, sMachine))
                {
                    EventSourceCreationData objSource = new EventSourceCreationData(sSource, sLog);
                    EventLog.CreateEventSource(objSource);
                }

                EventLog ELog = new EventLog(sLog, sMachine, sSource);
                ELog.WriteEntry(sEvent, EventLogEntryType.Error, 1100);
            }
            catch
            { }
        }

        /// <summary>
        /// Releases the designer container created in InitializeComponent before the base installer
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
