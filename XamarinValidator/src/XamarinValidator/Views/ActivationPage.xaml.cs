/*
 * Login popup: it animates its name and password fields in and out, and on activation passes the
 * joined credentials to ActivationCheck. Success sets Settings.ActivationSettings. Each path shows
 * a German status message in DescriptionLabel and then pops every open popup. OnAppearing sets the
 * start state that OnAppearingAnimationEndAsync animates from. OnDisappearingAnimationBeginAsync
 * holds removal until the frame has collapsed.
 */
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using XamarinValidator.Helpers;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace XamarinValidator.Views
{
    public partial class ActivationPage : PopupPage
    {
        public ActivationPage()
        {
            InitializeComponent();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // -1 clears any fixed height left by an earlier hide animation, so the frame sizes to
            // its content again.
            FrameContainer.HeightRequest = -1;
            // Hidden, shrunken and offset start values; without them the entry animations would
            // have nothing visible to do.
            ActivationButton.Scale = 0.3;
            ActivationButton.Opacity = 0;

            UserEntry.TranslationX = -10;
            UserEntry.Opacity = 0;

            PasswordEntry.TranslationX = -10;
            PasswordEntry.Opacity = 0;
        }

        /// <summary>
        /// Entries start 200 ms after the popup's own appear animation, sliding 10 units right over
        /// 400 ms while fading in over 250 ms; the button scales and fades in only after they
        /// finish.
        /// </summary>
        protected override async Task OnAppearingAnimationEndAsync()
        {
            var translateLength = 400u;

            await Task.WhenAll(new Func<Task>(async () =>
            {
                await Task.Delay(200);
                await Task.WhenAll(UserEntry.TranslateTo(0, 0, translateLength, Easing.SpringOut), UserEntry.FadeTo(1, 250),
                                   PasswordEntry.TranslateTo(0, 0, translateLength, Easing.SpringOut), PasswordEntry.FadeTo(1, 250));
            })());

            await Task.WhenAll(
                ActivationButton.ScaleTo(1, 250),
                ActivationButton.FadeTo(1, 250));
        }

        protected override async Task OnDisappearingAnimationBeginAsync()
        {
            var taskSource = new TaskCompletionSource<bool>();
            // Read before fading so the collapse starts from the full height.
            var currentHeight = FrameContainer.Height;
            await Task.WhenAll(
                UserEntry.FadeTo(0, 250),
                PasswordEntry.FadeTo(0, 250),
                ActivationButton.FadeTo(0, 250)
                );

            // Shrinks HeightRequest from the current height to 170 over 250 ms at 16 ms steps. The
            // finish callback waits 300 ms more before completing taskSource, so the popup closes
            // about 800 ms after this method starts.
            FrameContainer.Animate("HideAnimation", (d) => FrameContainer.HeightRequest = d,
                                    currentHeight, 170, 16, 250, null, async (d, b) =>
                                    {
                                        await Task.Delay(300);
                                        taskSource.TrySetResult(true);
                                    });

            await taskSource.Task;
        }

        private async void OnActivation(object sender, EventArgs e)
        {
            var activationCheck = new ActivationCheck();
            if (!String.IsNullOrEmpty(UserEntry.Text) && !String.IsNullOrEmpty(PasswordEntry.Text))
            {
                // The name and password are joined with a hyphen: name "a", password "b" gives
                // "a-b".
                if (activationCheck.CheckActivation(UserEntry.Text + "-" + PasswordEntry.Text))
                {
                    DescriptionLabel.Text = "Anmeldung erfolgreich!";
                    Settings.ActivationSettings = true;
                }
                else
                {
                    DescriptionLabel.Text = "Benutzername oder Passwort unbekannt!";
                }

            }
            else
            {
                DescriptionLabel.Text = "Anmeldung fehlgeschlagen!";
            }
            // The 400 ms pause leaves the status text readable before the popups close.
            await Task.Delay(400);
            await Navigation.PopAllPopupAsync();
        }


        void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            return false;
        }

        /// <summary>
        /// true marks the back press as handled, so CloseAllPopup closes the popup and not the plugin too.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            CloseAllPopup();
            return true;
        }

        /// <summary>
        /// Shared by the close button, background tap and back button.
        /// </summary>
        private async void CloseAllPopup()
        {
            DescriptionLabel.Text = "Anmeldung abgebrochen!";
            await Navigation.PopAllPopupAsync();
        }
    }
}
