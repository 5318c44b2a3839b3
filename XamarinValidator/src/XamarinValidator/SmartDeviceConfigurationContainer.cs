/*
 * Pairs a device configuration with a checksum string; nothing here computes or checks it.
 */
namespace XamarinValidator
{
    public class SmartDeviceConfigurationContainer
    {
        public SmartDeviceConfiguration Data { get; set; }
        
        public string Checksum { get; set; }

    }
}
