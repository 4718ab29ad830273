/*
 * Bindable edit model for one gather-data entry: its text fields, end flag and items, plus a list
 * of picked attachments. The constructor fills AttachmentLb with three source options.
 * AttachmentCommand receives one of them, picks, takes or browses for a file, and appends it to
 * AttachmentPickFileItems with an icon chosen from its extension. RemoveFileCommand moves items
 * from that list into DeleteFiles, and both commands recompute HasAttachment afterwards.
 * OpenFileCommand shows, plays or opens an attachment, either from its local path or from a server
 * download URL. PreviewFileCommand opens a server-side HTML rendering of an uploaded Office file
 * in a WebPage. Alerts, videos and navigation use App.DataModel.RootPage.Detail, while photos are
 * shown on ContentPage.
 */
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using Plugin.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls.Helpers;
using System.Threading;
using Acr.UserDialogs;

namespace ZenreVia.Models
{
    public class GatherDataEdit : ObservableObject
    {

        /// <summary>
        /// Page handed to the constructor; only Utility.ShowPhoto uses it, while alerts, videos and
        /// navigation go through App.DataModel.RootPage.Detail instead.
        /// </summary>
        public Page ContentPage { get; set; }

        /// <summary>
        /// The IDs 1, 2 and 3 given here are the cases AttachmentCommand switches on; an option
        /// whose ID has no matching case falls to default and adds nothing.
        /// </summary>
        public GatherDataEdit(Page page)
        {
            ContentPage = page;

            this.AttachmentLb.Add(new RadioItem() { ID = 1, Name = "相册", Icon = "chatm_photo.png" });
            this.AttachmentLb.Add(new RadioItem() { ID = 2, Name = "拍摄", Icon = "chatm_phototake.png" });

            this.AttachmentLb.Add(new RadioItem() { ID = 3, Name = "文件", Icon = "chatm_file.png" });

        }

        /// <summary>
        /// Replaced with a new source on each Office download in OpenFileCommand; its token is
        /// passed to Utility.DownloadLargeFileAsync.
        /// </summary>
        private CancellationTokenSource cts;

        private int _index;
        public int Index
        {
            get => _index;
            set { SetProperty(ref _index, value); }
        }
        private string _id;
        public string Id
        {
            get => _id;
            set { SetProperty(ref _id, value); }
        }

        private int _lb;
        public int Lb
        {
            get => _lb;
            set { SetProperty(ref _lb, value); }
        }

        private string _name;
        public string Name
        {
            get => _name;
            set { SetProperty(ref _name, value); }
        }

        private string _text;
        public string Text
        {
            get => _text;
            set { SetProperty(ref _text, value); }
        }


        private bool _isEnd;

        public bool IsEnd
        {
            get => _isEnd;
            set { SetProperty(ref _isEnd, value); }
        }


        private ObservableCollection<GatherDataItem> _dataItems = new ObservableCollection<GatherDataItem>();
        public ObservableCollection<GatherDataItem> DataItems
        {
            get => _dataItems;
            set
            {
                SetProperty(ref _dataItems, value);
            }
        }

        private bool _hasAttachment;
        public bool HasAttachment
        {
            get => _hasAttachment;
            set { SetProperty(ref _hasAttachment, value); }
        }




        ICommand _attachmentCommand;
        /// <summary>
        /// Built on first read and cached afterwards. The parameter is expected to be a RadioItem
        /// from AttachmentLb; any other value skips picking, but HasAttachment is still recomputed
        /// at the end.
        /// </summary>
        public ICommand AttachmentCommand => _attachmentCommand ?? (_attachmentCommand = new Command(async (obj) =>
        {
            // Without a detail page there is nowhere to show alerts, so the command does nothing
            // at all.
            if (App.DataModel.RootPage.Detail == null)
            {
                return;
            }

            // Checked before picking, so the list can reach five but not exceed it. With 4 items
            // one more may be added; with 5, the alert is shown and nothing is picked.
            if (AttachmentPickFileItems.Count >= 5)
            {
                await App.DataModel.RootPage.Detail.DisplayAlert("信息", $"附件文件数不能超过 {5} 个！", "确定");
                return;
            }


            var select = obj as RadioItem;
            if (select != null)
            {
                // Exceptions from the pickers and the permission check are written to the console
                // and swallowed, so the HasAttachment update below still runs.
                try
                {
                    switch (select.ID)
                    {
                        case 1:  //相册
                            if (!CrossMedia.Current.IsPickPhotoSupported)
                            {
                                await App.DataModel.RootPage.Detail.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                return;
                            }

                            // A null result means nothing was chosen, and nothing is added.
                            var photo = await CrossMedia.Current.PickPhotoAsync();
                            if (photo != null)
                            {
                                string path = photo.Path;

                                string filename = "";
                                // Keeps the text after the last '/', e.g. "/storage/DCIM/a.jpg"
                                // gives "a.jpg". If there is no '/' or it is the first character,
                                // the name stays empty while the full path is still stored.
                                int position = path.LastIndexOf('/');
                                if (position > 0)
                                {
                                    filename = path.Substring(position + 1);
                                }
                                // The ID is a GUID with its hyphens removed (32 hex characters),
                                // so picking the same photo twice yields two distinct entries.
                                this.AttachmentPickFileItems.Add(new AttachmentPickFile { ID = Guid.NewGuid().ToString().Replace("-", ""), FileType = FileType.Image, FileName = filename, FilePathName = path, Icon = "filePicture.png" });
                            }
                            break;
                        case 2: //拍摄
                            if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                            {
                                await App.DataModel.RootPage.Detail.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                return;
                            }

                            // Ticks in the name give each shot in the "Take" directory its own
                            // file name.
                            var takePhoto = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions()
                            {
                                PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                                Directory = "Take",
                                Name = $"take{DateTime.UtcNow.Ticks}.jpg"
                            });

                            if (takePhoto != null)
                            {
                                string path = takePhoto.Path;

                                string filename = "";
                                int position = path.LastIndexOf('/');
                                if (position > 0)
                                {
                                    filename = path.Substring(position + 1);
                                }
                                this.AttachmentPickFileItems.Add(new AttachmentPickFile { ID = Guid.NewGuid().ToString().Replace("-", ""), FileType = FileType.Image, FileName = filename, FilePathName = path, Icon = "filePicture.png" });
                            }
                            break;
                        case 3:  //附件

                            // Storage permission is required before the picker opens. On refusal
                            // the command returns early, which is harmless because nothing was
                            // added.
                            var hf = await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                            if (hf == false)
                            {
                                await App.DataModel.RootPage.Detail.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                                return;
                            }

                            var pickType = await CrossFilePicker.Current.PickFile();
                            if (pickType != null)
                            {
                                // The extension is lowercased, so "PNG" matches "png". Unlisted
                                // extensions keep fileFile.png. OpenFileCommand later branches on
                                // these exact icon names for FileType.File items, so renaming an
                                // icon here changes how such a file is opened.
                                string ext = Utility.GetFileExtension(pickType.FilePath).ToLower();
                                string icon = "fileFile.png";
                                if (ext == "jpg" || ext == "jpeg" || ext == "png")
                                {
                                    icon = "filePicture.png";
                                }
                                else if (ext == "mp4" || ext == "mov")
                                {
                                    icon = "fileMovie.png";
                                }
                                else if (ext == "doc" || ext == "docx")
                                {
                                    icon = "fileWord.png";
                                }
                                else if (ext == "xls" || ext == "xlsx")
                                {
                                    icon = "fileExcel.png";
                                }
                                else if (ext == "ppt" || ext == "pptx")
                                {
                                    icon = "filePowerPoint.png";
                                }

                                // Files from this picker are always typed FileType.File, even
                                // images or videos; their kind is carried only by the icon. The
                                // display name is URL-decoded, e.g. "a%20b.pdf" becomes "a b.pdf".
                                this.AttachmentPickFileItems.Add(new AttachmentPickFile { ID = Guid.NewGuid().ToString().Replace("-", ""), FileType = FileType.File, FileName = WebUtility.UrlDecode(Utility.GetFileName(pickType.FilePath)), FilePathName = pickType.FilePath, Icon = icon });
                            }
                            break;
                        default:
                            break;
                    }


                }
                catch (Exception ex)

                {
                    Console.WriteLine(ex);
                }
            }

            // HasAttachment mirrors whether the list is non-empty and is refreshed after every
            // run, including cancelled or failed picks.
            if (this.AttachmentPickFileItems.Count > 0)
            {
                this.HasAttachment = true;

            }
            else
            {
                this.HasAttachment = false;
            }


        }));

        private ObservableCollection<RadioItem> _attachmentLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> AttachmentLb
        {
            get => _attachmentLb;
            set { SetProperty(ref _attachmentLb, value); }
        }

        private ObservableCollection<AttachmentPickFile> _attachmentPickFileItems = new ObservableCollection<AttachmentPickFile>();
        public ObservableCollection<AttachmentPickFile> AttachmentPickFileItems
        {
            get => _attachmentPickFileItems;
            set { SetProperty(ref _attachmentPickFileItems, value); }
        }


        /// <summary>
        /// Stays null until the first removal; it then collects every removed item, including ones
        /// that were picked locally and never uploaded.
        /// </summary>
        public List<AttachmentPickFile> DeleteFiles { get; set; }

        ICommand _removeFileCommand;
        /// <summary>
        /// The item is recorded in DeleteFiles before it leaves the visible list. A parameter that
        /// is not an AttachmentPickFile only refreshes HasAttachment.
        /// </summary>
        public ICommand RemoveFileCommand => _removeFileCommand ?? (_removeFileCommand = new Command<object>((obj) =>
        {
            var file = obj as AttachmentPickFile;
            if (file != null)
            {
                if (DeleteFiles == null)
                {
                    DeleteFiles = new List<AttachmentPickFile>();
                }
                DeleteFiles.Add(file);

                this.AttachmentPickFileItems.Remove(file);
            }


            if (this.AttachmentPickFileItems.Count > 0)
            {
                this.HasAttachment = true;

            }
            else
            {
                this.HasAttachment = false;
            }

        }));




        ICommand _openFileCommand;
        /// <summary>
        /// Branches on FileType. For each kind, an empty FileUrl means the file exists only at
        /// FilePathName on the device. Otherwise a download URL is built from Settings.StoreServer,
        /// the URL-encoded FileUrl and the current access token.
        /// </summary>
        public ICommand OpenFileCommand => _openFileCommand ?? (_openFileCommand = new Command(async obj =>
        {
            var file = obj as AttachmentPickFile;
            if (file != null)
            {
                switch (file.FileType)
                {
                    case FileType.Image:
                        string ad = string.Empty;
                        if (string.IsNullOrEmpty(file.FileUrl))
                        {
                            ad = file.FilePathName;
                        }
                        else
                        {
                            // WebUtility.UrlEncode turns '/' into %2F and a space into '+', so a
                            // FileUrl of "a/b c.jpg" is sent as "a%2Fb+c.jpg".
                            ad = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(file.FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                        }

                        var photos = new List<Photo>()
                    {
                        new Photo {
                            URL =ad,
                            Title = "",
                            PhotoType = PhotoType.Image
                        }
                    };
                        Utility.ShowPhoto(photos, ContentPage);
                        break;
                    case FileType.Video:
                        string src = string.Empty;
                        if (string.IsNullOrEmpty(file.FileUrl))
                        {
                            src = file.FilePathName;
                        }
                        else
                        {
                            src = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(file.FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                        }

                        src = src.Replace("http://", "https://"); //ios accept https

                        // Android hands the URL to the platform IVideo service. iOS shows a
                        // one-item video list whose thumbnail is derived from FileUrl. Other
                        // platforms do nothing.
                        if (Device.RuntimePlatform == Device.Android)
                        {

                            DependencyService.Get<IVideo>().Open(src);

                        }
                        else if (Device.RuntimePlatform == Device.iOS)
                        {
                            var list2 = new List<Photo>()
                            {
                                new Photo
                                {
                                    URL =Utility.GetVideoThumbnailUrl(file.FileUrl, true),
                                    VideoUrl = src,
                                    Title = "",
                                    PhotoType = PhotoType.Video
                                }
                            };
                            Utility.ShowVideo(list2, App.DataModel.RootPage.Detail);
                        }

                        break;
                    case FileType.File:
                        // Local files of this kind are opened in another app after the storage
                        // permission check. Every later branch therefore handles only uploaded
                        // files and chooses by the icon name, compared case-insensitively.
                        if (string.IsNullOrEmpty(file.FileUrl))
                        {
                            var localPer = await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                            if (localPer == false)
                            {
                                return;
                            }

                            DependencyService.Get<IFileManager>().CallOtherOpenFile(file.FilePathName, file.FileName);
                        }
                        else if (file.Icon.ToLower() == "fileMovie.png".ToLower())
                        {
                            string s2 = string.Empty;
                            if (string.IsNullOrEmpty(file.FileUrl))
                            {
                                s2 = file.FilePathName;
                            }
                            else
                            {
                                s2 = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(file.FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                            }

                            if (Device.RuntimePlatform == Device.Android)
                            {

                                DependencyService.Get<IVideo>().Open(s2);

                            }
                            else if (Device.RuntimePlatform == Device.iOS)
                            {
                                var list2 = new List<Photo>()
                            {
                                new Photo
                                {
                                    URL =Utility.GetVideoThumbnailUrl(file.FileUrl, true),
                                    VideoUrl = s2,
                                    Title = "",
                                    PhotoType = PhotoType.Video
                                }
                            };
                                Utility.ShowVideo(list2, App.DataModel.RootPage.Detail);
                            }
                        }
                        else if (file.Icon.ToLower() == "filePicture.png".ToLower())
                        {
                            string s2 = string.Empty;
                            if (string.IsNullOrEmpty(file.FileUrl))
                            {
                                s2 = file.FilePathName;
                            }
                            else
                            {
                                s2 = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(file.FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                            }

                            var list = new List<Photo>()
                            {
                                new Photo {
                                    URL = s2,
                                    Title = "",
                                    PhotoType = PhotoType.Image
                                }
                            };
                            Utility.ShowPhoto(list, ContentPage);
                        }
                        else if (file.Icon.ToLower() == "fileWord.png".ToLower()
                            || file.Icon.ToLower() == "fileExcel.png".ToLower()
                             || file.Icon.ToLower() == "filePowerPoint.png".ToLower())
                        {

                            // Office documents are first downloaded to a local path and then
                            // opened in another app, so storage permission is checked before
                            // anything else.
                            var per = await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                            if (per == false)
                            {
                                return;
                            }


                            cts = new CancellationTokenSource();
                            var progress = new Progress<TaskAsyncExProgressArg>();
                            // Android shows a modal progress dialog. ProgressPercentage is treated
                            // as a fraction, so 0.42 becomes 42. Each update is posted to the main
                            // thread because progress events may arrive from elsewhere.
                            if (Device.RuntimePlatform == "Android")
                            {
                                var progressDlg = UserDialogs.Instance.Progress("下载中...", null, null, true, MaskType.Black);
                                progressDlg.Show();
                                progress.ProgressChanged += (sender, e) =>
                                {
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        progressDlg.PercentComplete = (int)(e.ProgressPercentage * 100);
                                    });
                                };

                                string currPath = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(file.FileName);

                                // The raw FileUrl is passed here, not the AzureDown URL the other
                                // branches build.
                                await Utility.DownloadLargeFileAsync(file.FileUrl, currPath, progress, cts.Token);

                                // The dialog is hidden only after the awaited download returns,
                                // and the file is opened after that.
                                progressDlg.Hide();

                                await Task.Delay(100);
                                DependencyService.Get<IFileManager>().CallOtherOpenFile(currPath, file.FileName);
                            }
                            else if (Device.RuntimePlatform == "iOS")
                            {

                                // iOS shows no dialog. It sets IsDownloading on the page's view
                                // model only when the detail page is a
                                // TeachingCircleInformEditGatherDataPage; for any other page the
                                // download runs with no indicator.
                                var page = App.DataModel.RootPage.Detail as TeachingCircleInformEditGatherDataPage;
                                if (page != null)
                                {
                                    page.ViewModel.IsDownloading = true;
                                }

                                string currPath = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(file.FileName);

                                await Utility.DownloadLargeFileAsync(file.FileUrl, currPath, progress, cts.Token);


                                await Task.Delay(100);

                                if (page != null)
                                {
                                    page.ViewModel.IsDownloading = false;
                                }

                                DependencyService.Get<IFileManager>().CallOtherOpenFile(currPath, file.FileName);
                            }

                        }
                        else
                        {
                            // Any other uploaded file, for example one with a fileMovie or
                            // fileFile icon reaching this point, is handed to the video player
                            // path, with its URL forced to https.
                            string currFileUrl = String.Empty;
                            if (string.IsNullOrEmpty(file.FileUrl))
                            {
                                currFileUrl = file.FilePathName;
                            }
                            else
                            {
                                currFileUrl = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(file.FileUrl)}&access_token={App.DataModel.Token.AccessToken}";
                                currFileUrl = currFileUrl.Replace("http://", "https://"); //ios accept https
                            }
                            if (Device.RuntimePlatform == Device.Android)
                            {
                                DependencyService.Get<IVideo>().Open(currFileUrl);
                            }
                            else if (Device.RuntimePlatform == Device.iOS)
                            {
                                var list = new List<Photo>()
                            {
                                new Photo
                                {
                                    URL = Utility.GetVideoThumbnailUrl(file.FileUrl, true),
                                    VideoUrl = currFileUrl,
                                    Title = "",
                                    PhotoType = PhotoType.Video
                                }
                            };
                                Utility.ShowVideo(list, App.DataModel.RootPage.Detail);
                            }
                        }

                        break;
                    default:
                        break;
                }

            }

        }));


        ICommand _previewFileCommand;
        /// <summary>
        /// Splits FileUrl at its last '/' into dir and fileName and builds the path
        /// "{dir}/officeTo/{fileName}.html". For example, "x/y/report.docx" gives
        /// "x/y/officeTo/report.docx.html" on the OfficeView page. ppt and pptx use PptView
        /// instead. Without a '/', dir is empty and the path starts with "/officeTo/".
        /// </summary>
        public ICommand PreviewFileCommand => _previewFileCommand ?? (_previewFileCommand = new Command(async obj =>
        {
            var clickFile = obj as AttachmentPickFile;
            if (clickFile == null)
            {
                return;
            }
            int pos = clickFile.FileUrl.LastIndexOf("/");
            string fileName = clickFile.FileUrl;
            string dir = "";
            if (pos > 0)
            {
                fileName = fileName.Substring(pos + 1);
                dir = clickFile.FileUrl.Substring(0, pos);
            }

            string url = string.Empty;
            string ext = Utility.GetFileExtension(fileName).ToLower();
            if (ext == "ppt" || ext == "pptx")
            {
                url = $"{Settings.StoreServer}/Pages/PptView?id={WebUtility.UrlEncode($"{dir}/officeTo/{fileName}.html")}&azure=1&access_token={App.DataModel.Token.AccessToken}";
            }
            else
            {
                url = $"{Settings.StoreServer}/Pages/OfficeView?id={WebUtility.UrlEncode($"{dir}/officeTo/{fileName}.html")}&azure=1&access_token={App.DataModel.Token.AccessToken}";
            }

            // Pushes the preview onto the detail page's navigation stack, titled with the
            // attachment's display name rather than the server file name.
            await ((NavigableElement)App.DataModel.RootPage.Detail).Navigation.PushAsync(new ZenreVia.Pages.WebPage(new Uri(url), clickFile.FileName));


        }));




    }


}
