/*
 * Tests for the QR scanner activity, the ticket validation page and the web view used for help and
 * privacy. Codes are entered as "scan <text>" commands, and rows of the ticket list appear on the
 * screen as "[colour] count | performance | code | message". Two tests run local listeners. A TCP
 * listener that never answers checks that the page stays responsive while a request hangs. An HTTP
 * listener that demands basic authentication checks that DocuViewRenderer answers the challenge
 * with the view's user and password.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Xunit;
using XamarinValidator.Droid;
using XamarinValidator.ValidateTicketViews;
using XamarinValidator.Views;
using static XamarinValidator.Tests.TestSetup;

namespace XamarinValidator.Tests
{
    public class ScannerTests
    {
        /// <summary>
        /// The configuration payload carries a customer, a master server URL, an access key and an
        /// encryption key, with an empty checksum. Its master server URL is a loopback port with no
        /// server behind it, so loading the server list fails.
        /// </summary>
        const string Configuration = "{\"Data\":{\"CustomerName\":\"Demo\",\"MasterServerUrl\":\"https://127.0.0.1:1\",\"MasterServerAccessKey\":\"k\",\"EncryptionKey\":\"e\"},\"Checksum\":\"\"}";

        [Fact]
        public void TheScannerRunsOverTheAppAndItsCodeConnects()
        {
            var phone = Start("Activation=True");
            // The scanner opens over the app with its own back button. Both the back key and
            // "Zurück" return to the main page without finishing MainActivity.
            Assert.Contains("[Kamera scannt] <Zurück>", phone.Do("tap Ticketserver verbinden", "ScannerActivity"));
            phone.Do("back", "<Datenschutz>");
            phone.Do("tap Ticketserver verbinden", "ScannerActivity");
            phone.Do("tap Zurück", "<Datenschutz>");
            Assert.Contains(ActivityTaskStack.Activities, a => a is MainActivity && !a.IsFinishing);

            phone.Do("tap Ticketserver verbinden", "ScannerActivity");
            // Text that is not JSON is refused with an alert.
            phone.Do("scan no json", "Der von Ihnen gescannte Code ist nicht korrekt");
            phone.Run("ok");

            phone.Do("tap Ticketserver verbinden", "ScannerActivity");
            phone.Do("scan " + Configuration, "Die Liste der verfügbaren Ticketserver konnte nicht geladen werden");
            // All four configuration values are stored even though the server list then fails to
            // load.
            Assert.Equal(("Demo", "https://127.0.0.1:1", "k", "e"), (Setting("CustomerName"), Setting("MasterServerUrl"), Setting("MasterServerAccessKey"), Setting("EncryptionKey")));
        }
    }

    public class TicketPageTests
    {
        [Fact]
        public void WithoutATicketServerEveryScanIsRefused()
        {
            var phone = Start("Activation=True");
            phone.Do("tap Tickets validieren", "Kein Veranstaltungsfilter verfügbar");
            // Without a PeerUrl the page offers no filter and refuses every scan.
            phone.Do("scan AAAA-BBBB-CCCC-0001", "Sie haben keinen Ticketserver konfiguriert");
        }

        [Fact]
        public void AScanAddsAPendingRowThatAFailedConnectionTurnsGray()
        {
            // PeerUrl points at a loopback port with no server, so every validation request fails.
            var phone = Start("Activation=True", "PeerUrl=https://127.0.0.1:1");
            phone.Do("tap Tickets validieren", "Kein Veranstaltungsfilter verfügbar");
            // A code that is not four blocks of four characters is refused before a row is added.
            phone.Do("scan XY12", "Sie haben keinen 4x4-Code gescannt");
            phone.Run("ok");

            var added = new List<string>();
            var page = (ValidateTicketPage)((Xamarin.Forms.NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage;
            // The handler is attached after the refused scan, so it records only the status of
            // rows added from then on.
            var list = Xamarin.Forms.NameScopeExtensions.FindByName<Xamarin.Forms.ListView>(page, "TicketList");
            ((INotifyCollectionChanged)list.ItemsSource).CollectionChanged += (s, e) =>
                added.Add(((ValidateTicketPage.TicketItem)e.NewItems[0]).Validationstatus);

            // Text around the code is ignored, and only the four-block code is shown in the row.
            var screen = phone.Do("scan xx AAAA-BBBB-CCCC-0001 xx", "Kommunikationsfehler");
            // Exactly one row is added, as pending. The failure then turns that same row gray with
            // "Kommunikationsfehler" instead of adding a second row.
            Assert.Equal(new[] { "noch nicht validiert" }, added);
            Assert.Contains("[#FF6C7A89] 0 | ✔ | AAAA-BBBB-CCCC-0001 | Kommunikationsfehler", screen);
            // The scan sound plays first, then the discount sound for the failed row.
            WaitForLog("playing App_ScanSound.wav");
            WaitForLog("playing App_DiscountSound.wav");
        }

        [Fact]
        public void ThePageAnswersWhileTheServerHasNotYetAnswered()
        {
            // Port 0 lets the system pick a free port. The listener accepts connections but never
            // replies, so requests to it stay pending.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                var phone = Start("Activation=True", "PeerUrl=https://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port);
                // Run does not wait, so opening the page starts its server calls while the test
                // goes on.
                phone.Run("tap Tickets validieren");
                var watch = Stopwatch.StartNew();
                phone.Do("back", "<Datenschutz>");
                // Back must be handled within five seconds while those calls still hang.
                Assert.True(watch.ElapsedMilliseconds < 5000, "the main thread was blocked for " + watch.ElapsedMilliseconds + " ms");
            }
            finally
            {
                // The listener is stopped even if the test fails, so its port is freed.
                silent.Stop();
            }
        }
    }

    public class DocuViewTests
    {
        [Fact]
        public void HelpAndPrivacyLoadTheirAddresses()
        {
            var phone = Start("Activation=True");
            // Help and privacy each load their own address into the web view, which is shown on
            // the screen.
            phone.Do("tap Hilfe", "[Web: https://docs.ticketvendor.example/Content/Ticketvalidator/Ticketvalidator-App.htm");
            phone.Do("back", "<Datenschutz>");
            phone.Do("tap Datenschutz", "[Web: https://www.ticketvendor.example/datenschutz/");
        }

        [Fact]
        public async Task TheSiteSignInIsAnsweredWithTheUserAndPassword()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18091/");
            listener.Start();
            // Two requests are served: one for the challenge and one for the answer. A request
            // whose Authorization header equals "Basic" plus Base64 of "docs:geheim" gets 200, and
            // any other request gets 401. Both replies carry the Basic challenge.
            var served = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var context = listener.GetContext();
                    var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("docs:geheim"));
                    context.Response.StatusCode = context.Request.Headers["Authorization"] == expected ? 200 : 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Hilfe\"");
                    context.Response.Close();
                }
            });
            Start("Activation=True");
            var view = Android.OS.Looper.Invoke(() => new DocuView { Uri = "http://127.0.0.1:18091/hilfe", AuthUser = "docs", AuthPassword = "geheim" });
            var renderer = new DocuViewRenderer(Application.Context);

            renderer.SetElement(view);
            // WaitAsync throws a TimeoutException if both requests have not arrived within ten
            // seconds.
            await served.WaitAsync(TimeSpan.FromSeconds(10));
            listener.Stop();

            // Polls up to 100 times at 50 ms, about five seconds, until the control text reports
            // the 200 answer.
            for (int i = 0; i < 100 && !renderer.Control.ToString().Contains("200"); i++)
                await Task.Delay(50);
            Assert.Equal("[Web: http://127.0.0.1:18091/hilfe (angemeldet als docs, 200 OK)]", renderer.Control.ToString());
        }
    }
}
