/*
 * Tests that show the example form, queue an answer for the print dialog, then call PrintScreen
 * and check either the captured image or the PDF that a confirmed print leaves in the Personal
 * folder's PDF directory. Both tests show the form and pump messages before printing so the window
 * is drawn when it is captured. Both close and dispose the form in finally, even when an assertion
 * fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELDENIA.Common.Printing;
using Examples;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ScreenPrinting.PrintScreen on the example's form; the print dialog is answered by the test,
    /// and the printer is the CUPS PDF stand-in that .ci/run starts (stubs/Printer/start).
    /// </summary>
    public class PrintingTests
    {
        [Fact]
        public void PrintScreenCapturesTheClientAreaAtTheFormsSize()
        {
            Form loForm = PrintingExample.SampleForm();
            try
            {
                loForm.Show();
                // Processes pending messages so the shown form is painted before PrintScreen
                // captures it.
                Application.DoEvents();
                // The answer is queued before PrintScreen because the dialog it opens waits for a
                // button during that call; Answered is checked afterwards.
                DialogAnswerer.Press("Cancel");
                ScreenPrinting.PrintScreen(ref loForm);

                Assert.Contains("Cancel", DialogAnswerer.Answered);
                Bitmap loImage = (Bitmap)ScreenPrinting.Print_Image;
                // The captured image is the size of the whole form, not only its client area.
                Assert.Equal(loForm.Size, loImage.Size);
                // The red panel lies at (20,110)-(400,150) of the client area.
                Assert.Equal(Color.FromArgb(172, 14, 15).ToArgb(), loImage.GetPixel(200, 130).ToArgb());
                // A point below the panel, at y 240, must still be the form's white background.
                Assert.Equal(Color.White.ToArgb(), loImage.GetPixel(200, 240).ToArgb());
            }
            finally
            {
                loForm.Close();
                loForm.Dispose();
            }
        }

        [Fact]
        public void ConfirmedDialogPrintsThePage()
        {
            string lsOutbox = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // Set one second back so that a PDF stamped within the same second still counts as
            // new.
            DateTime ldtStart = DateTime.Now.AddSeconds(-1);
            Form loForm = PrintingExample.SampleForm();
            try
            {
                loForm.Show();
                Application.DoEvents();
                DialogAnswerer.Press("OK");
                ScreenPrinting.PrintScreen(ref loForm);
            }
            finally
            {
                loForm.Close();
                loForm.Dispose();
            }

            // Polls the outbox for a PDF written after ldtStart, with 30 as the wait limit; a null
            // result means none arrived and fails the next assert.
            string lsPdf = PrintingExample.WaitForPdf(lsOutbox, ldtStart, 30);
            Assert.NotNull(lsPdf);
            Assert.StartsWith("%PDF", File.ReadAllText(lsPdf).Substring(0, 4));
        }
    }
}
