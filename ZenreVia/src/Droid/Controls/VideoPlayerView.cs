/*
 * Android view that plays a video from a URI string inside a black, full-size RelativeLayout,
 * stacking a VideoView, a corner image and a centered progress spinner. Construction creates the
 * video view first, then a media controller anchored to it, then the spinner. SetSource shows the
 * spinner and loads the URI, and the Prepared handler records the video size, hides the spinner
 * and starts playback. The custom controller reports each show and hide through an event, which
 * toggles the corner image, and buffering info toggles both spinner and image.
 */
using System;
using Android.Content;
using Android.App;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Android.Widget;
using Android.Util;

namespace ZenreVia.Droid.Controls
{
    public class VideoPlayerView : RelativeLayout
    {
        private VideoView _videoView;
        private ProgressBar progressBar;
        private MyMediaController mediaController;

        /// <summary>
        /// False from SetSource until the Prepared handler runs.
        /// </summary>
        private bool _prepared;
        private static Activity _context;
        private double playerHeight;
        private bool hasScrollView;
        private ImageView imageView;

        private static double deviceWidth;
        private static double deviceHeight;
        /// <summary>
        /// Pixel size of the current video, filled in by the Prepared handler only when its sender
        /// is a MediaPlayer.
        /// </summary>
        private int videoWidth;
        private int videoHeight;
        private static Android.Content.PM.ScreenOrientation currentScreenOrientation;

        public event EventHandler<bool> FullScreenStatusChanged;

        #region ctor

        public VideoPlayerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }

        public VideoPlayerView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Init();
        }

        public VideoPlayerView(Context context)
            : base(context)
        {
            Init();
        }

        /// <summary>
        /// Order matters: InitMediaController anchors to _videoView, so the video view must exist
        /// before the controller is built.
        /// </summary>
        void Init()
        {
            LayoutParameters = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            SetPadding(0, 0, 0, 0);
            SetBackgroundColor(Android.Graphics.Color.Black);
            InitVideoView();
            InitMediaController();
            InitProgressBar();
        }
        void InitVideoView()
        {
            _videoView = new VideoView(Context);
            // Keeps the display awake while the video surface exists.
            _videoView.Holder.SetKeepScreenOn(true);
            _videoView.Prepared += videoView_Prepared;
            _videoView.Error += videoView_Error;
            _videoView.Completion += videoView_Completion;
            _videoView.Info += videoView_Info;

            RelativeLayout.LayoutParams layoutParamsControl = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            layoutParamsControl.AddRule(LayoutRules.CenterInParent);
            _videoView.LayoutParameters = layoutParamsControl;
            AddView(_videoView);

            // Button sizes are given in dp and converted to pixels. At density 2.0, the 40 dp
            // button becomes 80 pixels and the 30 dp margins become 60 pixels.
            var context = Xamarin.Forms.Forms.Context;
            var density = context.Resources.DisplayMetrics.Density;

            var buttonWidth = (int)(40 * density);
            var buttonHeight = (int)(40 * density);
            var buttonTop = (int)(30 * density);
            var buttonRight = (int)(30 * density);
            imageView = new ImageView(Context);
            imageView.SetImageResource(Resource.Drawable.exit_fullscreen);
            layoutParamsControl = new RelativeLayout.LayoutParams(buttonWidth, buttonHeight);
            layoutParamsControl.SetMargins(0, buttonTop, buttonRight, 0);
            layoutParamsControl.AddRule(LayoutRules.AlignParentRight);
            imageView.LayoutParameters = layoutParamsControl;
            AddView(imageView);
            imageView.Click += (a, b) =>
            {
            };
        }
        private void InitMediaController()
        {
            mediaController = new MyMediaController(Context, false);
            mediaController.VisibilityChange += MediaController_VisibilityChange;
            // Anchoring to the video view positions the controller over it.
            mediaController.SetAnchorView(_videoView);
            _videoView.SetMediaController(mediaController);
        }
        void InitProgressBar()
        {
            progressBar = new ProgressBar(Context);
            // Hidden until SetSource starts loading, and shown again whenever buffering starts.
            progressBar.Indeterminate = false;
            progressBar.Visibility = ViewStates.Invisible;
            // 100 by 100 raw pixels, not scaled by density.
            RelativeLayout.LayoutParams layoutParamsControl = new RelativeLayout.LayoutParams(100, 100);
            layoutParamsControl.AddRule(LayoutRules.CenterInParent);
            AddView(progressBar, layoutParamsControl);
        }
        #endregion ctor

        /// <summary>
        /// A null or blank source is ignored and the current video is kept. Otherwise the method
        /// clears the prepared flag, shows the spinner and passes the parsed URI to the VideoView,
        /// which prepares and then raises Prepared. Java exceptions thrown while parsing or loading
        /// are caught and dropped.
        /// </summary>
        public void SetSource(string source)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(source))
                {
                    return;
                }
                _prepared = false;
                progressBar.Visibility = ViewStates.Visible;
                _videoView.SetVideoURI(Android.Net.Uri.Parse(source));
                _videoView.RequestFocus();
            }
            catch (Java.Lang.Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors the controller's visibility onto the corner image: true shows it and false hides
        /// it.
        /// </summary>
        private void MediaController_VisibilityChange(object sender, bool value)
        {
            if (imageView != null)
            {
                imageView.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
            }
        }
        private void videoView_Prepared(object sender, EventArgs e)
        {
            // If the sender is not a MediaPlayer, the previous width and height are kept.
            var player = sender as MediaPlayer;
            if (player != null)
            {
                videoWidth = player.VideoWidth;
                videoHeight = player.VideoHeight;
            }
            progressBar.Visibility = ViewStates.Invisible;
            _prepared = true;
            // Playback starts as soon as preparation finishes, with no separate play call.
            _videoView.Start();
        }
        private void videoView_Info(object sender, Android.Media.MediaPlayer.InfoEventArgs e)
        {
            // Any info code other than BufferingStart hides the spinner, so every later info event
            // clears it.
            progressBar.Visibility = e.What == MediaInfo.BufferingStart ? ViewStates.Visible : ViewStates.Invisible;
            if (imageView != null)
            {
                // The corner image follows the same rule, so it can be hidden after buffering even
                // while the controller is showing.
                imageView.Visibility = e.What == MediaInfo.BufferingStart ? ViewStates.Visible : ViewStates.Invisible;
            }
        }
        private void videoView_Completion(object sender, EventArgs e)
        {

        }

        private void videoView_Error(object sender, MediaPlayer.ErrorEventArgs e)
        {
        }
    }
    /// <summary>
    /// MediaController that raises VisibilityChange after each Show or Hide, passing true when
    /// shown and false when hidden.
    /// </summary>
    class MyMediaController : MediaController
    {
        public event EventHandler<bool> VisibilityChange;
        /// <summary>
        /// useFastForward is passed to the base controller; VideoPlayerView passes false.
        /// </summary>
        public MyMediaController(Context context, bool useFastForward)
            : base(context, useFastForward)
        {
        }
        public override void Show()
        {
            base.Show();
            // Raised after the base call, so listeners run once the controller is already shown.
            VisibilityChange?.Invoke(this, true);
        }
        public override void Hide()
        {
            base.Hide();
            VisibilityChange?.Invoke(this, false);
        }
    }
}
