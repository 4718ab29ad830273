using Xamarin.Forms;
using ZenreVia.Library;

namespace ZenreVia.Controls
{
    /// <summary>
    /// The view that VideoPlayerPage frames: it holds the player, MyVideoPlayer.
    /// </summary>
    public class VideoPlayerView : ContentView
    {
        public VideoPlayerView()
        {
            Content = VideoPlayer = new MyVideoPlayer();
        }

        public MyVideoPlayer VideoPlayer { get; }
    }

    /// <summary>
    /// A video player that a platform renderer draws: it plays FileSource (at once when AutoPlay),
    /// with its own controls when AddVideoController, and reports State and Info (position and
    /// duration) back through these properties.
    /// </summary>
    public class MyVideoPlayer : View
    {
        public enum ScreenOrientation
        {
            PORTRAIT,
            LANDSCAPE
        }

        public static readonly BindableProperty FileSourceProperty =
            BindableProperty.Create(nameof(FileSource), typeof(string), typeof(MyVideoPlayer), null);

        public static readonly BindableProperty AutoPlayProperty =
            BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(MyVideoPlayer), false);

        public static readonly BindableProperty AddVideoControllerProperty =
            BindableProperty.Create(nameof(AddVideoController), typeof(bool), typeof(MyVideoPlayer), false);

        public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(nameof(Orientation), typeof(ScreenOrientation), typeof(MyVideoPlayer), ScreenOrientation.PORTRAIT);

        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(VideoState), typeof(MyVideoPlayer), VideoState.ENDED);

        public static readonly BindableProperty InfoProperty =
            BindableProperty.Create(nameof(Info), typeof(VideoData), typeof(MyVideoPlayer), null);

        public string FileSource
        {
            get { return (string)GetValue(FileSourceProperty); }
            set { SetValue(FileSourceProperty, value); }
        }

        public bool AutoPlay
        {
            get { return (bool)GetValue(AutoPlayProperty); }
            set { SetValue(AutoPlayProperty, value); }
        }

        public bool AddVideoController
        {
            get { return (bool)GetValue(AddVideoControllerProperty); }
            set { SetValue(AddVideoControllerProperty, value); }
        }

        public ScreenOrientation Orientation
        {
            get { return (ScreenOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public VideoState State
        {
            get { return (VideoState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public VideoData Info
        {
            get { return (VideoData)GetValue(InfoProperty); }
            set { SetValue(InfoProperty, value); }
        }

        /// <summary>
        /// Tells the renderer to lay the video out again for Orientation, also when it was set to
        /// the value it had.
        /// </summary>
        public void OrientationChanged()
        {
            OnPropertyChanged(nameof(Orientation));
        }
    }
}
