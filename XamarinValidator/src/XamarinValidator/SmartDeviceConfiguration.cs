/*
 * Plain settings record for a customer, holding multicast address and port, master server URL and
 * access key, and an encryption key.
 */
namespace XamarinValidator
{
    public class SmartDeviceConfiguration
    {
        public string CustomerName { get; set; }
        public string MulticastAddress { get; set; }
        /// <summary>
        /// The port is kept as text, so callers must parse it themselves.
        /// </summary>
        public string MulticastPort { get; set; }
        public string MasterServerAccessKey { get; set; }
        public string EncryptionKey { get; set; }
        public string MasterServerUrl { get; set; }

    }
}
