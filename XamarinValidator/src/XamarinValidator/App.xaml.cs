/*
 * Sets up the app at launch. It reads the device name and identifier through the platform IDevice
 * service, stores them in Settings, and opens the main page inside a navigation page. Service
 * errors are shown as alerts on the main thread.
 */
using System;
using XamarinValidator.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamarinValidator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Xamarin.Forms.Application
    {

        public bool deviceNameChanged;

        public App()
        {
            InitializeComponent();

            IDevice device = DependencyService.Get<IDevice>();

            // Counts as a rename only when a peer URL and an earlier name are already stored, so a
            // first launch with empty settings never sets the flag.
            if (!string.IsNullOrEmpty(Settings.PeerUrlSettings) && !string.IsNullOrEmpty(Settings.DeviceNameSettings) && Settings.DeviceNameSettings != device.GetName())
            {
                deviceNameChanged = true;
            }

            // Must run after the comparison above, which needs the previous stored name.
            Settings.DeviceNameSettings = device.GetName();

            // The identifier is written once and kept on later launches.
            if (string.IsNullOrEmpty(Settings.DeviceIdentifierSettings))
            {
                Settings.DeviceIdentifierSettings = device.GetIdentifier();
            }

            MainPage = new NavigationPage(new XamarinValidatorPage(deviceNameChanged));
        }

        /// <summary>
        /// Shows an error of the services to the user over the main page.
        /// </summary>
        public void HandleError(Exception exception)
        {
            Device.BeginInvokeOnMainThread(async () => await MainPage.DisplayAlert("Fehler", exception.Message, "Ok"));
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
