/*
 * Stores the Android context used by the photo viewer, initializes Fresco with it and registers
 * PhotoBrowserImplementation. It must run before any Show call.
 */
using Android.Content;
using Com.Facebook.Drawee.Backends.Pipeline;
using Xamarin.Forms;

namespace ZenreVia.Droid.PhotoView
{
    public class Platform
    {
        public static Context Context { get; set; }

        public static void Init(Context context)
        {
            Context = context;
            Fresco.Initialize(Context);
            DependencyService.Register<PhotoBrowserImplementation>();
        }
    }
}
