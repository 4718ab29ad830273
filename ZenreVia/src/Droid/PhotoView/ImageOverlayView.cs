/*
 * A layout drawn over the image viewer that shows up to three buttons: action, download and QR.
 * Each button is kept only if the matching PhotoBrowser callback is set when the view is built,
 * and a click passes the index of the image on screen to that callback. The viewer reports page
 * changes through OnImageChange, which updates the index the click handlers read. A callback
 * assigned after construction does not bring back a hidden button.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Stfalcon.Frescoimageviewer;

namespace ZenreVia.Droid.PhotoView
{
    public class ImageOverlayView : RelativeLayout, ImageViewer.IOnImageChangeListener
    {
        protected ImageButton btnAction;
        protected ZenreVia.PhotoView.PhotoBrowser _photoBrowser;
        protected ImageButton btnDownload;
        protected Button btnQr;
        /// <summary>
        /// Holds 0 until the viewer first reports a change, so a click before any swipe sends index
        /// 0.
        /// </summary>
        protected int _currentIndex;

        public ImageOverlayView(Context context, ZenreVia.PhotoView.PhotoBrowser photoBrowser)
            : base(context)
        {
            _photoBrowser = photoBrowser;
            init();
        }

        protected void init()
        {
            // Passing this as the root attaches the inflated buttons to the overlay itself, so
            // FindViewById on the returned view finds them.
            var view = Inflate(Context, Resource.Layout.image_overlay_view, this);

            btnAction=view.FindViewById<ImageButton>(Resource.Id.btnAction);
            btnDownload = view.FindViewById<ImageButton>(Resource.Id.btnDownload);
            btnQr = view.FindViewById<Button>(Resource.Id.btnQr);

            if (_photoBrowser.ActionButtonPressed!=null)
            {
                // The handler reads _currentIndex at click time rather than at construction, and
                // ?.Invoke makes a click do nothing if the callback is cleared later.
                btnAction.Click += (o, e) => _photoBrowser.ActionButtonPressed?.Invoke(_currentIndex);
            }
            else
            {
                btnAction.Visibility = ViewStates.Gone;
            }

            if (_photoBrowser.DownloadButtonPressed != null)
            {
                btnDownload.Click += (o, e) => _photoBrowser.DownloadButtonPressed?.Invoke(_currentIndex);
            }
            else
            {
                btnDownload.Visibility = ViewStates.Gone;
            }

            if (_photoBrowser.QrButtonPressed != null)
            {
                btnQr.Click += (o, e) => _photoBrowser.QrButtonPressed?.Invoke(_currentIndex);
            }
            else
            {
                btnQr.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// p0 is the index of the image now shown; it is stored for the button handlers.
        /// </summary>
        public void OnImageChange(int p0)
        {
            _currentIndex = p0;
        }
    }
}
