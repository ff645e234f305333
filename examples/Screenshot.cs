/*
 * Captures a shown form as it appears on screen and saves it as a PNG: it pumps the message loop
 * so painting finishes, copies the screen pixels inside the form's bounds into a same-sized
 * bitmap, saves it, logs the full path and returns the path as given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>
    /// Saves what a shown form looks like on the (Xvfb) screen as a PNG file.
    /// </summary>
    public static class Screenshot
    {
        public static string Save(Form aoForm, string asPath)
        {
            // Twenty rounds of 25 ms give queued paint and layout messages about half a second to
            // be handled.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
            aoForm.Refresh();
            Application.DoEvents();

            Rectangle lrBounds = aoForm.Bounds;
            using (Bitmap loBitmap = new Bitmap(lrBounds.Width, lrBounds.Height))
            {
                using (Graphics loGraphics = Graphics.FromImage(loBitmap))
                {
                    // CopyFromScreen copies whatever is on screen in that rectangle, so any window
                    // covering the form is captured instead.
                    loGraphics.CopyFromScreen(lrBounds.Location, Point.Empty, lrBounds.Size);
                }
                loBitmap.Save(asPath, ImageFormat.Png);
            }
            Console.WriteLine("screenshot: " + System.IO.Path.GetFullPath(asPath));
            return asPath;
        }
    }
}
