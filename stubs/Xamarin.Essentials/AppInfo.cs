// Stand-in for Xamarin.Essentials' AppInfo: the served package throws outside a real platform.
// It reads versionName and versionCode from the AndroidManifest.xml beside the app; both are
// null where there is none.
using System;
using System.IO;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static string Manifest(string attribute)
        {
            var path = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
            return File.Exists(path)
                ? (string)XDocument.Load(path).Root.Attribute(XName.Get(attribute, "http://schemas.android.com/apk/res/android"))
                : null;
        }

        public static Version Version => Manifest("versionName") is string name ? Version.Parse(name) : null;

        public static string BuildString => Manifest("versionCode");
    }
}
