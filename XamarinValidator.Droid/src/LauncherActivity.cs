using Android.App;
using Android.OS;

namespace XamarinValidator.Droid
{
    /// <summary>
    /// The activity Android starts from the launcher: it starts MainActivity and closes.
    /// </summary>
    [Activity(Label = "Ticketvalidator", Icon = "@drawable/icon", Theme = "@style/MyTheme", MainLauncher = true)]
    public class LauncherActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            StartActivity(typeof(MainActivity));
            Finish();
        }
    }
}
