/*
 * Runs a one-shot barcode scan in its own activity and hands the outcome back as a Task. Configure
 * stores the licence key and cancel caption in static fields that ScannerActivity reads in
 * OnCreate, so Configure must run before ScanAsync. ScanAsync places a fresh TaskCompletionSource
 * in the static Pending field and starts the activity. A decode, a cancel or the back button then
 * goes through Done, which finishes the activity and completes that task.
 */
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using BarcodeCamera;
using XamarinValidator.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(Scanner))]
namespace XamarinValidator.Droid
{
    /// <summary>
    /// Scans one code in ScannerActivity, started over MainActivity.
    /// </summary>
    public class Scanner : IScanner
    {
        internal static string LicenseKey;
        internal static string CancelText;
        /// <summary>
        /// Holds only the latest scan, and each ScanAsync call replaces it.
        /// </summary>
        internal static TaskCompletionSource<ScanResult> Pending;

        public void Configure(string licenseKey, string cancelText)
        {
            LicenseKey = licenseKey;
            CancelText = cancelText;
        }

        public Task<ScanResult> ScanAsync()
        {
            Pending = new TaskCompletionSource<ScanResult>();
            Application.Context.StartActivity(typeof(ScannerActivity));
            return Pending.Task;
        }
    }

    [Activity(Label = "Scanner", Theme = "@style/MyTheme")]
    public class ScannerActivity : Activity
    {
        BarcodePicker picker;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            picker = new BarcodePicker(this, Scanner.LicenseKey) { CancelText = Scanner.CancelText };
            picker.Decoded += code => Done(new ScanResult { Code = code, Success = true });
            picker.Cancelled += () => Done(new ScanResult { Success = false });
            SetContentView(picker);
        }

        protected override void OnStart()
        {
            base.OnStart();
            MainActivity.ActivityStarted();     // keeps MainActivity from finishing while the scanner is in front
            picker.StartScanning();
        }

        protected override void OnStop()
        {
            picker.StopScanning();
            // The camera is stopped before MainActivity is told, which undoes the ActivityStarted
            // call made in OnStart.
            MainActivity.ActivityStopped();
            base.OnStop();
        }

        public override void OnBackPressed()
        {
            Done(new ScanResult { Success = false });
        }

        void Done(ScanResult result)
        {
            Finish();
            // TrySetResult lets only the first outcome count, so a second report, such as a decode
            // followed by back, does not throw.
            Scanner.Pending?.TrySetResult(result);
        }
    }
}
