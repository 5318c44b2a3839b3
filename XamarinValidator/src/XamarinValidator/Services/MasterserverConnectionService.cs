/*
 * Asks a master server over SOAP for the ticket servers that belong to a customer and keeps the
 * answer in peers. The constructor builds the client and subscribes the completion handler.
 * GetTicketServer starts the asynchronous request, and the handler stores the result before
 * raising GetTicketServerCompleted. Callers therefore subscribe before calling GetTicketServer and
 * read peers in or after that event.
 */
using System;
using System.ServiceModel;
using selvoRo.ServiceContract.Tickets.Models;
using XamarinValidator.Helpers;
using selvoRo.Core.Master.Models;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;

namespace XamarinValidator.Services
{
    public class MasterserverConnectionService
    {
        public delegate void RegisterTicketserver(GetTicketServersCompletedEventArgs a);
        public event RegisterTicketserver GetTicketServerCompleted;

        private ManagementRegistryServiceClient _client;
        private BasicHttpBinding _binding;

        private BasicHttpBinding CreateBasicHttpsConnection()
        {
            // The size limits are raised to int.MaxValue so the binding's default size cap does
            // not reject a large peer list.
            _binding = new BasicHttpBinding
            {
                Name = "basicHttpsBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue
            };
            // Transport security means the endpoint address must use HTTPS.
            _binding.Security.Mode = BasicHttpSecurityMode.Transport;
            // Twenty seconds each for opening, sending and waiting for the reply.
            var TimeOut = new TimeSpan(0, 0, 20);
            _binding.SendTimeout = TimeOut;
            _binding.OpenTimeout = TimeOut;
            _binding.ReceiveTimeout = TimeOut;
            return _binding;
        }

        private BasicHttpBinding binding;

        private int counter = 0;

        private SmartDeviceConfigurationContainer containerCache;
        private Peer[] _peers;
        public Peer[] peers => _peers;

        public MasterserverConnectionService(SmartDeviceConfigurationContainer container)
        {
            containerCache = container;
            binding = CreateBasicHttpsConnection();
            // The master server base URL from the container, then the SOAP path from Settings,
            // then a query parameter that carries the counter value.
            var endPoint = new EndpointAddress(container.Data.MasterServerUrl + Settings.InterfaceSettings+"?uselessparam="+counter.ToString());
            counter++;
            _client = new ManagementRegistryServiceClient(binding, endPoint);
            _client.GetTicketServersCompleted += ClientOnGetTicketServersCompleted;
        }
        
        public void GetTicketServer(SmartDeviceConfigurationContainer container)
        {
            _client.GetTicketServersAsync(container.Data.CustomerName, container.Data.MasterServerAccessKey);
        }

        public void ClientOnGetTicketServersCompleted(object sender, GetTicketServersCompletedEventArgs e)
        {
            try
            {
                // Reading Result throws if the call failed or was cancelled, so peers becomes null
                // in that case while the event still fires with the raw arguments.
                _peers = e.Result;
            }
            catch (Exception)
            {

                _peers = null;
            }
            
            GetTicketServerCompleted.Invoke(e);
        }
    }
}
