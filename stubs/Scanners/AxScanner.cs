// Stand-in for the ActiveX scanner control AxSCANNERLib.AxScanner (models LS9208 and LS2208): a device, not to be had
// here. Only the members BririVikControl calls; the scans come from the file that the device name
// given to Open names (see ScanSource).
using System;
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
    public class AxScanner : ScannerControlBase
    {
        public event _DScannerEvents_DataEventEventHandler DataEvent;

        protected override void OnDataEvent()
        {
            if (DataEvent != null) DataEvent(this, new _DScannerEvents_DataEventEvent(0));
        }

        public int Claim(int Timeout)
        {
            return ClaimSource();
        }

        public int Release()
        {
            return ReleaseSource();
        }
    }
}
