/*
 * Checks at startup whether a web service reports a different version of an application and, if
 * the user agrees, launches Update.exe from the ELDENIA folder under Program Files and stops the
 * UI thread's message loop. InitializeUpdater reads the first row of the service's DataSet into a
 * four-part version string and fills the shared static PSI. It then branches: critical updates
 * force a choice between updating and quitting, while regular updates ask a yes/no question.
 * StartUpdater only reads PSI, so PSI must be set before the update thread starts.
 * IsUpdaterVersionNewer decides whether a critical change is an upgrade or a rollback.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ELDENIA.Common;

namespace ELDENIA.WindowsUI.AppUpdater
{
    public class AppUpdater
    {
        /// <summary>
        /// Shared with StartUpdater because a ThreadStart delegate takes no arguments. It is null
        /// until a service row has been read.
        /// </summary>
        private static ProcessStartInfo PSI;

        /// <summary>
        /// Initializes the updater for an application at startup.
        /// </summary>
        /// <param name="asAppName">The name of the application to initialize.</param>
        /// <returns>A bool indicating whether the application has been initialized.</returns>
        /// <remarks>This method looks for Update.exe in the ELDENIA folder under Program Files
        /// and executes it when updates are available and accepted.  
        /// Update.exe handles the entire update of the application(s)</remarks>
        public static bool InitializeUpdater(string asAppName, string asClientId)
        {
            // Becomes true only when the update thread started without throwing. Every other
            // outcome returns false or rethrows.
            bool lbReturn = false;

            try
            {
                string lsAppFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "ELDENIA");
                // Strips the "CurrentVersion" folder name from the startup path, for example
                // "C:\Apps\Foo\CurrentVersion" becomes "C:\Apps\Foo\".
                string lsExeLocation = Application.StartupPath.Replace("CurrentVersion", string.Empty);
                // Sent to the service and later split by IsUpdaterVersionNewer, which needs at
                // least four dot-separated integer parts.
                string lsCurrentVersion = Application.ProductVersion;

                //Use the web service to see if any updates are available
                AppUpdaterWS lsAppUpdater = new AppUpdaterWS();

                // Only table 0, row 0 of the result is read.
                System.Data.DataSet ldsUpdateStatus = lsAppUpdater.hasUpdates(asAppName, lsCurrentVersion, asClientId);

                string lsUpdateVersion = string.Empty;
                int lnCriticalUpdates = 0;
                int lnNormalUpdates = 0;
                int lnCurrentMajorVersion = 0;
                int lnCurrentMinorVersion = 0;
                int lnCurrentIncrement = 0;
                int lnCurrentBuild = 0;

                // With no table or no row, nothing is shown and the method returns false, so the
                // application carries on normally.
                if (ldsUpdateStatus.Tables.Count > 0 && ldsUpdateStatus.Tables[0].Rows.Count > 0)
                {
                    // int.Parse throws on an empty or non-numeric column value. The exception
                    // reaches the outer catch, which shows a message and rethrows.
                    lnCriticalUpdates = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["CriticalUpdates"].ToString());
                    lnNormalUpdates = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["RegularUpdates"].ToString());
                    lnCurrentMajorVersion = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["CurrentMajorVersion"].ToString());
                    lnCurrentMinorVersion = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["CurrentMinorVersion"].ToString());
                    lnCurrentIncrement = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["CurrentIncrement"].ToString());
                    lnCurrentBuild = int.Parse(ldsUpdateStatus.Tables[0].Rows[0]["CurrentBuild"].ToString());

                    lsUpdateVersion = lnCurrentMajorVersion + "." + lnCurrentMinorVersion + "." + lnCurrentIncrement + "." + lnCurrentBuild;

                    PSI = new ProcessStartInfo();
                    // Arguments are space-separated in this order: app name, update version, path,
                    // client id, current version. Spaces in the path become '*' so the path stays
                    // one token, for example "C:\Program Files\X" becomes "C:\Program*Files\X".
                    string lsOptions = asAppName + " " + lsUpdateVersion + " " + lsExeLocation.Replace(" ", "*") + " " + asClientId + " " + lsCurrentVersion;
                    PSI.FileName = Path.Combine(lsAppFolder, "Update.exe");
                    PSI.Arguments = lsOptions;
                    // With UseShellExecute off, FileName is started directly as an executable and
                    // WorkingDirectory is its working directory.
                    PSI.UseShellExecute = false;
                    PSI.WorkingDirectory = lsAppFolder;

                    // create the update processor
                    System.Threading.Thread lsUpdateThread = new System.Threading.Thread(StartUpdater);

                    // Critical updates take precedence, so regular updates are not offered when
                    // both counts are above zero. The thread is created above but only started
                    // after the user accepts.
                    if (lnCriticalUpdates > 0)
                    {
                        //Then it is critical and multiple updates overwrite each other
                        // so just update with the latest one
                        if (IsUpdaterVersionNewer(lsCurrentVersion, lsUpdateVersion))
                        {
                            // Reached when the service version is strictly newer. Both OK and
                            // Cancel end in ExitThread, so this branch never lets the application
                            // continue.
                            if (MessageBox.Show("There are critical application updates. You must upgrade your current version " + lsCurrentVersion + " to the latest version " + lsUpdateVersion + ". If you cancel the application will not continue.", asAppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    lsUpdateThread.Start();
                                    lbReturn = true;
                                }
                                catch (Exception ex)
                                {
                                    try { ExceptionUtils.LogException(ex); }
                                    catch { }
                                    MessageBox.Show("Update Failed" + System.Environment.NewLine + ex.Message, "AppUpdater", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                                }
                                // Called even when starting the thread failed, so a critical
                                // update always stops the message loop.
                                Application.ExitThread();
                            }
                            else
                            {
                                Application.ExitThread();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("The version of this application currently installed on this machine has been rolled back. You must update the installed version " + lsCurrentVersion + " to the previous version " + lsUpdateVersion + ". If you cancel the application will not continue.", asAppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    lsUpdateThread.Start();
                                    lbReturn = true;
                                }
                                catch (Exception ex)
                                {
                                    try { ExceptionUtils.LogException(ex); }
                                    catch { }
                                    MessageBox.Show("Rollback Failed" + System.Environment.NewLine + ex.Message, "AppUpdater", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                                }
                                Application.ExitThread();
                            }
                            else
                            {
                                Application.ExitThread();
                            }
                            
                        }
                    }
                    else if (lnNormalUpdates > 0)
                    {
                        // Regular updates are optional. Answering No skips the update, returns
                        // false and lets the application keep running.
                        if (MessageBox.Show("There are application updates. Do you wish to upgrade your current version " + lsCurrentVersion + " to the latest version " + lsUpdateVersion + "?", asAppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                lsUpdateThread.Start();
                                lbReturn = true;
                                // Unlike the critical branches, the loop is only exited after a
                                // successful start. A failure shows a message and the application
                                // keeps running with false.
                                Application.ExitThread();
                            }
                            catch (Exception ex)
                            {
                                try { ExceptionUtils.LogException(ex); }
                                catch {}
                                MessageBox.Show("A non-critical error occurred in Application Updater.  This condition can be ignored.  Click OK to continue.", "Application Updater");
                            }
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try { ExceptionUtils.LogException(ex); }
                catch { }
                // After the message, the original exception is rethrown to the caller, so no
                // return value is produced.
                MessageBox.Show("A non-critical error occurred in Application Updater.  This error can be ignored.  Click OK to continue.", "Application Updater", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                throw;
            }

            return lbReturn;
        }

        private static void StartUpdater()
        {
            // Runs on the worker thread. Process.Start returns once the process is launched, so
            // the thread ends right away.
            Process.Start(PSI);
        }

        private static bool IsUpdaterVersionNewer(string asCurrentVersion, string asVersionOfUpdate)
        {
            string[] sCurrentVersion = asCurrentVersion.Split('.');
            string[] sUpdateVersion = asVersionOfUpdate.Split('.');

            if (int.Parse(sUpdateVersion[0]) > int.Parse(sCurrentVersion[0]))
                return true;
            else if (int.Parse(sUpdateVersion[0]) >= int.Parse(sCurrentVersion[0]) && int.Parse(sUpdateVersion[1]) > int.Parse(sCurrentVersion[1]))
                return true;
            else if (int.Parse(sUpdateVersion[0]) >= int.Parse(sCurrentVersion[0]) && int.Parse(sUpdateVersion[1]) >= int.Parse(sCurrentVersion[1]) && int.Parse(sUpdateVersion[2]) > int.Parse(sCurrentVersion[2]))
                return true;
            else if (int.Parse(sUpdateVersion[0]) >= int.Parse(sCurrentVersion[0]) && int.Parse(sUpdateVersion[1]) >= int.Parse(sCurrentVersion[1]) && int.Parse(sUpdateVersion[2]) >= int.Parse(sCurrentVersion[2]) && int.Parse(sUpdateVersion[3]) > int.Parse(sCurrentVersion[3]))
                return true;
            else
                return false;
        }
    }
}
