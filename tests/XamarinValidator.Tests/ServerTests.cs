/*
 * Runs the app against a local TicketServer loaded from data.json on a fixed loopback URL. The
 * server lives in a static field: StartServer stops any earlier instance before starting a new one
 * on the same URL. Connected seeds an activated phone linked to that server and registers its
 * device directly through TicketserverConnectionService, so the tests begin with a known device.
 * Row colours are compared through the named colour prefixes.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Device;
using Microsoft.AspNetCore.Builder;
using TicketServer;
using Xunit;
using XamarinValidator.Droid;
using XamarinValidator.Helpers;
using XamarinValidator.Services;
using static XamarinValidator.Tests.TestSetup;

namespace XamarinValidator.Tests
{
    public class ServerTests
    {
        const string Url = "https://127.0.0.1:8443";
        const string Green = "[#FF36D7B7]", Orange = "[#FFF9BF3B]", Red = "[#FFF64747]", Gray = "[#FF6C7A89]";
        static WebApplication server;

        static void StartServer(bool withoutSystemVersion = false)
        {
            // The URL and port are fixed, so an earlier instance must be stopped before the new
            // one can bind.
            server?.StopAsync().Wait();
            // withoutSystemVersion is handed to Server.Load. The last test shows that such a
            // server makes the app validate without a performance filter.
            server = Server.Start(Url, Server.Load(Path.Combine(AppContext.BaseDirectory, "data.json"), withoutSystemVersion));
        }

        /// <summary>
        /// Builds a configuration code for the given customer. Only "Demo" matches a ticket server
        /// in the data, so "Unbekannt" finds none.
        /// </summary>
        static string Configuration(string customer) =>
            "{\"Data\":{\"CustomerName\":\"" + customer + "\",\"MasterServerUrl\":\"" + Url + "\",\"MasterServerAccessKey\":\"demo-master-key\",\"EncryptionKey\":\"demo-encryption-key\"},\"Checksum\":\"\"}";

        /// <summary>
        /// A started phone whose device is registered at the ticket server.
        /// </summary>
        static Phone Connected(bool withoutSystemVersion = false)
        {
            StartServer(withoutSystemVersion);
            var phone = Start("DeviceUUID=ID-1", "EncryptionKey=demo-encryption-key", "PeerUrl=" + Url, "Activation=True");
            var registered = new ManualResetEventSlim();
            var service = new TicketserverConnectionService(Url);
            service.RegisterSmartDeviceCompleted += registered.Set;
            // The registration hash is the SHA-1 of identifier, device name and encryption key
            // joined together, for example "ID-1" + "Pixel 3 - Android 9" + "demo-encryption-key".
            // The seeded EncryptionKey must therefore equal the key used here.
            service.RegisterSmartDevice("ID-1", Settings.DeviceNameSettings, new Crypto().getSHA1("ID-1" + Settings.DeviceNameSettings + "demo-encryption-key"));
            // A registration that does not complete within ten seconds fails the test instead of
            // hanging.
            Assert.True(registered.Wait(10000));
            return phone;
        }

        [Fact]
        public void ScanningTheConfigurationListsTheServersAndRegistersTheDevice()
        {
            StartServer();
            var phone = Start("Activation=True");
            phone.Do("tap Ticketserver verbinden", "ScannerActivity");
            phone.Do("scan " + Configuration("Unbekannt"), "Es konnte kein konfigurierter Ticketserver gefunden werden");
            phone.Run("ok");

            phone.Do("tap Ticketserver verbinden", "ScannerActivity");
            // The Demo server is listed at index 0 with its URL. Selecting it links the phone, as
            // the settings page then shows.
            phone.Do("scan " + Configuration("Demo"), "0) Demo Ticketserver | " + Url);
            phone.Do("select 0", "Ticketserver verbunden");
            phone.Do("ok", "<Datenschutz>");
            phone.Do("tap Einstellungen", "Verknüpft mit: " + Url);

            phone.Do("back", "<Datenschutz>");
            phone.Do("tap Tickets validieren", "Gegen alle Veranstaltungen validieren");
            phone.Do("scan AAAA-BBBB-CCCC-0001", "Normalpreis");
        }

        [Fact]
        public void EachAnswerColoursItsRowAndCounts()
        {
            var phone = Connected();
            // The server lists performances 101 and 102 for this device, but not 103.
            var screen = phone.Do("tap Tickets validieren", "1) 101 | Stadthalle, 20:00 Sommerkonzert - Abendvorstellung");
            Assert.Contains("2) 102 | Stadthalle, 11:00 Sommerkonzert - Matinee", screen);
            Assert.DoesNotContain("103", screen);

            // A valid row shows colour, count, performance, code, price type, block and seat text.
            // Green means valid, Orange means reduced price, and Red is the second scan of the
            // same ticket with its attempt count of 2.
            phone.Do("scan AAAA-BBBB-CCCC-0001", Green + " 0 | 101 | AAAA-BBBB-CCCC-0001 | Normalpreis  | Parkett | PG 1 R12 P7");
            WaitForLog("playing App_ValidSound.wav");
            phone.Do("scan AAAA-BBBB-CCCC-0002", Orange + " 0 | 101 | AAAA-BBBB-CCCC-0002 | Ermäßigt  | Rang | PG 2 R3 P14");
            phone.Do("scan AAAA-BBBB-CCCC-0001", Red + " 0 | 101 | AAAA-BBBB-CCCC-0001 | Abgelaufen! (Versuch: 2)");
            // Unknown, unsold and wrong-event tickets get their own messages; their colour is not
            // checked.
            phone.Do("scan AAAA-BBBB-CCCC-9999", "AAAA-BBBB-CCCC-9999 | Ticket nicht gefunden!");
            phone.Do("scan AAAA-BBBB-CCCC-0003", "AAAA-BBBB-CCCC-0003 | Ticket nicht verkauft!");
            phone.Do("scan AAAA-BBBB-CCCC-0005", "AAAA-BBBB-CCCC-0005 | Falsche Veranstaltung!");

            // Selecting a row opens its ticket details in a popup, which "Schließen" closes.
            phone.Do("select 5", "Kunde:               Erika Muster");
            phone.Do("tap Schließen", "Validierte Tickets:");
            WaitUntilGone(phone, "Popup");

            phone.Do("back", "<Datenschutz>");
            // All six scans are counted, and the average validation time is above zero.
            screen = phone.Do("tap Einstellungen", "Scans: 6");
            Assert.Matches(new Regex("Ø Validierungszeit: [1-9][0-9]*ms"), screen);
        }

        [Fact]
        public void ThePerformanceFilterIsSentAndRestored()
        {
            var phone = Connected();
            phone.Do("tap Tickets validieren", "Gegen alle Veranstaltungen validieren");
            // Picking the second entry filters by performance 102 and stores it as
            // LastScannedPerformanceID. Ticket 0001 belongs to 101 and is refused, while 0004 is
            // valid for 102.
            phone.Do("pick 2", "Auswahl: 102 | Stadthalle");
            Assert.Equal("102", Setting("LastScannedPerformanceID"));
            phone.Do("scan AAAA-BBBB-CCCC-0001", "AAAA-BBBB-CCCC-0001 | Falsche Veranstaltung!");
            phone.Do("scan AAAA-BBBB-CCCC-0004", Green + " 0 | 102 | AAAA-BBBB-CCCC-0004");

            phone.Do("back", "<Datenschutz>");
            // Reopening the page restores the stored filter and says so.
            phone.Do("tap Tickets validieren", "Konfiguration wiederhergestellt");
            Assert.Contains("Auswahl: 102 | Stadthalle", phone.Screen);
        }

        [Fact]
        public void ANewDeviceNameOrAStoppedServerGiveAGrayRow()
        {
            var phone = Connected();
            // After the rename the hash no longer matches the registration, so the filter list is
            // empty and scans are gray with "Authentifizierungsfehler".
            Environment.SetEnvironmentVariable("DEVICE_MODEL", "Galaxy S9");
            phone.Start();
            phone.Do("ok", "<Datenschutz>");
            phone.Do("tap Tickets validieren", "Kein Veranstaltungsfilter verfügbar (0)");
            phone.Do("scan AAAA-BBBB-CCCC-0001", Gray + " 0 | ✔ | AAAA-BBBB-CCCC-0001 | Authentifizierungsfehler");

            // Once the server is stopped, scans fail with "Kommunikationsfehler". Setting the
            // field to null keeps the next StartServer from stopping it again.
            server.StopAsync().Wait();
            phone.Do("scan AAAA-BBBB-CCCC-0002", Gray + " 0 | ✔ | AAAA-BBBB-CCCC-0002 | Kommunikationsfehler");
            server = null;
        }

        [Fact]
        public void AServerWithoutSystemVersionValidatesSeatAllocations()
        {
            var phone = Connected(withoutSystemVersion: true);
            // Without a system version the filter is locked and rows show no performance number.
            phone.Do("tap Tickets validieren", "Auswahl: Kein Veranstaltungsfilter verfügbar (gesperrt)");
            // This server mode gives its own messages: valid, check price type, and expired on the
            // second scan.
            phone.Do("scan AAAA-BBBB-CCCC-0001", Green + " 0 | ✔ | AAAA-BBBB-CCCC-0001 | Ticket gültig!");
            phone.Do("scan AAAA-BBBB-CCCC-0002", Orange + " 0 | ✔ | AAAA-BBBB-CCCC-0002 | Erlösart prüfen!");
            phone.Do("scan AAAA-BBBB-CCCC-0001", Red + " 0 | ✔ | AAAA-BBBB-CCCC-0001 | Ticket abgelaufen!");
        }
    }
}
