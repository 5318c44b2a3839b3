/*
 * Talks to one ticket server through ManagementClient, the SOAP proxy for the IManagement
 * operations, and turns each asynchronous call into a plain event for the UI. The constructor
 * wires every completion handler before starting a SystemVersion request, whose outcome sets
 * isServerCompatible. The public methods only start requests; results arrive later in the ClientOn
 * handlers, which forward them to the matching public event, so a caller subscribes to that event
 * before starting the request.
 */
using System;
using System.ServiceModel;
using selvoRo.Core.Tickets.Models.Transfer;
using XamarinValidator.Helpers;

namespace XamarinValidator.Services
{
    public class TicketserverConnectionService
    {
        public delegate void GetPerformancesForDeviceEvent(SmartDevicePerformance[] performances);
        public delegate void ValidateTicketCodeEvent(ValidateTicketCodeCompletedEventArgs e);
        public delegate void ValidateSeatAllocationEvent(ValidateSeatAllocationCompletedEventArgs e);
        public delegate void RegisterSmartDeviceEvent();

        public event ValidateTicketCodeEvent ValidateTicketCodeCompleted;
        public event RegisterSmartDeviceEvent RegisterSmartDeviceCompleted;
        public event GetPerformancesForDeviceEvent GetPerformancesForDeviceCompleted;

        public event ValidateSeatAllocationEvent ValidateSeatAllocationCompleted;

        private ManagementClient _client;

        /// <summary>
        /// Three states: null while the version request is outstanding, true once a non-null
        /// version came back, and false on an error, a null version or a failure to start the
        /// request.
        /// </summary>
        public bool? isServerCompatible = null;

        private static BasicHttpBinding CreateBasicHttpsConnection()
        {
            var binding = new BasicHttpBinding
            {
                Name = "basicHttpsBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            var TimeOut = new TimeSpan(0, 0, 20);
            binding.SendTimeout = TimeOut;
            binding.OpenTimeout = TimeOut;
            binding.ReceiveTimeout = TimeOut;
            return binding;


        }

        public TicketserverConnectionService(string EndPoint)
        {
            var binding = CreateBasicHttpsConnection();
            // EndPoint is the server base URL, and the SOAP path from Settings is appended to it.
            var endPoint = new EndpointAddress(EndPoint + Settings.InterfaceSettings);
            _client = new ManagementClient(binding, endPoint);
            _client.RegisterSmartDeviceCompleted += ClientOnRegisterSmartDeviceCompleted;
            _client.ValidateSeatAllocationCompleted += ClientOnValidateSeatAllocationCompleted;
            _client.ValidateTicketCodeCompleted += ClientOnValidateTicketCompleted;
            _client.SystemVersionCompleted += ClientOnSystemVersionCompleted;
            _client.GetPerformancesForDeviceCompleted += ClientOnGetPerformancesForDeviceCompleted;

            try
            {
                // Started last so that ClientOnSystemVersionCompleted is already subscribed when
                // the reply arrives.
                _client.SystemVersionAsync();
            }
            catch (Exception)
            {

                isServerCompatible = false;
            }


        }

        public void RegisterSmartDevice(string deviceID, string deviceName, string accessKey)
        {
            _client.RegisterSmartDeviceAsync(deviceID, deviceName, accessKey);
        }

        [Obsolete("This method of validation use old services. Please use ValidateTicket(ticketCode,null,accessKey) in lanlanex.net Version 2022R1 and above!")]
        public void ValidateTicket(string ticketCode, string accessKey)
        {
            // The ticket code is also passed as the user state, so the completion arguments carry
            // the code that the answer belongs to.
            _client.ValidateSeatAllocationAsync(ticketCode, accessKey, ticketCode);
        }

        public void ValidateTicket(string ticketCode, int? performanceID, string accessKey)
        {
            // Here too the code is passed as the user state, letting the subscriber match
            // overlapping validations to their scans.
            _client.ValidateTicketCodeAsync(ticketCode, performanceID, accessKey, ticketCode);
        }

        public void GetPerformancesToday(string accessKey)
        {
            // DateTime.Today is the device's local date at midnight, so which performances count
            // as today depends on the device clock and time zone.
            _client.GetPerformancesForDeviceAsync(DateTime.Today, accessKey);
        }

        public void ClientOnGetPerformancesForDeviceCompleted(object sender, GetPerformancesForDeviceCompletedEventArgs e)
        {
            // An error, a null array and an empty array all reach subscribers as an empty array,
            // so the event always passes an array, never null.
            if (e.Error == null && e.Result != null && e.Result.Length > 0)
            {
                GetPerformancesForDeviceCompleted.Invoke(e.Result);
            }
            else
            {
                GetPerformancesForDeviceCompleted.Invoke(new SmartDevicePerformance[0]);
            }
        }

        public void ClientOnValidateTicketCompleted(object sender, ValidateTicketCodeCompletedEventArgs e)
        {
            ValidateTicketCodeCompleted.Invoke(e);
        }

        public void ClientOnValidateSeatAllocationCompleted(object sender, ValidateSeatAllocationCompletedEventArgs e)
        {
            ValidateSeatAllocationCompleted.Invoke(e);
        }

        public void ClientOnRegisterSmartDeviceCompleted(object sender, EventArgs e)
        {
            RegisterSmartDeviceCompleted.Invoke();
        }


        public void ClientOnSystemVersionCompleted(object sender, SystemVersionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                isServerCompatible = false;
            }
            else
            {
                if(e.Result != null)
                {
                    isServerCompatible = true;
                }
                else
                {
                    isServerCompatible = false;
                }
            }
           
        }
    }
}
