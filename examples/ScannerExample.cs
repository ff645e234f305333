/*
 * Hosts a BririVikControl on a shown form and collects its BarCodeRead events, pumping the message
 * loop while it waits. In listen mode it starts an ls9208 scanner on the given file and pumps for
 * the given number of seconds. Otherwise, for each of three device types, it empties a temporary
 * file, starts the scanner on it, appends each barcode and waits up to 5 seconds for a new read.
 * It then releases the scanner and checks whether a line appended afterwards is read within half a
 * second. It ends by printing the exception from an "ls4278" start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BririVik;

namespace Examples
{
    /// <summary>
    /// Places BririVikControl on a form and reads barcodes through the scanner stand-ins. A scan is
    /// a line appended to the file that the device name names.
    ///   Examples.exe scanner [barcode ...]         scans the barcodes itself, for each type
    ///   Examples.exe scanner --listen FILE SECONDS  prints what the user appends to FILE
    /// </summary>
    public static class ScannerExample
    {
        public static void Run(string[] asArgs)
        {
            using (Form loForm = new Form())
            {
                BririVikControl loScanner = new BririVikControl();
                loForm.Text = "BririVik";
                loForm.Controls.Add(loScanner);
                loForm.Show();

                List<string> loRead = new List<string>();
                // Each read is recorded, then Reset is called before the next scan.
                loScanner.BarCodeRead += delegate
                {
                    loRead.Add(loScanner.BarCode);
                    Console.WriteLine("  BarCodeRead: " + loScanner.BarCode);
                    loScanner.Reset();
                };

                // Listen mode needs both FILE and SECONDS; with fewer arguments, "--listen" and
                // whatever follows it are treated as barcodes below.
                if (asArgs.Length > 3 && asArgs[1] == "--listen")
                {
                    loScanner.InitializeScanner("ls9208", asArgs[2]);
                    Console.WriteLine("listening on " + asArgs[2] + " for " + asArgs[3] + " s: append one barcode a line to scan");
                    // The predicate is never true, so this pumps for the full time; Double.Parse
                    // uses the current culture and throws FormatException on a non-number.
                    Pump(DateTime.Now.AddSeconds(Double.Parse(asArgs[3])), () => false);
                    loScanner.Release();
                    return;
                }

                List<string> loBarcodes = new List<string>();
                for (int i = 1; i < asArgs.Length; i++) loBarcodes.Add(asArgs[i]);
                if (loBarcodes.Count == 0) loBarcodes.AddRange(new string[] { "0012345678905", "ASSET-000417", "9780201633610" });

                foreach (string lsType in new string[] { "ls9208", "ls2208", "kioskline" })
                {
                    string lsFile = Path.Combine(Path.GetTempPath(), "scans-" + lsType + ".txt");
                    // The file is emptied before InitializeScanner, so only lines appended from
                    // here on are there when the scanner starts.
                    File.WriteAllText(lsFile, String.Empty);
                    loScanner.InitializeScanner(lsType, lsFile);
                    Console.WriteLine(lsType + " on " + lsFile + ":");
                    foreach (string lsBarcode in loBarcodes)
                    {
                        // The count taken before each append lets Pump stop as soon as one new
                        // read arrives; a barcode not read within 5 seconds does not stop the
                        // loop.
                        int liBefore = loRead.Count;
                        File.AppendAllText(lsFile, lsBarcode + Environment.NewLine);
                        Pump(DateTime.Now.AddSeconds(5), () => loRead.Count > liBefore);
                    }
                    loScanner.Release();
                    File.AppendAllText(lsFile, "AFTER-RELEASE" + Environment.NewLine);
                    int liCount = loRead.Count;
                    // Half a second of pumping gives a scan after Release the chance to show up
                    // before the counts are compared.
                    Pump(DateTime.Now.AddSeconds(0.5), () => false);
                    Console.WriteLine("  released: " + (loRead.Count == liCount ? "a scan after Release is not read" : "a scan after Release was read"));
                }

                try
                {
                    // "ls4278" is not one of the three types used above; whatever this call
                    // throws, its message is printed.
                    loScanner.InitializeScanner("ls4278", "unused");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ls4278: " + ex.Message);
                }
                loForm.Close();
            }
        }

        /// <summary>
        /// The condition is checked before each pass, so a condition that is already met returns at
        /// once; otherwise it runs DoEvents and sleeps 10 ms until the condition holds or the time
        /// runs out.
        /// </summary>
        private static void Pump(DateTime adtUntil, Func<bool> aoDone)
        {
            while (DateTime.Now < adtUntil && !aoDone())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
