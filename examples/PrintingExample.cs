/*
 * Shows a sample form, arms DialogAnswerer with OK or Cancel, then calls
 * ScreenPrinting.PrintScreen, whose print dialog blocks until the timer answers it. It saves the
 * captured Print_Image as print-image.png in the working directory and closes the form. Unless the
 * run was cancelled, it then polls the PDF folder under Personal for up to 30 seconds for a new,
 * non-empty PDF.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELDENIA.Common.Printing;

namespace Examples
{
    /// <summary>
    /// Opens a form with visible content, calls ScreenPrinting.PrintScreen and answers its print
    /// dialog as a person would (OK, or Cancel with "cancel"), then shows where the PDF landed.
    /// </summary>
    public static class PrintingExample
    {
        public static void Run(string[] asArgs)
        {
            // Only an exact, lowercase "cancel" as the second argument chooses Cancel.
            bool lfCancel = asArgs.Length > 1 && asArgs[1] == "cancel";
            string lsOutbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // Starting one second early lets a PDF stamped within the same second as the start
            // still pass the >= check in WaitForPdf.
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);

            // The braces form a plain block rather than a using, so the form is closed and
            // disposed explicitly at its end.
            Form loForm = SampleForm();
            {
                loForm.Show();
                // Lets the form paint before it is captured.
                Application.DoEvents();
                // Press only arms a timer and returns, so it has to come before PrintScreen, which
                // does not return while its dialog is open.
                DialogAnswerer.Press(lfCancel ? "Cancel" : "OK");
                // Because the form is passed by ref, the lines after this read whatever loForm
                // holds once PrintScreen returns.
                ScreenPrinting.PrintScreen(ref loForm);
                Console.WriteLine("captured Print_Image: " + ScreenPrinting.Print_Image.Width + "x" + ScreenPrinting.Print_Image.Height + " (form " + loForm.Width + "x" + loForm.Height + ", client " + loForm.ClientSize.Width + "x" + loForm.ClientSize.Height + ")");
                ScreenPrinting.Print_Image.Save("print-image.png");
                Console.WriteLine("capture saved as " + Path.GetFullPath("print-image.png"));
                Console.WriteLine("print dialog answered: " + DialogAnswerer.Answered);
                loForm.Close();
                loForm.Dispose();
            }

            if (lfCancel) return;
            string lsPdf = WaitForPdf(lsOutbox, ldtStart, 30);
            Console.WriteLine(lsPdf == null ? "no PDF arrived in " + lsOutbox : "printed page: " + lsPdf);
        }

        /// <summary>
        /// Polls every 250 ms until the deadline, rechecking that the folder exists each time,
        /// since it may appear later; returns the first PDF written at or after adtSince with a
        /// non-zero length, or null on timeout. With 30 seconds that is about 120 polls.
        /// </summary>
        public static string WaitForPdf(string asFolder, DateTime adtSince, int aiSeconds)
        {
            DateTime ldtUntil = DateTime.Now.AddSeconds(aiSeconds);
            while (DateTime.Now < ldtUntil)
            {
                if (Directory.Exists(asFolder))
                {
                    foreach (string lsFile in Directory.GetFiles(asFolder, "*.pdf"))
                    {
                        if (File.GetLastWriteTime(lsFile) >= adtSince && new FileInfo(lsFile).Length > 0) return lsFile;
                    }
                }
                System.Threading.Thread.Sleep(250);
            }
            return null;
        }

        /// <summary>
        /// Fixed position, size and colours keep the capture the same from run to run; the form is
        /// returned unshown.
        /// </summary>
        public static Form SampleForm()
        {
            Form loForm = new Form();
            loForm.Text = "Asset 2041-77";
            loForm.StartPosition = FormStartPosition.Manual;
            loForm.Location = new Point(20, 20);
            loForm.ClientSize = new Size(420, 260);
            loForm.BackColor = Color.White;
            loForm.Controls.Add(new Label { Text = "Asset SN-2041-77", Font = new Font("Arial", 16, FontStyle.Bold), ForeColor = Color.FromArgb(0, 70, 213), Location = new Point(20, 20), AutoSize = true });
            loForm.Controls.Add(new Label { Text = "Laptop, assigned to J. Smith, Head office / Room 101", Location = new Point(20, 70), AutoSize = true });
            loForm.Controls.Add(new Panel { BackColor = Color.FromArgb(172, 14, 15), Location = new Point(20, 110), Size = new Size(380, 40) });
            loForm.Controls.Add(new Button { Text = "Print", Location = new Point(20, 180), Size = new Size(100, 30) });
            return loForm;
        }
    }
}
