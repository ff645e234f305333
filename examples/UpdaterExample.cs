using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ELDENIA.WindowsUI.AppUpdater;

namespace Examples
{
    /// <summary>
    /// AppUpdater.InitializeUpdater against the update service stand-in, for an application
    /// name and the button a person presses when asked (Yes, No, OK or Cancel):
    ///   Examples.exe updater APPNAME [BUTTON]
    /// Update.exe is the stand-in in ELDENIA/ under the working folder; it writes Update.log there.
    /// </summary>
    public static class UpdaterExample
    {
        public static void Run(string[] asArgs)
        {
            string lsApp = asArgs.Length > 1 ? asArgs[1] : "AssetManagement";
            string lsButton = asArgs.Length > 2 ? asArgs[2] : "Yes";
            string lsLog = Path.Combine(Path.Combine(Environment.CurrentDirectory, "ELDENIA"), "Update.log");
            if (File.Exists(lsLog)) File.Delete(lsLog);

            Console.WriteLine("InitializeUpdater(" + lsApp + ") at version " + Application.ProductVersion + ", answering " + lsButton);
            DialogAnswerer.Press(lsButton);
            bool lfStarted;
            try
            {
                lfStarted = AppUpdater.InitializeUpdater(lsApp, "client-7");
            }
            catch (Exception ex)
            {
                Console.WriteLine("InitializeUpdater threw " + ex.GetType().Name + ": " + ex.Message + (DialogAnswerer.Answered.Length > 0 ? " (after " + DialogAnswerer.Answered + ")" : ""));
                return;
            }
            Console.WriteLine("InitializeUpdater returned " + lfStarted + (DialogAnswerer.Answered.Length > 0 ? " after the prompt " + DialogAnswerer.Answered : " without a prompt"));
            if (DialogAnswerer.Message.Length > 0) Console.WriteLine("prompt: " + DialogAnswerer.Message);

            for (int i = 0; i < 50 && lfStarted && !File.Exists(lsLog); i++) Thread.Sleep(100);
            Console.WriteLine(File.Exists(lsLog) ? "Update.exe received: " + File.ReadAllText(lsLog).Trim().Substring(20) : "Update.exe was not started");
        }
    }
}
