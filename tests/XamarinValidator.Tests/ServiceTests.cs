/*
 * Unit tests that hand results straight to the services' completion handlers. Each result is built
 * as event arguments from a result array, an error and a cancel flag, so these tests need no
 * server answer. They check that the services tolerate failed, null and empty results, and that
 * the activation check refuses keys without storing them.
 */
using System;
using System.IO;
using selvoRo.Core.Master.Models;
using selvoRo.Core.Tickets.Models.Transfer;
using Xunit;
using XamarinValidator.Helpers;
using XamarinValidator.Services;

namespace XamarinValidator.Tests
{
    public class ActivationCheckTests
    {
        [Theory]
        [InlineData("123456654321")]            // no dash
        [InlineData("12345-654321")]            // five digits
        [InlineData("123456-654321")]           // first block's digit sum 21 -> 3, not 6
        [InlineData("600000-600000")]           // second block gives 6, not 7
        [InlineData(null)]                      // a null key throws inside and is refused
        public void RefusesAWrongKeyAndStoresNothing(string key)
        {
            // The settings file is removed first, so any ActivationKey found afterwards must come
            // from this call.
            File.Delete(TestSetup.SettingsFile);

            // A refused key leaves ActivationKeySettings at "unbekannt" and writes no
            // ActivationKey entry to the file.
            Assert.False(new ActivationCheck().CheckActivation(key));
            Assert.Equal("unbekannt", Settings.ActivationKeySettings);
            Assert.DoesNotContain("ActivationKey", File.Exists(TestSetup.SettingsFile) ? File.ReadAllText(TestSetup.SettingsFile) : "");
        }
    }

    public class TicketserverConnectionServiceTests
    {
        /// <summary>
        /// The URL has no server behind it; only the handlers are exercised.
        /// </summary>
        static TicketserverConnectionService Service() => new TicketserverConnectionService("https://127.0.0.1:1");

        [Fact]
        public void HandsOnAnEmptyArrayForAFailedNullOrEmptyAnswer()
        {
            var service = Service();
            SmartDevicePerformance[] handedOn = null;
            service.GetPerformancesForDeviceCompleted += performances => handedOn = performances;

            // An error, a null result and an empty array are each handed on as a non-null empty
            // array.
            foreach (var args in new[]
            {
                new GetPerformancesForDeviceCompletedEventArgs(null, new TimeoutException(), false, null),
                new GetPerformancesForDeviceCompletedEventArgs(new object[] { null }, null, false, null),
                new GetPerformancesForDeviceCompletedEventArgs(new object[] { new SmartDevicePerformance[0] }, null, false, null),
            })
            {
                handedOn = null;
                service.ClientOnGetPerformancesForDeviceCompleted(null, args);
                Assert.NotNull(handedOn);
                Assert.Empty(handedOn);
            }

            var today = new[] { new SmartDevicePerformance { TicketServerPerformanceId = 7 } };
            service.ClientOnGetPerformancesForDeviceCompleted(null, new GetPerformancesForDeviceCompletedEventArgs(new object[] { today }, null, false, null));
            // A non-empty result is handed on as the same array instance.
            Assert.Same(today, handedOn);
        }

        [Fact]
        public void CountsAFailedOrNullSystemVersionAsNotCompatible()
        {
            var service = Service();

            // Any non-null version string counts as compatible. A later error or null result
            // clears the flag again, so it reflects only the last answer.
            service.ClientOnSystemVersionCompleted(null, new SystemVersionCompletedEventArgs(new object[] { "2022.1" }, null, false, null));
            Assert.True(service.isServerCompatible);
            service.ClientOnSystemVersionCompleted(null, new SystemVersionCompletedEventArgs(null, new TimeoutException(), false, null));
            Assert.False(service.isServerCompatible);
            service.ClientOnSystemVersionCompleted(null, new SystemVersionCompletedEventArgs(new object[] { null }, null, false, null));
            Assert.False(service.isServerCompatible);
        }
    }

    public class MasterserverConnectionServiceTests
    {
        [Fact]
        public void LeavesPeersNullAfterAFailedCallAndStillRaisesItsEvent()
        {
            var container = new SmartDeviceConfigurationContainer { Data = new SmartDeviceConfiguration { MasterServerUrl = "https://127.0.0.1:1", CustomerName = "Demo" } };
            var service = new MasterserverConnectionService(container);
            GetTicketServersCompletedEventArgs raised = null;
            service.GetTicketServerCompleted += e => raised = e;

            service.ClientOnGetTicketServersCompleted(null, new GetTicketServersCompletedEventArgs(new object[] { new Peer[1] }, null, false, null));
            // A successful result is stored in peers as is, even when its single entry is null.
            Assert.Single(service.peers);

            var failed = new GetTicketServersCompletedEventArgs(null, new TimeoutException(), false, null);
            // A failed call sets peers back to null, yet the event is still raised with the same
            // arguments, so listeners can read the error.
            service.ClientOnGetTicketServersCompleted(null, failed);
            Assert.Null(service.peers);
            Assert.Same(failed, raised);
        }
    }
}
