/*
 * Lists the ticket servers passed in from the master server and registers this device with the one
 * the user picks. Each peer becomes a PeerItem, marked active when its URL equals the stored
 * server URL. Selecting a row stores that URL, builds the access key and starts registration
 * through TicketserverConnectionService. The service's completion event shows a confirmation and
 * returns to the root page.
 */
using System.Linq;
using selvoRo.Core.Master.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinValidator.Helpers;
using XamarinValidator.Services;

namespace XamarinValidator.ConnectTicketserverViews
{
    #region Klasse zur Auswahl des Ticketservers aus der Liste des Master-Servers
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoseTicketserverPage : BaseContentPage
    {
        #region --Attribute--
        /// <summary>
        /// Replaced on every selection, and each new instance gets its own completion subscription.
        /// </summary>
        private TicketserverConnectionService tsc;
        #endregion

        #region --Konstruktor--
        public ChoseTicketserverPage(Peer[] peers)
        {
            InitializeComponent();

            // Select throws if peers is null; an empty array gives an empty list.
            PeerList.ItemsSource = peers.Select(peer => new PeerItem { Name = peer.Name, Url = peer.URL, IsActive = peer.URL == Settings.PeerUrlSettings }).ToList();
            PeerList.ItemSelected += OnPeerSelected;    //!< choosing a row connects that server
        }
        #endregion

        #region --Methoden--
        private void OnPeerSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises the event with a null SelectedItem, and the pattern
            // match turns that into an early return.
            if (!(e.SelectedItem is PeerItem peer))
            {
                return;
            }

            // Stored before registration starts, and the confirmation message reads it back from
            // Settings.
            Settings.PeerUrlSettings = peer.Url;

            string deviceIdentifier = Settings.DeviceIdentifierSettings;
            string deviceName = Settings.DeviceNameSettings;
            // The same access key as ValidateTicketPage sends with every validation.
            string accessKey = DependencyService.Get<ICrypto>().getSHA1(deviceIdentifier + deviceName + Settings.EncryptionKeySettings);       //!< sha1 deviceID + deviceName + encryptionKey

            tsc = new TicketserverConnectionService(peer.Url);
            tsc.RegisterSmartDeviceCompleted += RegisterSmartDeviceCompletion;
            tsc.RegisterSmartDevice(deviceIdentifier, deviceName, accessKey);
        }

        private void RegisterSmartDeviceCompletion()
        {
            // The alert and the navigation are posted to the main thread because the service
            // decides which thread raises the event.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await DisplayAlert("Ticketserver verbunden", "Das Gerät wurde am Ticketserver " + Settings.PeerUrlSettings + " registriert.", "Ok");
                await Navigation.PopToRootAsync();
            });
        }
        #endregion
    }
    #endregion
}
