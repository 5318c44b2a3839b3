/*
 * Shows a settings page that mirrors stored values from the Settings helper in its controls and
 * writes them back when the user changes them. The constructor attaches handlers before loading
 * the four tone switches, and OnAppearing reloads those switches whenever the page is shown. The
 * labels are filled once by UpdateLabels. The buttons clear the linked ticket server, play the
 * four app sounds in turn, or reset activation and scan statistics and then return to the root
 * page.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinValidator.Helpers;

namespace XamarinValidator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();
            DeletePeerButton.Clicked += OnDeletePeerButtonClicked;

            // Handlers are attached before the switches are loaded, so loading a value that
            // differs from the switch state raises OnChanged, which writes that same value back.
            ScanToneSwitch.OnChanged += ScanToneSwitch_OnChanged;
            WarningToneSwitch.OnChanged += WarningToneSwitch_OnChanged;
            ValidToneSwitch.OnChanged += ValidToneSwitch_OnChanged;
            WrongToneSwitch.OnChanged += WrongToneSwitch_OnChanged;
            AudioTestButton.Clicked += AudioTestButton_OnClicked;
            ResetStatisticsButton.Clicked += ResetStatisticsButton_OnClicked;
            UpdateLabels();

            ScanToneSwitch.On = Settings.ScanSoundSettings;
            WarningToneSwitch.On = Settings.WarningSoundSettings;
            ValidToneSwitch.On = Settings.ValidSoundSettings;
            WrongToneSwitch.On = Settings.WrongSoundSettings;
        }
        /// <summary>
        /// Reloads only the switches on each appearance; the labels keep what UpdateLabels wrote in
        /// the constructor.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ScanToneSwitch.On = Settings.ScanSoundSettings;
            WarningToneSwitch.On = Settings.WarningSoundSettings;
            ValidToneSwitch.On = Settings.ValidSoundSettings;
            WrongToneSwitch.On = Settings.WrongSoundSettings;
        }
        void UpdateLabels()
        {
            // A null or empty peer URL counts as no linked server.
            string peer = Settings.PeerUrlSettings;
            if (!String.IsNullOrEmpty(peer))
            {
                PeerLabel.Text = "Verknüpft mit: " + peer;
            }
            else
            {
                PeerLabel.Text = "Kein Ticketserver verknüpft!";
            }

            // If Version is null, the conditional access yields null and concatenation leaves an
            // empty string in its place.
            AppVersionLabel.Text = "Version: " + AppInfo.Version?.ToString() + " (" + AppInfo.BuildString + ")";
            DeviceNameLabel.Text = "Gerät: " + Settings.DeviceNameSettings;
            DeviceIDLabel.Text = "ID: " + Settings.DeviceIdentifierSettings;
            // The statistics labels append to their markup text, so this runs only once; another
            // call would append the values a second time.
            ScancountLabel.Text = ScancountLabel.Text + Settings.ScannedTicketsCounterSettings;
            AverageScanPerformanceLabel.Text = AverageScanPerformanceLabel.Text + Settings.AverageValidationTimeInMillisecondSettings + "ms";
            LicenseCodeLabel.Text = LicenseCodeLabel.Text + Settings.ActivationKeySettings;
        }
        void ScanToneSwitch_OnChanged(object sender, ToggledEventArgs e)
        {
            Settings.ScanSoundSettings = ScanToneSwitch.On;
        }
        void WarningToneSwitch_OnChanged(object sender, ToggledEventArgs e)
        {
            Settings.WarningSoundSettings = WarningToneSwitch.On;
        }
        void ValidToneSwitch_OnChanged(object sender, ToggledEventArgs e)
        {
            Settings.ValidSoundSettings = ValidToneSwitch.On;
        }
        void WrongToneSwitch_OnChanged(object sender, ToggledEventArgs e)
        {
            Settings.WrongSoundSettings = WrongToneSwitch.On;
        }
        void OnDeletePeerButtonClicked(object sender, EventArgs e)
        {
            Settings.PeerUrlSettings = null;
            // Uses the same text UpdateLabels shows for an empty peer, so the label matches the
            // cleared setting.
            PeerLabel.Text = "Kein Ticketserver verknüpft!";
        }
        async void AudioTestButton_OnClicked(object sender, EventArgs e)
        {
            // Resolves the platform's ISound implementation through the dependency service.
            ISound soundIF = DependencyService.Get<ISound>();
            soundIF.playSound("App_ScanSound.wav");
            // Each sound plays before its alert, and awaiting the alert makes the next sound wait
            // until the user taps Ok, with a 100 ms pause in between.
            await DisplayAlert("Soundcheck 1", "Dies war die Scanbestätigung", "Ok");
            await Task.Delay(100);
            soundIF.playSound("App_ValidSound.wav");
            await DisplayAlert("Soundcheck 2", "Gültiges Ticket", "Ok");
            await Task.Delay(100);
            soundIF.playSound("App_DiscountSound.wav");
            await DisplayAlert("Soundcheck 3", "Dies ist der Erlösarthinweis, bei abweichender Erlösart vom Normalpreis", "Ok");
            await Task.Delay(100);
            soundIF.playSound("App_WrongSound.wav");
            await DisplayAlert("Soundcheck 4", "Dieses Ticket ist nicht gültig", "Ok");

        }
        void ResetStatisticsButton_OnClicked(object sender, EventArgs e)
        {
            // Resets activation as well as both counters, so the license label falls back to the
            // placeholder key.
            Settings.ActivationSettings = false;
            Settings.ActivationKeySettings = "unbekannt";
            Settings.ScannedTicketsCounterSettings = 0;
            Settings.AverageValidationTimeInMillisecondSettings = 0;
            // Leaving the page means its labels are never redrawn with the reset values; the
            // returned task is not awaited.
            Navigation.PopToRootAsync();
        }
    }
}
