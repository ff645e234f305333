/*
 * Wraps one of two scanner ActiveX controls behind a single event and property. InitializeScanner
 * picks the control from a type string, creates it and hosts it as a child control, opens and
 * claims the named device, and subscribes to its data event. Each scan stores its text in BarCode
 * and then raises BarCodeRead. The chosen kind is kept in gstScanner, which Reset and Release
 * switch on, so neither has any effect until InitializeScanner has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BririVik
{
    public partial class BririVikControl
    {
        /// <summary>
        /// Kinds of scanner the control can drive. InitializeScanner only ever stores LS9208,
        /// KioskLine or Unspecified, because the "ls2208" string also maps to LS9208.
        /// </summary>
        public enum ScannerType
        {
            LS9208,
            KioskLine,
            LS2208,
            Unspecified
        }

        /// <summary>
        /// Handlers get no arguments and read the scanned text from BarCode.
        /// </summary>
        public delegate void BarCodeHandler();

        /// <summary>
        /// Backing delegate for BarCodeRead. Add and remove lock on the control so that concurrent
        /// subscribe and unsubscribe calls cannot lose each other's changes.
        /// </summary>
        private BarCodeHandler _BarCodeRead;
        [Category("Action")]
        [Description("Fires when a barcode is swiped.")]
        public event BarCodeHandler BarCodeRead
        {
            add { lock (this) { _BarCodeRead += value; } }
            remove { lock (this) { _BarCodeRead -= value; } }
        }

        /// <summary>
        /// Holds the most recent scan and is empty until the first data event.
        /// </summary>
        public string BarCode
        {
            get { return gsBarCode; }
        }
        private string gsBarCode = string.Empty;
        private ScannerType gstScanner = ScannerType.Unspecified;

        public BririVikControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The type name is matched ignoring case and surrounding spaces, so " LS2208 " takes the
        /// LS9208 path. Calling again for the same kind disposes the previous control and builds a
        /// new one. An unknown name sets the kind to Unspecified and throws, and a null name throws
        /// from ToLower.
        /// </summary>
        public void InitializeScanner(string asScannerType, string asScannerName)
        {
            try
            {
                switch (asScannerType.ToLower().Trim())
                {
                    case "ls2208":
                    case "ls9208":
                        gstScanner = ScannerType.LS9208;
                        if (LS9208 != null)
                        {
                            LS9208.Dispose();
                            LS9208 = null;
                        }

                        LS9208 = new AxSCANNERLib.AxScanner();

                        LS9208.Enabled = true;
                        LS9208.Location = new System.Drawing.Point(31, 31);
                        LS9208.Name = "LS9208";
                        LS9208.Size = new System.Drawing.Size(100, 50);
                        LS9208.TabIndex = 1;

                        // Removing before adding keeps the hosted control from being listed twice.
                        if (this.Controls.Contains(LS9208))
                            this.Controls.Remove(LS9208);

                        this.Controls.Add(LS9208);

                        // The device is opened, claimed and enabled, then released and closed, and
                        // then opened and claimed a second time. Only after the second claim are
                        // the device and its data events left enabled.
                        LS9208.Open(asScannerName);
                        LS9208.Claim(0);
                        LS9208.DeviceEnabled = true;
                        LS9208.DeviceEnabled = false;
                        LS9208.Release();
                        LS9208.Close();
                        LS9208.Open(asScannerName);
                        LS9208.Claim(0);
                        LS9208.DeviceEnabled = true;
                        LS9208.DataEventEnabled = true;

                        // Each call creates a new control, so the new control carries a single
                        // subscription to this handler.
                        LS9208.DataEvent += new AxSCANNERLib._DScannerEvents_DataEventEventHandler(LS9208_LSDataEvent);
                        break;
                    case "kioskline":
                        gstScanner = ScannerType.KioskLine;
                        if (KioskLine != null)
                        {
                            KioskLine.Dispose();
                            KioskLine = null;
                        }

                        KioskLine = new AxOposScanner_1_9_Lib.AxOPOSScanner();

                        KioskLine.Enabled = true;
                        KioskLine.Location = new System.Drawing.Point(0, 0);
                        KioskLine.Name = "OPOSScanner";
                        KioskLine.Size = new System.Drawing.Size(107, 92);
                        KioskLine.TabIndex = 0;

                        if (this.Controls.Contains(KioskLine))
                            this.Controls.Remove(KioskLine);

                        this.Controls.Add(KioskLine);

                        KioskLine.Open(asScannerName);
                        KioskLine.ClaimDevice(0);
                        KioskLine.DeviceEnabled = true;
                        KioskLine.DataEventEnabled = true;
                        KioskLine.DecodeData = true;

                        KioskLine.DataEvent += new AxOposScanner_1_9_Lib._IOPOSScannerEvents_DataEventEventHandler(KioskLine_DataEvent);
                        break;
                    default:
                        gstScanner = ScannerType.Unspecified;
                        throw new Exception("Scanner not found");
                }
            }
            catch (Exception ex) { throw (ex); }
        }

        /// <summary>
        /// ScanData is copied into BarCode before BarCodeRead is raised, so handlers see the new
        /// value. With no subscriber the invoke throws and the empty catch absorbs it, leaving
        /// BarCode updated. Exceptions thrown by handlers are swallowed the same way.
        /// </summary>
        private void LS9208_LSDataEvent(object sender, AxSCANNERLib._DScannerEvents_DataEventEvent e)
        {
            try
            {
                gsBarCode = LS9208.ScanData;
                _BarCodeRead();
            }
            catch { }
        }

        /// <summary>
        /// Same flow as the LS9208 handler, reading from the KioskLine control.
        /// </summary>
        private void KioskLine_DataEvent(object sender, AxOposScanner_1_9_Lib._IOPOSScannerEvents_DataEventEvent e)
        {
            try
            {
                gsBarCode = KioskLine.ScanData;
                _BarCodeRead();
            }
            catch { }
        }

        /// <summary>
        /// Sets DataEventEnabled back to true on the active device so that further scans raise
        /// events. With Unspecified nothing happens, and errors are ignored.
        /// </summary>
        public void Reset()
        {
            try
            {
                switch (gstScanner)
                {
                    case ScannerType.LS9208:
                    case ScannerType.LS2208:
                        LS9208.DataEventEnabled = true;
                        break;
                    case ScannerType.KioskLine:
                        KioskLine.DataEventEnabled = true;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Disables, releases and closes the active device in that order, skipping a null control,
        /// and swallows errors. The control is not disposed here; a later InitializeScanner
        /// replaces it.
        /// </summary>
        public void Release()
        {
            try
            {
                switch (gstScanner)
                {
                    case ScannerType.LS9208:
                    case ScannerType.LS2208:
                        if (LS9208 != null)
                        {
                            LS9208.DeviceEnabled = false;
                            LS9208.Release();
                            LS9208.Close();
                        }
                        break;
                    case ScannerType.KioskLine:
                        if (KioskLine != null)
                        {
                            KioskLine.DeviceEnabled = false;
                            KioskLine.ReleaseDevice();
                            KioskLine.Close();
                        }
                        break;
                }
            }
            catch { }
        }
    }
}
