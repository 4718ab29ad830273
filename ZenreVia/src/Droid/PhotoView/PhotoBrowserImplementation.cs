/*
 * Shows the PhotoBrowser's photos in the image viewer. Local paths are first rewritten to file
 * URIs, then the viewer is built with the overlay as both its overlay and its change listener,
 * starting at StartIndex. The shown viewer is kept in a static field so that Close can dismiss it.
 * Platform.Init must run first so that Platform.Context is set.
 */
using System;
using System.Linq;
using Android.Net;
using Com.Stfalcon.Frescoimageviewer;
using Java.IO;
using ZenreVia.PhotoView;
using Xamarin.Forms;

namespace ZenreVia.Droid.PhotoView
{
    public class PhotoBrowserImplementation : IPhotoBrowser
    {
        protected static ImageViewer _imageViewer;

        public void Show(ZenreVia.PhotoView.PhotoBrowser photoBrowser)
        {
            foreach (var item in photoBrowser.Photos)
            {
                if (item.URL.IndexOf("http") < 0)
                {
                    var uri = global::Android.Net.Uri.FromFile(new Java.IO.File(item.URL));
                    item.URL = uri.ToString();
                }
            }

            ImageViewer.Builder builder = new ImageViewer.Builder(Platform.Context, photoBrowser.Photos.Select(x => x.URL).ToArray());
            ImageOverlayView overlayView = new ImageOverlayView(Platform.Context, photoBrowser);
            builder.SetOverlayView(overlayView);
            // The overlay is also the listener, so its index follows each swipe.
            builder.SetImageChangeListener(overlayView);
            builder.SetStartPosition(photoBrowser.StartIndex);
            _imageViewer = builder.Show();
        }

        public void Close()
        {
            // With nothing shown, Close does nothing. Nulling the field makes a second call a
            // no-op.
            if (_imageViewer != null)
            {
                _imageViewer.OnDismiss();
                _imageViewer.Dispose();
                _imageViewer = null;
            }
        }
    }
}
