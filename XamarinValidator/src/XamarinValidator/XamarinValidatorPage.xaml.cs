/*
 * Home page that sends its buttons to the validation, server connection, settings, help and
 * privacy pages. On each appearance it first shows a one-off notice if it was built with
 * deviceNameChanged true, then pushes the activation popup while the device is not activated.
 * Ticket validation is gated by the same activation flag. Connecting a ticket server goes through
 * ScanSmartDeviceModel and is skipped while that model reports Locked.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinValidator.ConnectTicketserverViews;
using XamarinValidator.Helpers;
using XamarinValidator.ValidateTicketViews;
using XamarinValidator.Views;

namespace XamarinValidator
{
    #region Startseite mit den Funktionen der App
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class XamarinValidatorPage : BaseContentPage
    {
        #region --Attribute--
        private ScanSmartDeviceModel scanSmartDeviceModel;
        private bool deviceNameChanged;
        #endregion

        #region --Konstruktor--
        public XamarinValidatorPage(bool deviceNameChanged)
        {
            InitializeComponent();

            this.deviceNameChanged = deviceNameChanged;     //!< the access key holds the device name, so a new name needs a new registration
            scanSmartDeviceModel = new ScanSmartDeviceModel(this);
        }
        #endregion

        #region --Methoden--
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (deviceNameChanged)
            {
                deviceNameChanged = false;      //!< the user is told once
                // The alert is awaited before the activation check, so the popup appears only
                // after the user has dismissed it.
                await DisplayAlert("Gerätename geändert", "Der Name dieses Gerätes hat sich geändert. Bitte verbinden Sie den Ticketserver erneut.", "Ok");
            }

            if (!Settings.ActivationSettings)
            {
                // The check runs on every appearance, so the popup is offered again each time
                // until ActivationSettings is true.
                await Navigation.PushPopupAsync(new ActivationPage());     //!< the licence stays in force until the device is activated
            }
        }

        private async void OnValidateTicketsClicked(object sender, EventArgs e)
        {
            // The flag is checked again here because the device may still be unactivated when the
            // button is pressed.
            if (Settings.ActivationSettings)
            {
                await Navigation.PushAsync(new ValidateTicketPage());
            }
            else
            {
                await Navigation.PushPopupAsync(new ActivationPage());
            }
        }

        private void OnConnectTicketserverClicked(object sender, EventArgs e)
        {
            // A press while Locked is true is dropped, not queued.
            if (!scanSmartDeviceModel.Locked)
            {
                scanSmartDeviceModel.ShowScanner();
            }
        }

        private async void OnSettingsClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SettingsPage());
        }

        private async void OnHelpClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }

        private async void OnPrivacyClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new PrivacyPage());
        }
        #endregion
    }
    #endregion
}
