/*
 * Runs the AssetMgmtInstaller install step through InstallerExample.Install, which installs into a
 * given folder with a given connection string and returns the connection string the installer
 * leaves in the config file. A plain string has its "(ApplicationFolder)" token replaced with the
 * install folder, written with backslashes. An encrypted string is decrypted, rewritten and
 * encrypted again. A null string leaves no config, which gives an InstallException and an Error
 * entry in the event log.
 */
using System;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using EncodeDecode;
using Examples;
using Xunit;

namespace Tests
{
    /// <summary>
    /// AssetMgmtInstaller.Install through InstallerExample, which does InstallUtil's part.
    /// Needs MONO_IOMAP=all (the installer's paths use backslashes).
    /// </summary>
    public class InstallerTests
    {
        private static string NewFolder()
        {
            // Each test gets a new GUID-named folder, so installs never find files from an earlier
            // run.
            return Path.Combine(Path.GetTempPath(), "InstallerTests-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void PlainConnectionStringGetsTheInstallFolder()
        {
            string lsFolder = NewFolder();
            string lsAfter = InstallerExample.Install(lsFolder, "Data Source=(ApplicationFolder)\\AssetManagement.mdb");

            // The folder is compared with backslashes because the installer writes Windows-style
            // paths whatever separator the temp path uses.
            Assert.Equal("Data Source=" + lsFolder.Replace('/', '\\') + "\\AssetManagement.mdb", lsAfter);
            Assert.Contains("<appSettings>", File.ReadAllText(Path.Combine(lsFolder, "AssetManagement.exe.config")));
        }

        [Fact]
        public void EncryptedConnectionStringIsDecryptedRewrittenAndEncryptedAgain()
        {
            string lsFolder = NewFolder();
            // Rijndael with a random IV, under the key that the installer is expected to use for
            // this string.
            string lsEncrypted = new Encryptor(EncryptionAlgorithm.Rijndael).EncryptWithRandomIV("Initial Catalog=Assets;Folder=(ApplicationFolder)", "<ENCRYPTION_KEY>");

            string lsAfter = InstallerExample.Install(lsFolder, lsEncrypted);

            // Encrypting again picks a new IV, so the stored value changes even apart from the
            // rewritten folder.
            Assert.NotEqual(lsEncrypted, lsAfter);
            Assert.Equal("Initial Catalog=Assets;Folder=" + lsFolder.Replace('/', '\\'),
                new Decryptor(EncryptionAlgorithm.Rijndael).DecryptWithRandomIV(lsAfter, "<ENCRYPTION_KEY>"));
        }

        [Fact]
        public void MissingConfigThrowsInstallExceptionAndWritesTheEventLog()
        {
            string lsFolder = NewFolder();
            // One second early because event log timestamps are whole seconds.
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);

            // A null connection string is expected to leave no config file in the folder, so the
            // install fails with "Missing config file".
            InstallException loError = Assert.Throws<InstallException>(() => InstallerExample.Install(lsFolder, null));
            Assert.StartsWith("Missing config file", loError.Message);

            bool lfLogged = false;
            foreach (EventLogEntry loEntry in new EventLog("Application", ".", "AssetManagementSetup").Entries)
            {
                // Only the GUID folder name is matched in the message, which is unique to this
                // test and avoids any difference in path separators.
                lfLogged |= loEntry.Source == "AssetManagementSetup" && loEntry.TimeGenerated >= ldtStart
                    && loEntry.EntryType == EventLogEntryType.Error && loEntry.Message.Contains(Path.GetFileName(lsFolder));
            }
            Assert.True(lfLogged, "no event log entry for the missing config");
        }
    }
}
