/*
 * Backs an image popup by holding the image location and a progress value, and by exposing a
 * command that saves the image through the platform IFileManager service. A local file is read
 * whole and saved under its own file name. Anything else is treated as a URI, fetched
 * asynchronously and saved without a name.
 */
using System;
using System.Net;
using System.Windows.Input;

using FFImageLoading;

using ZenreVia.Services;

using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class PopupImageViewModel : BaseViewModel
    {
        string _imagePath;
        public string ImagePath
        {
            get { return _imagePath; }
            set { SetProperty(ref _imagePath, value); }
        }
        double _progress;
        public double Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public PopupImageViewModel()
        {

        }

        ICommand _downloadCommand;
        public ICommand DownloadCommand
        {
            get
            {
                return _downloadCommand ?? (_downloadCommand = new Command(() =>
                {
                    var path = ImagePath;
                    if(System.IO.File.Exists(path)){
                        var b = System.IO.File.ReadAllBytes(path);
                        var fileName = string.Empty;
                        // Takes the text after the last forward slash, falling back to the last
                        // backslash; a separator only at index 0, or none at all, leaves the name
                        // empty. For example, "/a/b/img.png" gives "img.png".
                        var index = path.LastIndexOf("/");
                        if(index > 0){
                            fileName = path.Substring(index + 1);
                        }else{
                            index = path.LastIndexOf("\\");
                            if(index > 0){
                                fileName = path.Substring(index + 1);
                            }
                        }
                        // A name ending in a dot, such as "photo.", becomes "photo.jpg".
                        if(fileName.EndsWith("."))
                            fileName += "jpg";
                        
                        DependencyService.Get<IFileManager>().SaveImageToFilePath(fileName, b);
                    }else{
                        var wc = new WebClient();
                        wc.DownloadDataAsync(new Uri(path));
                        wc.DownloadDataCompleted += (s, e) =>{
                            // On error or cancellation nothing is saved.
                            if(e.Error != null || e.Cancelled)
                                return;
                            var b = e.Result;
                            DependencyService.Get<IFileManager>().SaveImageToFilePath(b);
                        };
                    }

                }));
            }
        }
    }
}
