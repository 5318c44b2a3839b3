/*
 * End-to-end tests that drive the app through a simulated phone. Start launches it, optionally
 * seeding stored settings as "name=value" strings. Do sends a text command such as "tap", "type",
 * "back" or "ok" and returns the rendered screen once the given text shows; Run sends a command
 * without waiting. Assertions then read stored settings through Setting or Settings, the activity
 * stack, and the shared Log, whose "[sound]" lines carry the played file name as their third
 * space-separated word. The main page is recognised by its "<Datenschutz>" entry, an open popup by
 * "-- Popup --" and an alert by "!!".
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using ixdefen.SearchTicket;
using Rg.Plugins.Popup.Services;
using selvoRo.Core.Shared.Models.TransferModels;
using Services.Master;
using Xunit;
using XamarinValidator.Droid;
using XamarinValidator.Helpers;
using static XamarinValidator.Tests.TestSetup;

namespace XamarinValidator.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartStoresTheDeviceAndAsksForTheActivation()
        {
            // With no seeded settings the app is not activated, so the first screen is the login
            // popup over the main page.
            var screen = Start().WaitFor("ANMELDEN");

            Assert.Contains("<Tickets validieren>", screen);
            Assert.Contains("-- Popup --", screen);
            // The stored name is "<model> - Android <release>", built from the default simulated
            // model and release.
            Assert.Equal("Pixel 3 - Android 9", Setting("DeviceName"));
            Assert.NotEmpty(Setting("DeviceUUID"));
        }

        [Fact]
        public void ANewDeviceNameIsToldOnceAndTheIdentifierKept()
        {
            // The seeded name matches the default model, so only the DEVICE_MODEL change made
            // before the second Start makes it stale.
            Start("DeviceUUID=ID-1", "DeviceName=Pixel 3 - Android 9", "PeerUrl=https://127.0.0.1:8443", "Activation=True");
            Environment.SetEnvironmentVariable("DEVICE_MODEL", "Galaxy S9");
            Phone.Start();

            // On restart the new model no longer matches the stored name, which is rewritten and
            // reported once in an alert.
            Assert.Contains("!! Gerätename geändert", Phone.WaitFor("Gerätename geändert"));
            Assert.Equal("Galaxy S9 - Android 9", Setting("DeviceName"));
            // Only the name is rewritten; the seeded identifier is kept.
            Assert.Equal("ID-1", Setting("DeviceUUID"));
            Phone.Do("ok", "<Datenschutz>");
            // After the alert is dismissed, the stored name matches again, so no second alert
            // appears.
            Assert.DoesNotContain("!!", Phone.Settle());
        }
    }

    public class ActivationTests
    {
        [Fact]
        public void EachWayOutOfThePopupGivesItsMessageAndLeavesTheAppNotActivated()
        {
            var phone = Start();
            // Tapping ANMELDEN with both fields empty gives the generic failure message.
            phone.Do("tap ANMELDEN", "Anmeldung fehlgeschlagen!");
            // Each popup must close before the next attempt opens it again from the main page.
            WaitUntilGone(phone, "Popup");

            phone.Do("tap Tickets validieren", "ANMELDEN");
            phone.Run("type Benutzername 123456");
            phone.Run("type Passwort 654321");
            // A well-formed but unknown user and password give their own message.
            phone.Do("tap ANMELDEN", "Benutzername oder Passwort unbekannt!");
            WaitUntilGone(phone, "Popup");

            phone.Do("tap Tickets validieren", "ANMELDEN");
            // Back while the popup is open cancels the sign-in rather than leaving the app.
            phone.Do("back", "Anmeldung abgebrochen!");
            WaitUntilGone(phone, "Popup");

            // None of the three exits activates the app, the key keeps its default "unbekannt",
            // and a failure line is written to the log.
            Assert.False(Settings.ActivationSettings);
            Assert.Equal("unbekannt", Settings.ActivationKeySettings);
            WaitForLog("Device activation failed");
        }
    }

    public class SettingsPageTests
    {
        [Fact]
        public void ShowsTheDeviceAndStoresItsChoices()
        {
            var phone = Start("DeviceUUID=ID-1", "PeerUrl=https://127.0.0.1:8443", "Activation=True");
            // Version and build come from versionName and versionCode in the manifest read by
            // AppInfo and are shown as "name (code)".
            var screen = phone.Do("tap Einstellungen", "Lizenz: unbekannt");
            foreach (var line in new[] { "Version: 1.0 (1)", "Gerät: Pixel 3 - Android 9", "ID: ID-1", "Verknüpft mit: https://127.0.0.1:8443", "Scans: 0", "Ø Validierungszeit: 0ms", "(an) Scanbestätigung" })
                Assert.Contains(line, screen);

            phone.Do("toggle Scanbestätigung", "(aus) Scanbestätigung");
            // Removing the linked server deletes PeerUrl from the stored settings, not just from
            // the screen.
            phone.Do("tap Entfernen", "Kein Ticketserver verknüpft!");
            Assert.Null(Setting("PeerUrl"));

            // A restart shows that the switched-off confirmation was stored.
            phone.Start();
            phone.Do("tap Einstellungen", "(aus) Scanbestätigung");
            // Resetting clears the activation and returns to the login popup.
            phone.Do("tap Zurücksetzen", "ANMELDEN");
            Assert.Equal("False", Setting("Activation"));
        }

        [Fact]
        public void TheSoundTestPlaysTheFourSoundsEachWithItsAlert()
        {
            var phone = Start("Activation=True");
            phone.Do("tap Einstellungen", "Lizenz");
            // Each "ok" closes one alert and plays the next sound; the final "ok" closes the
            // fourth alert.
            phone.Do("tap Test", "Soundcheck 1");
            foreach (var next in new[] { "Soundcheck 2", "Soundcheck 3", "Soundcheck 4" })
                phone.Do("ok", next);
            phone.Run("ok");

            // The order of the "[sound]" lines shows the four sounds play in a fixed order.
            var played = Log.ToString().Split('\n').Where(l => l.StartsWith("[sound]")).ToArray();
            Assert.Equal(new[] { "App_ScanSound.wav", "App_ValidSound.wav", "App_DiscountSound.wav", "App_WrongSound.wav" },
                played.Select(l => l.Split(' ')[2]));
        }

        /// <summary>
        /// The discount sound plays only when WarningSound is on. With WarningSound off and
        /// ValidSound on, the valid sound plays instead. With both off nothing plays, so
        /// SingleOrDefault yields null. SingleOrDefault also fails the test if more than one sound
        /// was played.
        /// </summary>
        [Theory]
        [InlineData(true, true, "App_DiscountSound.wav")]
        [InlineData(false, true, "App_ValidSound.wav")]
        [InlineData(false, false, null)]
        public void TheDiscountSoundFallsBackToTheValidSound(bool warning, bool valid, string expected)
        {
            Start("Activation=True", "WarningSound=" + warning, "ValidSound=" + valid);

            new PlaySounds().playDiscountSound();

            Assert.Equal(expected, Log.ToString().Split('\n').Where(l => l.StartsWith("[sound]")).Select(l => l.Split(' ')[2]).SingleOrDefault());
        }
    }

    public class LeavingTests
    {
        [Fact]
        public void HomeEmptiesTheCacheAndFinishesTheApp()
        {
            var phone = Start("Activation=True");
            var cache = Path.Combine(Folder, "data", "cache");
            // A nested file shows that clearing the cache removes whole subtrees.
            Directory.CreateDirectory(Path.Combine(cache, "web", "img"));
            File.WriteAllText(Path.Combine(cache, "web", "img", "a.png"), "x");

            // Home leaves for the launcher screen "(Startbildschirm)".
            phone.Do("home", "(Startbildschirm)");
            // Both the cache folder and MainActivity must be gone afterwards.
            Assert.False(Directory.Exists(cache));
            Assert.DoesNotContain(ActivityTaskStack.Activities, a => a is MainActivity);
        }

        [Fact]
        public void DeleteDirStopsAtWhatItCannotDelete()
        {
            // A path that does not exist returns false. A plain file is deleted and returns true,
            // so DeleteDir accepts files as well as folders.
            Assert.False(MainActivity.DeleteDir(new Java.IO.File(Path.Combine(Folder, "missing"))));
            var file = Path.Combine(Folder, "plain.txt");
            File.WriteAllText(file, "x");
            Assert.True(MainActivity.DeleteDir(new Java.IO.File(file)));
        }

        [Fact]
        public void BackReachesAnOpenPopupFirst()
        {
            var phone = Start("Activation=True");
            phone.Do("tap Einstellungen", "Lizenz");
            phone.Do("tap Zurücksetzen", "ANMELDEN");

            // With a popup open, back closes the popup, and MainActivity stays on the stack
            // without finishing.
            phone.Do("back", "Anmeldung abgebrochen!");
            Assert.Contains(ActivityTaskStack.Activities, a => a is MainActivity && !a.IsFinishing);
        }
    }

    public class AndroidDeviceTests
    {
        [Fact]
        public void TheIdentifierComesFromThePhoneBelowLevel29AndIsRandomFrom29()
        {
            // The variable is typed as the interface so the test calls GetIdentifier through
            // IDevice.
            Helpers.IDevice device = new AndroidDevice();
            var identifier = device.GetIdentifier();
            // Repeated calls on one instance return the same value.
            Assert.Equal(identifier, device.GetIdentifier());
            // Below level 29 the value is an upper-case hexadecimal UUID.
            Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", identifier);
            // Below level 29 the result follows the phone's ANDROID_ID, so another ID gives
            // another identifier. The variable is cleared before the assertion so a failure cannot
            // carry it into later tests.
            Environment.SetEnvironmentVariable("DEVICE_ANDROID_ID", "5a2c0e1f9b3d7a11");
            var otherDevice = device.GetIdentifier();
            Environment.SetEnvironmentVariable("DEVICE_ANDROID_ID", null);
            Assert.NotEqual(identifier, otherDevice);

            Environment.SetEnvironmentVariable("DEVICE_SDK", "29");
            try
            {
                // From level 29 a new AndroidDevice returns the same value as the earlier
                // instance, so the identifier is kept across instances.
                Assert.Equal(device.GetIdentifier(), new AndroidDevice().GetIdentifier());
                // The pattern requires a version 4 UUID: the third group starts with 4 and the
                // fourth with 8, 9, A or B.
                Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-4[0-9A-F]{3}-[89AB][0-9A-F]{3}-[0-9A-F]{12}$", device.GetIdentifier());
            }
            finally
            {
                // The level is cleared even when an assertion throws, so other tests run at the
                // default level.
                Environment.SetEnvironmentVariable("DEVICE_SDK", null);
            }
        }
    }

    public class SearchTicketResultPageTests
    {
        [Fact]
        public void FillsItsLabelsFromThePassbook()
        {
            Start("Activation=True");
            var data = new PassbookDataDto { BarCode = "AAAA-BBBB-CCCC-0001", Block = "Parkett", EventName = "Sommerkonzert", SeatNumber = "7", Latitude = 52.5m };
            // The page is built through Looper.Invoke and then pushed as a popup; the second
            // argument is the serial number it shows.
            var page = Android.OS.Looper.Invoke(() => new SearchTicketResultPage(new PassbookTransferModel { Data = data }, "SN-1"));
            PopupNavigation.PushAsync(page);

            var screen = Phone.WaitFor("SN-1");
            // The decimal Latitude 52.5m must appear as the text "52.5".
            foreach (var text in new[] { "AAAA-BBBB-CCCC-0001", "Parkett", "Sommerkonzert", "52.5" })
                Assert.Contains(text, screen);

            // A null transfer model does not throw, and LabelBlock falls back to "-".
            var empty = Android.OS.Looper.Invoke(() => new SearchTicketResultPage(null, "SN-2"));
            Assert.Equal("-", Xamarin.Forms.NameScopeExtensions.FindByName<Xamarin.Forms.Label>(empty, "LabelBlock").Text);
        }
    }

    public class ErrorReportingTests
    {
        /// <summary>
        /// The subclass exposes HandleError so the test can call it directly.
        /// </summary>
        class Service : GeneralClientService
        {
            public void Fail(Exception e) => HandleError(e);
        }

        [Fact]
        public void AServiceErrorIsShownByTheApp()
        {
            var phone = Start("Activation=True");
            var service = new Service();

            // A null exception is handled without throwing. The following real exception sets
            // ErrorMessage and shows "Fehler: " followed by its message as an alert.
            service.Fail(null);
            service.Fail(new InvalidOperationException("Keine Verbindung"));

            Assert.Equal("Keine Verbindung", service.ErrorMessage);
            Assert.Contains("!! Fehler: Keine Verbindung", phone.WaitFor("Keine Verbindung"));
        }
    }
}
