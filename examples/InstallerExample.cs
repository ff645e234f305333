using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using EncodeDecode;

namespace Examples
{
    /// <summary>
    /// Does InstallUtil's part for AssetMgmtInstaller: hands it an InstallContext whose
    /// assemblypath is written as InstallUtil writes it on Windows, and calls Install.
    /// Run with MONO_IOMAP=all so the backslash path reaches the folder.
    /// </summary>
    public static class InstallerExample
    {
        private const string gsKey = "<ENCRYPTION_KEY>";

        public static void Run()
        {
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);
            string lsRoot = Path.Combine(Path.GetTempPath(), "AssetMgmtInstall-" + Process.GetCurrentProcess().Id);

            Console.WriteLine("== plain connection string ==");
            string lsPlain = "Data Source=(ApplicationFolder)\\AssetManagement.mdb;Persist Security Info=False";
            Console.WriteLine("before: " + lsPlain);
            Console.WriteLine("after:  " + Install(Path.Combine(lsRoot, "plain"), lsPlain));

            Console.WriteLine("== encrypted connection string ==");
            string lsSecret = "Initial Catalog=AssetManagement;Attachments=(ApplicationFolder)\\Data";
            string lsEncrypted = new Encryptor(EncryptionAlgorithm.Rijndael).EncryptWithRandomIV(lsSecret, gsKey);
            Console.WriteLine("before: " + lsEncrypted + "  (" + lsSecret + ")");
            string lsAfter = Install(Path.Combine(lsRoot, "encrypted"), lsEncrypted);
            Console.WriteLine("after:  " + lsAfter + "  (" + new Decryptor(EncryptionAlgorithm.Rijndael).DecryptWithRandomIV(lsAfter, gsKey) + ")");

            Console.WriteLine("== folder without a config ==");
            try
            {
                Install(Path.Combine(lsRoot, "empty"), null);
            }
            catch (InstallException ex)
            {
                Console.WriteLine("InstallException: " + ex.Message.Replace(Environment.NewLine, " "));
            }
            Console.WriteLine("event log (" + Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE") + "):");
            CommonExample.ShowEventLog("AssetManagementSetup", ldtStart);
        }

        /// <summary>
        /// Writes AssetManagement.exe.config (unless asConnection is null) into asFolder, runs
        /// Install as InstallUtil would and returns the rewritten Main.ConnectionString.
        /// </summary>
        public static string Install(string asFolder, string asConnection)
        {
            Directory.CreateDirectory(asFolder);
            string lsConfig = Path.Combine(asFolder, "AssetManagement.exe.config");
            if (asConnection != null)
            {
                File.WriteAllText(lsConfig,
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
                    "<configuration>" + Environment.NewLine +
                    "  <appSettings>" + Environment.NewLine +
                    "    <add key=\"Main.ConnectionString\" value=\"" + asConnection + "\"/>" + Environment.NewLine +
                    "  </appSettings>" + Environment.NewLine +
                    "</configuration>" + Environment.NewLine);
            }

            // InstallUtil hands on the assembly's path with Windows separators.
            string lsAssemblyPath = asFolder.Replace('/', '\\') + "\\AssetMgmtInstaller.dll";
            AssetMgmtInstaller.AssetMgmtInstaller loInstaller = new AssetMgmtInstaller.AssetMgmtInstaller();
            // Mono's InstallContext lowercases command-line values, so the path goes straight into
            // the parameters, where InstallUtil on Windows leaves it with its case.
            loInstaller.Context = new InstallContext();
            loInstaller.Context.Parameters["assemblypath"] = lsAssemblyPath;
            loInstaller.Install(new Hashtable());

            foreach (string lsLine in File.ReadAllLines(lsConfig))
            {
                if (lsLine.Contains("Main.ConnectionString"))
                {
                    int liStart = lsLine.IndexOf("value=\"") + 7;
                    return lsLine.Substring(liStart, lsLine.LastIndexOf('"') - liStart);
                }
            }
            return null;
        }
    }
}
