using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZenreVia.PhotoView
{
    /// <summary>
    /// Photos or videos for the platform's IPhotoBrowser to show from StartIndex, with the
    /// handlers its overlay buttons call with the index shown; a null handler hides its button.
    /// </summary>
    public class PhotoBrowser
    {
        public List<Photo> Photos { get; set; }

        public int StartIndex { get; set; }

        public Action<int> ActionButtonPressed { get; set; }

        public Action<int> DownloadButtonPressed { get; set; }

        public Action<int> QrButtonPressed { get; set; }

        public void Show()
        {
            DependencyService.Get<IPhotoBrowser>().Show(this);
        }

        public static void Close()
        {
            DependencyService.Get<IPhotoBrowser>().Close();
        }
    }

    /// <summary>
    /// One browsed item: the image URL or path, and for a video the URL it plays.
    /// </summary>
    public class Photo
    {
        public string URL { get; set; }

        public string VideoUrl { get; set; }

        public string Title { get; set; }

        public PhotoType PhotoType { get; set; }
    }
}
