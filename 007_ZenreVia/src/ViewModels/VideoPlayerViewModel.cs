/*
 * View model for the video player page that only sets its title and icon.
 */
using ZenreVia.Common;
using Plugin.Connectivity;

using Plugin.Connectivity.Abstractions;

using Xamarin.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class VideoPlayerViewModel : BaseViewModel
    {
        public VideoPlayerViewModel()
        {
            Title  = "视频播放";
            Icon = "Book.png";
 
         }
    }

}
