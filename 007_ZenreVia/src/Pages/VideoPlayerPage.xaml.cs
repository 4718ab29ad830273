/*
 * Video player page. The constructor sets up the player control with the given file source,
 * playback controls and autoplay, and binds a view model that carries the title and navigation. On
 * each size change, the page tells the player its orientation and pads the frame so the video
 * keeps a centred 4:3 box.
 */
namespace ZenreVia.Pages
{
    using ZenreVia.Common;
    using ZenreVia.Controls;
    using ZenreVia.ViewModels;
    using Xamarin.Forms;
    using ZenreVia.Library;

    public partial class VideoPlayerPage : ContentPage
    {
        private VideoPlayerView _player;

        private VideoPlayerViewModel ViewModel
        {
            get
            {
                return this.BindingContext as VideoPlayerViewModel;
            }
        }

        public VideoPlayerPage(string fileSource, string title)
        {
            this.InitializeComponent();
            BindingContext = new VideoPlayerViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            _player = MyPlayer;
            _player.VideoPlayer.AddVideoController = true;
            _player.VideoPlayer.FileSource = fileSource;
            _player.VideoPlayer.AutoPlay = true;
            ViewModel.Title = title;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            //屬性改變事件
            _player.VideoPlayer.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == MyVideoPlayer.StateProperty.PropertyName)
                {
                    VideoState state = _player.VideoPlayer.State;
                    switch (state)
                    {
                        case VideoState.ENDED:
                            break;
                        case VideoState.PAUSE:
                            break;
                        case VideoState.PLAY:
                            break;
                    }
                }
                else if (e.PropertyName == MyVideoPlayer.InfoProperty.PropertyName)
                {
                }
            };
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (width < height)
            {
                _player.VideoPlayer.Orientation = MyVideoPlayer.ScreenOrientation.PORTRAIT;
                // In portrait, the video height is width*3/4 and the leftover height is split
                // between top and bottom; for example, 360x640 gives (640-270)/2 = 185 on each
                // side.
                MyFrame.Padding = new Thickness(0, (height - (width * 3/4) )/ 2, 0, (height - (width * 3/4)) / 2);
            }
            else
            {
                _player.VideoPlayer.Orientation = MyVideoPlayer.ScreenOrientation.LANDSCAPE;
                // In landscape, the video width is height*4/3 and the leftover width is split
                // between left and right; for example, 640x360 gives (640-480)/2 = 80 on each
                // side.
                MyFrame.Padding = new Thickness((width - (height * 4/3)) / 2, 0, (width - (height * 4/3)) / 2, 0);
            }
            // Notifies the player after Orientation has been set for the new size.
            _player.VideoPlayer.OrientationChanged();
        }

    }
}
