// Stand-in for Microsoft.AppCenter, .Analytics and .Crashes (not served by the registry): it
// sends nothing anywhere and writes each event to the device's log (standard output).
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Console.WriteLine("[appcenter] started with " + string.Join(", ", Array.ConvertAll(services, s => s.Name)));
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name)
        {
            Console.WriteLine("[analytics] " + name);
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
    }
}
