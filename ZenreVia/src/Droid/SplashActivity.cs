using Android.App;
using Android.Content;
using Android.OS;

namespace ZenreVia.Droid
{
    /// <summary>
    /// The app's entry on the launcher: it starts MainActivity, which is no launcher itself, and closes.
    /// </summary>
    [Activity(Label = "泰微课", Theme = "@style/MyTheme", MainLauncher = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }
    }
}
