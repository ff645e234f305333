// Stand-in for the ActiveX scanner control AxSCANNERLib.AxScanner (models LS9208 and LS2208): a
// device, not to be had here. Only the members BririVikControl calls; the scans come from the file
// that the device name given to Open names (see ScanSource).
using System;
using System.Windows.Forms;
using ScannerStandIns;

namespace AxSCANNERLib
{
    public delegate void _DScannerEvents_DataEventEventHandler(object sender, _DScannerEvents_DataEventEvent e);

    /// <summary>
    /// Arguments of the DataEvent; status carries the OPOS status of the read.
    /// </summary>
    public class _DScannerEvents_DataEventEvent
    {
        public int status;

        public _DScannerEvents_DataEventEvent(int status)
        {
            this.status = status;
        }
    }

    /// <summary>
    /// Scanner control: Open names the scan file, Claim and DeviceEnabled make it ready, and each
    /// barcode raises DataEvent with ScanData set while DataEventEnabled is true.
    /// </summary>
    public class AxScanner : Control
    {
        private readonly ScanSource goSource;
        private string gsScanData = String.Empty;

        public event _DScannerEvents_DataEventEventHandler DataEvent;

        public AxScanner()
        {
            goSource = new ScanSource(delegate(string asBarcode)
            {
                gsScanData = asBarcode;
                if (DataEvent != null) DataEvent(this, new _DScannerEvents_DataEventEvent(0));
            });
        }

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

        public int Claim(int Timeout)
        {
            goSource.Claimed = goSource.Opened;
            return goSource.Claimed ? 0 : 101;
        }

        public int Release()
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
