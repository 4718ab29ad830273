/*
 * Holds a video's playback URL and preview image URL as bindable properties that raise change
 * notification through SetProperty.
 */
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class VideoViewModel : BaseViewModel
    {
        public string VideoUrl 
        {
            get => _videoUrl;
            set => SetProperty(ref _videoUrl, value);
        }

        private string _videoUrl;

        public string VideoImageUrl
        {
            get => _videoImageUrl;
            set => SetProperty(ref _videoImageUrl, value);
        }

        private string _videoImageUrl;


        public VideoViewModel()
        {
        }
    }
}
