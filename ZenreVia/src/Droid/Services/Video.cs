/*
 * Registered IVideo service that starts VideoActivity with the url in the "url" extra. It sets no
 * NewTask flag, so it depends on Forms.Context being an activity.
 */
using Android.Content;
using ZenreVia.Services;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.Video))]
namespace ZenreVia.Droid.Services
{
    public class Video : IVideo
    {
        public void Open(string url)
        {
            Intent intent = new Intent(Forms.Context, typeof(VideoActivity));
            intent.PutExtra("url", url);
            Forms.Context.StartActivity(intent);
        }
    }
}
