// Stand-in for the ActiveX scanner control AxOposScanner_1_9_Lib.AxOPOSScanner (the KioskLine scanner): a device, not to be had
// here. Only the members BririVikControl calls; the scans come from the file that the device name
// given to Open names (see ScanSource).
using System;
using ScannerStandIns;

namespace AxOposScanner_1_9_Lib
{
    public delegate void _IOPOSScannerEvents_DataEventEventHandler(object sender, _IOPOSScannerEvents_DataEventEvent e);

    /// <summary>
    /// Arguments of the DataEvent; status carries the OPOS status of the read.
    /// </summary>
    public class _IOPOSScannerEvents_DataEventEvent
    {
        public int status;

        public _IOPOSScannerEvents_DataEventEvent(int status)
        {
            this.status = status;
        }
    }

    /// <summary>
    /// Scanner control: Open names the scan file, ClaimDevice and DeviceEnabled make it ready, and each
    /// barcode raises DataEvent with ScanData set while DataEventEnabled is true.
    /// </summary>
    public class AxOPOSScanner : ScannerControlBase
    {
        public event _IOPOSScannerEvents_DataEventEventHandler DataEvent;

        private bool gfDecodeData;

        /// <summary>
        /// Whether ScanData holds the decoded label; the stand-in's barcodes are always plain text.
        /// </summary>
        public bool DecodeData
        {
            get { return gfDecodeData; }
            set { gfDecodeData = value; }
        }

        protected override void OnDataEvent()
        {
            if (DataEvent != null) DataEvent(this, new _IOPOSScannerEvents_DataEventEvent(0));
        }

        public int ClaimDevice(int Timeout)
        {
            return ClaimSource();
        }

        public int ReleaseDevice()
        {
            return ReleaseSource();
        }
    }
}
