// Stand-in for Plugin.DeviceInfo (not served by the registry): the device stand-in's model,
// platform and Android version.
using Android.OS;

namespace Plugin.DeviceInfo
{
    public enum Platform
    {
        Android,
    }

    public class DeviceInfoImplementation
    {
        public string Model => Build.Model;
        public Platform Platform => Platform.Android;
        public string Version => Build.VERSION.Release;
    }

    public static class CrossDeviceInfo
    {
        public static DeviceInfoImplementation Current { get; } = new DeviceInfoImplementation();
    }
}
