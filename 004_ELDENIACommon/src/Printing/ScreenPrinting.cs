using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ELDENIA.Common.Printing
{
	/// <summary>
	/// Summary description for ScreenPrinting.
	/// </summary>
	public class ScreenPrinting
	{
		#region Private Variables

		private Form frmActive;

		#endregion

		#region Dll Imports
		[DllImport("GDI32.DLL", EntryPoint="BitBlt",
			 SetLastError=true,CharSet=CharSet.Auto, ExactSpelling=true,
			 CallingConvention=CallingConvention.StdCall)]
		public static extern bool BitBlt(IntPtr hdcDest, //handle to destination DC
			int nXDest,    //x-coord of destination upper-left corner
			int nYDest,    //y-coord of destination upper-left corner
			int nWidth,    //width of destination rectangle
			int nHeight,   //height of destination rectangle
			IntPtr hdcSrc, //handle to source DC
			int nXSrc,     //x-coordinate of source upper-left corner
			int nYSrc,     //y-coordinate of source upper-left corner
			int dwRop      //raster operation code
			);
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ScreenPrinting"/> class.
		/// </summary>
		private ScreenPrinting()
		{

		}
	
		#endregion

		#region Private Methods

		/// <summary>
		/// Pumps pending messages, repaints the form and pumps again so the form is fully drawn
		/// before its pixels are copied.
		/// </summary>
		private void PrintClick()
		{
			Application.DoEvents();
			frmActive.Refresh();
			Application.DoEvents();

			#region Grab Screen
			// Copies the form's client area into an off-screen bitmap through BitBlt; the bitmap
			// is sized to the whole form, but only the client rectangle is copied, starting at its
			// origin.
			Graphics myGraphics = frmActive.CreateGraphics();
			Bitmap MyBitmap = new Bitmap(frmActive.Width, frmActive.Height, myGraphics);
			Graphics memoryGraphics =Graphics.FromImage(MyBitmap);
			IntPtr dc1 = myGraphics.GetHdc();
			IntPtr dc3 = memoryGraphics.GetHdc();

			// The raster code is passed as a raw integer; the copy covers only ClientRectangle, so
			// title bar and borders are never captured.
			ScreenPrinting.BitBlt(dc3, 0, 0, frmActive.ClientRectangle.Width, frmActive.ClientRectangle.Height,dc1,0, 0, 13369376);
			// Each handle from GetHdc must be released before its Graphics is disposed, and the
			// bitmap's before it is cloned, so the copied pixels are in it.
			myGraphics.ReleaseHdc(dc1);
			memoryGraphics.ReleaseHdc(dc3);
			// A clone is kept because MyBitmap is disposed below; the clone must outlive this
			// method for the PrintPage handler.
			Print_Image = (Image)MyBitmap.Clone();
			myGraphics.Dispose();
			memoryGraphics.Dispose();
			MyBitmap.Dispose();
			#endregion
		}

		/// <summary>
		/// Nothing is printed unless the user confirms the dialog with OK; cancelling leaves
		/// Print_Image set.
		/// </summary>
		private void Print()
		{
			PrintDialog1 = new System.Windows.Forms.PrintDialog();
			PrintDialog1.Document=PrintDocument1;

			DialogResult result = PrintDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				
				PrintDocument1.Print();
			} 
		}

		#endregion

		/// <summary>
		/// Prints the screen.
		/// </summary>
		/// <param name="frm">The FRM.</param>
		public static void PrintScreen(ref Form frm)
		{
			// Each call builds a fresh instance so the print document and its handler are wired
			// only to this capture.
			ScreenPrinting screenPrint = new ScreenPrinting();
			screenPrint.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			screenPrint.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(screenPrint.PrintDocument1_PrintPage);
			screenPrint.frmActive = frm;
			// Capture must run before Print, since the PrintPage handler reads Print_Image.
			screenPrint.PrintClick();
			screenPrint.Print();

		}

		/// <summary>
		/// Static, so it is shared across all instances and holds the latest capture until the next
		/// one replaces it.
		/// </summary>
		public static Image Print_Image ;
		internal System.Windows.Forms.PrintDialog PrintDialog1;
		internal System.Drawing.Printing.PrintDocument PrintDocument1;

		/// <summary>
		/// Handles the PrintPage event of the PrintDocument1 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Drawing.Printing.PrintPageEventArgs"/> instance containing the event data.</param>
		private void PrintDocument1_PrintPage(
			System.Object sender, 
			System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws at the page's top-left at the image's own size with no scaling, so a large
			// form may be cut off.
			e.Graphics.DrawImage(Print_Image, 0, 0);
		}
	}
}
