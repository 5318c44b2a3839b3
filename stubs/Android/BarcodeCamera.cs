// Stand-in for the barcode scanner SDK's camera view: it is given a licence key, started and
// stopped, and reports each decoded code; its optional cancel button reports a cancel. The
// device's "scan TEXT" command is what the camera decodes.
using System;
using Android.Content;

namespace BarcodeCamera
{
    public class BarcodePicker : Android.Views.View
    {
        public BarcodePicker(Context context, string licenseKey) : base(context)
        {
            LicenseKey = licenseKey;
        }

        /// <summary>
        /// The picker whose camera runs; the device hands scans to it.
        /// </summary>
        public static BarcodePicker Active { get; private set; }

        public string LicenseKey { get; }

        /// <summary>
        /// Text of the cancel button; null shows none.
        /// </summary>
        public string CancelText { get; set; }

        public bool IsScanning => Active == this;

        public event Action<string> Decoded;

        public event Action Cancelled;

        public void StartScanning() => Active = this;

        public void StopScanning()
        {
            if (Active == this)
                Active = null;
        }

        public void Decode(string code)
        {
            if (IsScanning)
                Decoded?.Invoke(code);
        }

        public void Cancel() => Cancelled?.Invoke();

        public override string ToString() => "[Kamera " + (IsScanning ? "scannt" : "aus") + "]" + (CancelText != null ? " <" + CancelText + ">" : "");
    }
}
