/*
 * Hosts a FullScreenVideoView for the "url" extra and passes the activity's lifecycle to it: it
 * pauses and resumes with OnPause and OnResume, and it is released in OnDestroy.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZenreVia.Droid.Widget;

namespace ZenreVia.Droid
{
    /// <summary>
    /// Plays the video of the "url" extra full screen; back releases the player and closes.
    /// </summary>
    [Activity(Theme = "@style/MyTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class VideoActivity : Activity
    {
        /// <summary>
        /// Orientation and screen size changes are declared as handled, so rotation keeps this
        /// activity and its player instead of recreating them.
        /// </summary>
        FullScreenVideoView videoView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            videoView = new FullScreenVideoView(this);
            SetContentView(videoView);
            videoView.SetUrl(Intent.GetStringExtra("url"));
            videoView.Start();
        }

        protected override void OnPause()
        {
            base.OnPause();
            videoView.Pause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            videoView.Resume();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            videoView.Release();
        }

        public override void OnBackPressed()
        {
            // The view gets the back press first; only when it reports that it did not handle it
            // does the activity close.
            if (!videoView.OnBackPressed())
            {
                base.OnBackPressed();
            }
        }
    }
}
