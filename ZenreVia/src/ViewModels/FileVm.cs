/*
 * Backs one attachment entry with bindable properties and two commands that open or preview it.
 * OpenFileCommand branches on FileType. Images are shown in the photo viewer through a StoreServer
 * download URL that carries the access token. Other files are downloaded to a local path and
 * handed to another app. Resource links go to App.DataModel.ReadResourceAsync, and URLs and videos
 * open through the device or a platform video service. PreviewFileCommand builds a converted-HTML
 * view URL from FileUrl and pushes a WebPage onto ContentPage's navigation stack. The File branch
 * and PreviewFileCommand call string methods on FileUrl, so it must be non-null there.
 */
using Acr.UserDialogs;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Models.Inform;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using Xamarin.Forms;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
    public class FileVm : ObservableObject
    {
        /// <summary>
        /// Cancellation source for downloads. The non-iOS branch replaces it with a fresh one
        /// before each download, while the iOS branch passes the token of whichever source is
        /// current, starting with the one made in the constructor.
        /// </summary>
        CancellationTokenSource cts;
        /// <summary>
        /// Page that the photo viewer, video viewer, resource reader and preview navigation attach
        /// to; the iOS download branch also checks whether it is a TeachingCircleInformDetailPage.
        /// </summary>
        public Page ContentPage { get; set; }
        public FileVm(Page page)
        {
            ContentPage = page;
            cts = new CancellationTokenSource();
        }

        /// <summary>
        /// Chooses the branch OpenFileCommand takes; a value with no case in the switch makes the
        /// command do nothing.
        /// </summary>
        public FileType FileType { get; set; }

        private string _fileUrl;
        /// <summary>
        /// Holds different things per FileType: a storage id or path for File, Image, Video and
        /// preview, a "resId,resType" pair for Torsavio, and an absolute URI for Url.
        /// </summary>
        public string FileUrl
        {
            get
            {
                return _fileUrl;
            }
            set
            {
                SetProperty(ref _fileUrl, value);
            }
        }
        private string _icon;
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                SetProperty(ref _icon, value);
            }
        }

        /// <summary>
        /// Names the local download file and is passed to the opener; PreviewFileCommand uses it as
        /// the WebPage title.
        /// </summary>
        private string _fileName;
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                SetProperty(ref _fileName, value);
            }
        }
        private string _previewIcon;
        public string PreviewIcon
        {
            get
            {
                return _previewIcon;
            }
            set
            {
                SetProperty(ref _previewIcon, value);
            }
        }
        private bool _previewIconVisible;
        public bool PreviewIconVisible
        {
            get
            {
                return _previewIconVisible;
            }
            set
            {
                SetProperty(ref _previewIconVisible, value);
            }
        }
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }
        public long Length { get; set; }

        #region ICommand

        private ICommand _openFileCommand;
        /// <summary>
        /// Created on first access and cached, so every binding gets the same command instance.
        /// </summary>
        public ICommand OpenFileCommand => _openFileCommand ?? (_openFileCommand = new Command(async () =>
        {
            switch (FileType)
            {
                case FileType.File:
                    string extension = string.Empty;
                    // Takes everything from the last dot, e.g. "docs/report.v2.PNG" gives ".PNG",
                    // which the lowercased checks below match. A dot at index 0 or no dot leaves
                    // the extension empty, so the file goes down the download path.
                    int charIndex = FileUrl.LastIndexOf('.');
                    if (charIndex > 0)
                    {
                        extension = FileUrl.Substring(charIndex);
                    }
                    var progress = new Progress<TaskAsyncExProgressArg>();

                    // Non-iOS platforms show a progress dialog and need storage permission; iOS
                    // instead toggles IsDownloading on the detail page's view model.
                    if (Device.RuntimePlatform != Device.iOS)
                    {
                        if ((extension.ToLower() == ".jpg") || (extension.ToLower() == ".png") || (extension.ToLower() == ".jpeg"))
                        {
                            // No local copy is made; the photo viewer loads the image from the
                            // AzureDown endpoint, with FileUrl URL-encoded as id and the access
                            // token in the query.
                            var imageUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                            var photos = new List<Photo> { new Photo { URL = imageUrl, Title = "", PhotoType = PhotoType.Image } };
                            Helpers.Utility.ShowPhoto(photos, ContentPage);
                        }
                        else
                        {
                            // Ends the command without any message when storage permission is not
                            // granted.
                            var isHasPermission = await Helpers.Utility.HasRequestPermissionsAsync(Permission.Storage);
                            if (!isHasPermission)
                            {
                                return;
                            }
                            var dlg = UserDialogs.Instance;
                            cts = new CancellationTokenSource();
                            var progressDlg = dlg.Progress("下载中...", null, null, true, MaskType.Black);
                            progressDlg.Show();
                            // ProgressPercentage is treated as a fraction, so 0.42 becomes 42. The
                            // update is marshalled to the main thread because the dialog is UI.
                            progress.ProgressChanged += (object sender, TaskAsyncExProgressArg e) =>
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    progressDlg.PercentComplete = (int)(e.ProgressPercentage * 100);
                                });
                            };

                            // The local target path is derived from FileName alone, so two
                            // attachments with the same name map to the same path.
                            var downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(FileName);
                            await Helpers.Utility.DownloadLargeFileAsync(FileUrl, downFilePathName, progress, cts.Token);
                            progressDlg.Hide();
                            // Waits 100 ms after hiding the dialog before handing the file to
                            // another app.
                            await Task.Delay(100);
                            DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, FileName);
                        }
                    }
                    else
                    {
                        if ((extension.ToLower() == ".jpg") || (extension.ToLower() == ".png") || (extension.ToLower() == ".jpeg"))
                        {
                            var imageUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                            var photos = new List<Photo> { new Photo { URL = imageUrl, Title = "", PhotoType = PhotoType.Image } };
                            Helpers.Utility.ShowPhoto(photos, ContentPage);
                        }
                        else
                        {
                            // The flag is set only when ContentPage is a
                            // TeachingCircleInformDetailPage; on any other page the download runs
                            // with no visible indicator.
                            if (ContentPage is Pages.TeachingCircleInformDetailPage page)
                            {
                                page.ViewModel.IsDownloading = true;
                            }
                            var downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(FileName);


                            // The progress object has no handler on this path, so reported
                            // progress is not shown.
                            await Helpers.Utility.DownloadLargeFileAsync(FileUrl, downFilePathName, progress, cts.Token);

                            await Task.Delay(100);
                            if (ContentPage is Pages.TeachingCircleInformDetailPage page1)
                            {
                                page1.ViewModel.IsDownloading = false;
                            }
                            DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, FileName);
                        }
                    }
                    break;

                case FileType.Torsavio:
                    // Example: "123,4" gives resId 123 and resType 4. A part that fails to parse
                    // stays 0. Any count of comma-separated parts other than two skips the call.
                    var strUris = FileUrl.Split(',');
                    if (strUris.Length == 2)
                    {
                        long resId = 0; int resType = 0;
                        long.TryParse(strUris[0], out resId);
                        int.TryParse(strUris[1], out resType);

                        await App.DataModel.ReadResourceAsync(resId, resType, ContentPage);
                    }
                    break;
                case FileType.Url:
                    // Does nothing if FileUrl is not an absolute URI.
                    if (Uri.TryCreate(FileUrl, UriKind.Absolute, out var openUri))
                    {
                        Device.OpenUri(openUri);
                    }
                    break;
                case FileType.Image:
                    // Same AzureDown URL as for image files in the File branch, shown without an
                    // extension check.
                    var strUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                    var arrImages = new List<Photo> { new Photo { URL = strUrl, Title = "", PhotoType = PhotoType.Image } };
                    Helpers.Utility.ShowPhoto(arrImages, ContentPage);
                    break;
                case FileType.Video:
                    var videoUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                    // Forces the scheme to https, e.g. an http StoreServer address becomes https
                    // in the playback URL.
                    videoUrl = videoUrl.Replace("http://", "https://");
                    // Android plays the URL through the IVideo service; iOS shows it in the video
                    // viewer with a thumbnail from GetVideoThumbnailUrl; other platforms do
                    // nothing.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        DependencyService.Get<IVideo>().Open(videoUrl);
                    }
                    else if (Device.RuntimePlatform == Device.iOS)
                    {
                        var video = new List<Photo> { new Photo { URL = Helpers.Utility.GetVideoThumbnailUrl(FileUrl, true), VideoUrl = videoUrl, Title = "", PhotoType = PhotoType.Video } };
                        Helpers.Utility.ShowVideo(video, ContentPage);
                    }
                    break;
            }
        }));

        private ICommand _previewFileCommand;
        public ICommand PreviewFileCommand => _previewFileCommand ?? (_previewFileCommand = new Command(async () =>
        {
            // Splits at the last slash. For "box/dir/a.pptx" this gives filename "a.pptx" and
            // azureUrl "box/dir", so the id becomes "box/dir/officeTo/a.pptx.html". With no slash,
            // or one at index 0, the whole FileUrl is the filename and azureUrl stays empty.
            int charIndex = FileUrl.LastIndexOf("/");
            var filename = FileUrl;
            var azureUrl = "";
            if (charIndex > 0)
            {
                filename = filename.Substring(charIndex + 1);
                azureUrl = FileUrl.Substring(0, charIndex);
            }
            var strUrl = string.Empty;
            // The extension is compared without a leading dot; "ppt" and "pptx" go to PptView, and
            // anything else, including an empty extension, goes to OfficeView.
            var ext = Helpers.Utility.GetFileExtension(filename).ToLower();
            if (ext == "ppt" || ext == "pptx")
            {
                strUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/Pages/PptView?id={WebUtility.UrlEncode($"{azureUrl}/officeTo/{filename}.html")}&azure=1&access_token={App.DataModel.Token.AccessToken}";
            }
            else
            {
                strUrl = $"{ZenreVia.Helpers.Settings.StoreServer}/Pages/OfficeView?id={WebUtility.UrlEncode($"{azureUrl}/officeTo/{filename}.html")}&azure=1&access_token={App.DataModel.Token.AccessToken}";
            }
            // The built string must be an absolute URI, since the Uri constructor throws
            // otherwise.
            await ContentPage.Navigation.PushAsync(new Pages.WebPage(new Uri(strUrl), FileName));
        }));


        #endregion
    }
}
