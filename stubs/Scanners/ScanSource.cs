// Stand-in for a barcode scanner device (part of the scanner stand-ins in stubs/Scanners): no
// scanner can be attached here. The device name given to Open names a text file on this machine;
// each line appended to it is one barcode scanned by the user.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ScannerStandIns
{
    /// <summary>
    /// The device logic both stand-in controls share: it follows the scan file from the point where
    /// the device was opened, queues each new line, and hands one barcode at a time to its control
    /// while the device is claimed, enabled and data events are enabled. As an OPOS device does, it
    /// turns data events off after each event; queued barcodes wait until they are enabled again.
    /// </summary>
    internal sealed class ScanSource
    {
        private readonly Timer goTimer = new Timer();
        private readonly Queue<string> goQueue = new Queue<string>();
        private readonly Action<string> goDeliver;
        private string gsFile;
        private long glOffset;
        private string gsPartial = String.Empty;

        public bool Opened;
        public bool Claimed;
        public bool DeviceEnabled;
        public bool DataEventEnabled;

        public ScanSource(Action<string> aoDeliver)
        {
            goDeliver = aoDeliver;
            goTimer.Interval = 50;
            goTimer.Tick += delegate { Poll(); };
        }

        public void Open(string asDeviceName)
        {
            gsFile = asDeviceName;
            glOffset = File.Exists(gsFile) ? new FileInfo(gsFile).Length : 0;
            gsPartial = String.Empty;
            goQueue.Clear();
            Opened = true;
            goTimer.Start();
        }

        public void Close()
        {
            goTimer.Stop();
            Opened = Claimed = DeviceEnabled = DataEventEnabled = false;
            goQueue.Clear();
        }

        /// <summary>
        /// Reads what was added to the scan file and delivers the oldest queued barcode when the
        /// device may raise a data event.
        /// </summary>
        public void Poll()
        {
            if (!Opened) return;
            if (File.Exists(gsFile))
            {
                using (FileStream loStream = new FileStream(gsFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (loStream.Length < glOffset) glOffset = 0;
                    loStream.Seek(glOffset, SeekOrigin.Begin);
                    byte[] labNew = new byte[loStream.Length - glOffset];
                    int liRead = loStream.Read(labNew, 0, labNew.Length);
                    glOffset += liRead;
                    gsPartial += Encoding.UTF8.GetString(labNew, 0, liRead);
                }

                int liEnd;
                while ((liEnd = gsPartial.IndexOf('\n')) >= 0)
                {
                    string lsLine = gsPartial.Substring(0, liEnd).Trim('\r', ' ', '\t');
                    gsPartial = gsPartial.Substring(liEnd + 1);
                    if (lsLine.Length > 0) goQueue.Enqueue(lsLine);
                }
            }

            if (goQueue.Count > 0 && Claimed && DeviceEnabled && DataEventEnabled)
            {
                DataEventEnabled = false;
                goDeliver(goQueue.Dequeue());
            }
        }
    }

    /// <summary>
    /// What both stand-in scanner controls share: the scan source, the received barcode and the
    /// device state properties. Each control names its own claim and release calls and raises its
    /// own DataEvent.
    /// </summary>
    public abstract class ScannerControlBase : Control
    {
        private readonly ScanSource goSource;
        private string gsScanData = String.Empty;

        protected ScannerControlBase()
        {
            goSource = new ScanSource(delegate(string asBarcode)
            {
                gsScanData = asBarcode;
                OnDataEvent();
            });
        }

        /// <summary>Raises the control's DataEvent for the barcode now in ScanData.</summary>
        protected abstract void OnDataEvent();

        public string ScanData
        {
            get { return gsScanData; }
        }

        public bool DeviceEnabled
        {
            get { return goSource.DeviceEnabled; }
            set { goSource.DeviceEnabled = value && goSource.Claimed; }
        }

        public bool DataEventEnabled
        {
            get { return goSource.DataEventEnabled; }
            set { goSource.DataEventEnabled = value && goSource.Opened; }
        }

        public int Open(string DeviceName)
        {
            goSource.Open(DeviceName);
            return 0;
        }

        /// <summary>OPOS result 0 (success), or 101 (closed) when the device is not open.</summary>
        protected int ClaimSource()
        {
            goSource.Claimed = goSource.Opened;
            return goSource.Claimed ? 0 : 101;
        }

        protected int ReleaseSource()
        {
            goSource.Claimed = goSource.DeviceEnabled = false;
            return 0;
        }

        public int Close()
        {
            goSource.Close();
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            goSource.Close();
            base.Dispose(disposing);
        }
    }
}
