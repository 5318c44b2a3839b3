/*
 * Hosts the Xamarin.Forms app in a portrait activity that keeps the screen on. It also starts App
 * Center analytics and crash reporting and routes back presses through the popup plugin. A static
 * counter, raised by ActivityStarted and lowered by ActivityStopped, decides in OnStop whether the
 * activity finishes itself. Each stop also empties the app's cache directory recursively.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Util;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System.Net;
using System.IO;
using Xamarin.Forms.Platform.Android;

namespace XamarinValidator.Droid
{
    [Activity(Label = "XamarinValidator.Droid", Icon = "@drawable/icon", Theme = "@style/MyTheme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {

        /// <summary>
        /// Holds starts minus stops. Zero means no more starts than stops have been recorded.
        /// </summary>
        static int count;

        public static bool CameFromMyApplication()
        {
            return count != 0;
        }

        public static void ActivityStarted()
        {
            count++;
        }

        public static void ActivityStopped()
        {
            count--;
        }

        /// <summary>
        /// Order matters here: the screen flag, popup init and tab and toolbar layouts are set
        /// before base.OnCreate, and Forms is initialized before the App is loaded.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // Initialize App Center
            this.InitAppCenter();

            //Desliga a gravação de cache do webservice
            ServicePointManager.DnsRefreshTimeout = 0;
            this.Window.SetFlags(Android.Views.WindowManagerFlags.KeepScreenOn, Android.Views.WindowManagerFlags.KeepScreenOn);
            Rg.Plugins.Popup.Popup.Init(this);
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            base.OnCreate(bundle);

            Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(new App());
        }

        protected override void OnStop()
        {
            // With the counter at zero the activity ends itself when it stops. The cache is still
            // trimmed and base.OnStop still runs.
            if (!CameFromMyApplication())
                this.Finish();

            try
            {
                TrimCache(this);
            }
            catch (Java.Lang.Exception excp)
            {
                excp.PrintStackTrace();
            }

            base.OnStop();
        }

        public override void OnBackPressed()
        {
            // An open popup gets the first chance to handle back, and the base handler runs only
            // through the callback.
            Rg.Plugins.Popup.Popup.SendBackPressed(() => base.OnBackPressed());
        }

        /// <summary>
        /// Inicializa o AppCenter
        /// </summary>
        private void InitAppCenter()
        {
            try
            {
                AppCenter.Start("YOUR_APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));
            }
            catch (Java.Lang.Exception excp)
            {
                excp.PrintStackTrace();
            }
        }

        /// <summary>
        /// Deletes the cache directory and everything in it. Errors are printed, not thrown, so
        /// OnStop continues.
        /// </summary>
        public static void TrimCache(Context context)
        {
            try
            {
                Java.IO.File dir = context.CacheDir.AbsoluteFile;
                if (dir != null && dir.IsDirectory)
                {
                    DeleteDir(dir);
                }
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Works depth-first: children go before their parent, and the walk stops with false at the
        /// first failed delete. For a plain file the loop is skipped and Delete removes it. For
        /// example, cache/a/b.txt deletes b.txt, then a, then cache.
        /// </summary>
        public static bool DeleteDir(Java.IO.File dir)
        {
            if (dir != null && dir.IsDirectory)
            {
                String[] children = dir.List();
                for (int i = 0; i < children.Length; i++)
                {
                    bool success = DeleteDir(new Java.IO.File(dir, children[i]));
                    if (!success)
                    {
                        return false;
                    }
                }
            }
            // The directory is now empty so delete it
            return dir.Delete();
        }
    }
}
