/*
 * Drives a scanner control that is hosted on a real form and reads barcodes from a temporary text
 * file, one line per scan. Each test names a scanner type and the file in InitializeScanner,
 * appends lines with Scan, and then runs Pump so that BarCodeRead can fire on the UI thread. Every
 * BarCodeRead is recorded in goRead, so the assertions compare the whole sequence of reads. The
 * tests show that only one barcode is delivered until Reset is called, and that Release stops
 * reading until the control is initialized again. Dispose releases the control, closes the form
 * and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BririVik;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BririVikControl over the scanner stand-ins: a scan is a line appended to the scan file.
    /// </summary>
    public class BririVikTests : IDisposable
    {
        private readonly Form goForm = new Form();
        private readonly BririVikControl goScanner = new BririVikControl();
        private readonly List<string> goRead = new List<string>();
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own empty
        /// scan file under a fresh GUID.
        /// </summary>
        private readonly string gsFile = Path.Combine(Path.GetTempPath(), "BririVikTests-" + Guid.NewGuid().ToString("N") + ".txt");

        public BririVikTests()
        {
            // The file exists and is empty before InitializeScanner runs, so the control opens a
            // file with no old lines in it.
            File.WriteAllText(gsFile, String.Empty);
            // Showing the form creates the window handles that the control's UI-thread events are
            // pumped through.
            goForm.Controls.Add(goScanner);
            goForm.Show();
            // The handler reads BarCode at the moment the event fires, so goRead keeps each value
            // even after later reads replace it.
            goScanner.BarCodeRead += delegate { goRead.Add(goScanner.BarCode); };
        }

        private void Scan(string asBarcode)
        {
            // The newline ends the line, so each call is one scan.
            File.AppendAllText(gsFile, asBarcode + "\n");
        }

        /// <summary>
        /// Runs the message loop until aiExpected barcodes were read, or for adSeconds.
        /// </summary>
        private void Pump(int aiExpected, double adSeconds = 5)
        {
            DateTime ldtUntil = DateTime.Now.AddSeconds(adSeconds);
            // The loop ends early once aiExpected reads have arrived. When fewer come, it runs
            // until the timeout, which is how the tests prove that a read did not happen.
            while (DateTime.Now < ldtUntil && goRead.Count < aiExpected)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // One last DoEvents handles any event posted after the final count check.
            Application.DoEvents();
        }

        [Theory]
        [InlineData(" LS9208 ")]
        [InlineData("ls2208")]
        [InlineData("KioskLine")]
        public void ScanArrivesAsBarCodeAndNextOneNeedsReset(string asType)
        {
            goScanner.InitializeScanner(asType, gsFile);
            // No barcode has been read yet, so the test expects an empty string rather than null.
            Assert.Equal(String.Empty, goScanner.BarCode);

            Scan("0012345678905");
            Scan("ASSET-000417");
            // Both lines are already in the file, but the test waits for two reads and expects
            // only the first within half a second, because the control stops after one read.
            Pump(2, 0.5);
            Assert.Equal(new[] { "0012345678905" }, goRead.ToArray());
            Assert.Equal("0012345678905", goScanner.BarCode);

            // Reset lets the control go on to the next line that is waiting, so the second barcode
            // then arrives without being scanned again.
            goScanner.Reset();
            Pump(2);
            Assert.Equal(new[] { "0012345678905", "ASSET-000417" }, goRead.ToArray());
        }

        [Fact]
        public void ReleaseClosesTheDeviceAndInitializeOpensItAgain()
        {
            goScanner.InitializeScanner("ls9208", gsFile);
            goScanner.Release();
            // The line is written and Reset is called while the device is released, and the
            // half-second pump must then see no read at all.
            Scan("AFTER-RELEASE");
            goScanner.Reset();
            Pump(1, 0.5);
            Assert.Empty(goRead);

            // The control is opened again on the same file. Only the new "AGAIN" line is expected,
            // not the one written while it was released.
            goScanner.InitializeScanner("ls9208", gsFile);
            Scan("AGAIN");
            Pump(1);
            Assert.Equal(new[] { "AGAIN" }, goRead.ToArray());
        }

        [Fact]
        public void UnknownTypeThrowsScannerNotFound()
        {
            // An unknown type name gives a plain Exception with this exact message, while " LS9208
            // " and "ls2208" above show that case and outer spaces are ignored for known names.
            Assert.Equal("Scanner not found", Assert.Throws<Exception>(() => goScanner.InitializeScanner("ls4278", gsFile)).Message);
            // After a failed initialize, the test expects Reset and Release to run without
            // throwing.
            goScanner.Reset();
            goScanner.Release();
            // A null type name is expected to throw NullReferenceException, not the "Scanner not
            // found" exception.
            Assert.Throws<NullReferenceException>(() => goScanner.InitializeScanner(null, gsFile));
        }

        public void Dispose()
        {
            // The control is released before the form closes, and the scan file is deleted last,
            // once nothing reads it any more.
            goScanner.Release();
            goForm.Close();
            goForm.Dispose();
            File.Delete(gsFile);
        }
    }
}
