/*
 * Sets up the ticket server connection by scanning a code, parsing it as a JSON configuration,
 * saving its fields to Settings and asking the master server for the list of ticket servers.
 * ShowScanner sets Locked, runs the scan on the main thread and, if the code parses, attaches
 * LoadChoseTicketserverPage to a new connection's completion event before starting the request.
 * That handler clears Locked, turns errors or an empty list into alerts through showError, and
 * otherwise opens ChoseTicketserverPage with the returned servers.
 */
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using System;
using System.ServiceModel;
using Xamarin.Forms;
using XamarinValidator.Helpers;
using XamarinValidator.Services;


namespace XamarinValidator.ConnectTicketserverViews
{
    public class ScanSmartDeviceModel
    {
        /// <summary>
        /// True from the start of ShowScanner until the scan is unsuccessful, parsing throws, or
        /// the server reply is handled, so it tells whether a scan or request is still in progress.
        /// </summary>
        public bool Locked { get; set; }
        /// <summary>
        /// Resolved once per instance and configured in the constructor before any scan.
        /// </summary>
        public IScanner scanner = DependencyService.Get<IScanner>();
        SmartDeviceConfigurationContainer sdContainer;
        MasterserverConnectionService msConnection;
        ContentPage source;
        ScanResult result;

        public ScanSmartDeviceModel(XamarinValidatorPage sourcePage)
        {
            sdContainer = new SmartDeviceConfigurationContainer();
            source = sourcePage;
            Locked = false;

            // On platforms other than Android and iOS the scanner is left unconfigured.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    scanner.Configure(Settings.ScanditKeyAndroid, "Zurück");
                    break;

                case Device.iOS:
                    scanner.Configure(Settings.ScanditKeyiOS, "Zurück");
                    break;
            }
        }
        public void ShowScanner()
        {
            // Set before the queued work runs, so Locked already reads true while the scanner is
            // opening.
            Locked = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                result = await scanner.ScanAsync();

                if (result.Success)
                {
                    try
                    {
                        // Text that is not valid JSON throws JsonReaderException. JSON without a
                        // Data object leaves Data null, so the next line throws and the general
                        // handler catches it.
                        sdContainer = JsonConvert.DeserializeObject<SmartDeviceConfigurationContainer>(result.Code);

                        // The settings are saved before the request, so they stay stored even if
                        // the server call fails.
                        Settings.CustomerNameSettings = sdContainer.Data.CustomerName;
                        Settings.EncryptionKeySettings = sdContainer.Data.EncryptionKey;
                        Settings.MasterServerUrlSettings = sdContainer.Data.MasterServerUrl;
                        Settings.MasterServerAccessKeySettings = sdContainer.Data.MasterServerAccessKey;
                        msConnection = new MasterserverConnectionService(sdContainer);
                        // The handler is attached before GetTicketServer runs, so the completion
                        // is not missed. A new service is created for each scan, so handlers do
                        // not pile up on one instance.
                        msConnection.GetTicketServerCompleted += LoadChoseTicketserverPage;
                        msConnection.GetTicketServer(sdContainer);

                    }
                    catch (JsonReaderException jse)
                    {
                        Locked = false;
                        showError("Fehler", "Der von Ihnen gescannte Code ist nicht korrekt. Bitte Scannen Sie den für die Verbindung zum Ticketserver vorgesehenen Code.", "Ok", jse);
                    }
                    catch (Exception e)
                    {
                        Locked = false;
                        showError("Fehler", "Eine unbehandelte Ausnahme ist aufgetreten. Bitte versuchen Sie es erneut.", "Ok", e);
                    }
                }
                else Locked = false;
                
            });
            
        }
        /// <summary>
        /// Checks run in order: endpoint not reachable, timeout, null or empty list, then
        /// navigation. Any exception thrown here goes to the catch below.
        /// </summary>
        void LoadChoseTicketserverPage(GetTicketServersCompletedEventArgs a)
        {
            Locked = false;
            try
            {
                // On .NET a refused connection comes as a CommunicationException around the
                // HttpRequestException, not as EndpointNotFoundException.
                if (a.Error is EndpointNotFoundException || a.Error?.InnerException is System.Net.Http.HttpRequestException)
                {
                    showError("Fehler", "Die Liste der verfügbaren Ticketserver konnte nicht geladen werden.\n Bitte stellen Sie sicher, dass Sie den korrekten Code gescannt haben und eine Verbindung zum Internet besteht.", "Ok", a.Error);

                }
                else if (a.Error is TimeoutException)
                {
                    showError("Kommunikationsfehler", "Bei der Verbindung zum Server ist ein Fehler aufgetreten.\n Bitte stellen Sie sicher, dass eine Verbindung zum Internet besteht und versuchen Sie es dann erneut.", "Ok", a.Error);
                }
                else if (a.Result == null || a.Result.Length == 0)
                {
                    showError("Fehler", "Es konnte kein konfigurierter Ticketserver gefunden werden.\n Bitte wenden Sie sich an unser Serviceteam, um das System für die Ticketvalidierung zu konfigurieren.", "Ok", null);
                }
                else if (a.Result.Length != 0)
                {
                    // Navigation is queued on the main thread because this handler is called from
                    // a completion event.
                    Device.BeginInvokeOnMainThread(() => source.Navigation.PushAsync(new ChoseTicketserverPage(a.Result)));
                }
            }
            catch (Exception ec)
            {
                showError("Navigation fehlgeschlagen", "Die Verbindung konnte nicht hergestellt werden. Bitte probieren Sie es erneut oder wenden Sie sich an unser Serviceteam.", "Abbrechen", ec);
            }
        }
        void showError(string Messageheader, string Message, string Buttontext, Exception e)
        {
            if (e == null)
            {
                Device.BeginInvokeOnMainThread(async () => await source.DisplayAlert(Messageheader, Message, Buttontext));
            }
            else
            {
                // The exception's full ToString, including its type and stack trace, follows the
                // message after a blank line.
                Device.BeginInvokeOnMainThread(async () => await source.DisplayAlert(Messageheader, Message + "\n\n" + e.ToString(), Buttontext));
            }
        }
    }
}
