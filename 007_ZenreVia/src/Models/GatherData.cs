/*
 * Models a data-gathering form sent to a group, and the answers to it. GatherData describes one
 * field with an Id, a numeric type code Lb, a name and choice items. GatherDataEdit is the
 * fillable version of a field: it holds the answer in Text, the choice selection in
 * GatherDataItem.IsSelected and up to five picked attachments. Its commands drive editing.
 * AttachmentLb options feed AttachmentCommand, which checks permissions, runs a picker and appends
 * an AttachmentPickFile; RemoveFileCommand moves items into DeleteFiles; OpenFileCommand shows
 * stored files from the store server; TapDataItemCommand and SelectedItemCommand keep choices and
 * Text in step. The remaining classes are plain records for pushes, results and details.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

using Acr.UserDialogs;

using ZenreVia.Helpers;
using ZenreVia.Models.Inform;
using ZenreVia.PhotoView;
using XamControls2;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Plugin.Media;
using SQLite;

using ZenreVia.Services;

namespace ZenreVia.Models
{
    /// <summary>
    /// Plain record with no change notification. It pairs a comment text with the GatherDataId and
    /// GatherDataUserId it refers to and the sending user's ids.
    /// </summary>
    public class GatherDataCommentPush
    {
        public int SendUserId { get; set; }
        public string HeadTitle { get; set; }
        public long GatherDataId { get; set; }
        public long GatherDataUserId { get; set; }
        public string CommentText { get; set; }
        public int UserId { get; set; }
        public string UserXm { get; set; }
    }
    /// <summary>
    /// Result list where each item pairs an Id and Text with attached files. These are the same
    /// three things a GatherDataEdit holds in Id, Text and AttachmentPickFileItems.
    /// </summary>
    public class GatherDataResult
    {
        public List<GatherDataItemResult> GatherDataItemResultList { get; set; }
    }
    public class GatherDataItemResult
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public List<AttachmentFile> Files { get; set; }
    }
    /// <summary>
    /// One submission record. DataResultJson keeps the answers as a single string rather than as
    /// typed objects, so reading them takes a separate deserialize step.
    /// </summary>
    public class GatherDataDetail
    {
        public long GatherDataUserId { get; set; }
        public long GatherDataId { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
        public string DataResultJson { get; set; }
        public DateTime CreateDate { get; set; }
    }
    /// <summary>
    /// Form header record. GatherDataJson holds the form content as one string, and IsEnd here is
    /// stored at form level, while each GatherData also has its own IsEnd.
    /// </summary>
    public class GatherDataInfo
    {
        public long GatherDataId { get; set; }
        public int UserId { get; set; }
        public string HeadTitle { get; set; }
        public bool IsEnd { get; set; }
        public string GatherDataJson { get; set; }
        public DateTime CreateDate { get; set; }
    }
    /// <summary>
    /// Outgoing form push. GatherDataList carries the typed fields and Members the recipients,
    /// while ActionJson is an extra string this class passes along unchanged.
    /// </summary>
    public class GatherDataPush
    {
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public string HeadTitle { get; set; }
        public List<InformToMember> Members { get; set; }
        public List<GatherData> GatherDataList { get; set; }
        public string ActionJson { get; set; }
    }
    /// <summary>
    /// A single bindable field definition. Lb is a numeric type code, and GatherDataEdit below
    /// treats 1 as single choice and 3 as multiple choice.
    /// </summary>
    public class GatherData : ObservableObject
    {
        private string _id;
        private int _lb;
        private string _name;
        private bool _isEnd;
        /// <summary>
        /// Starts as an empty collection so DataItems is non-null on a new object. Assigning a new
        /// collection through the setter notifies bindings of the swap.
        /// </summary>
        private ObservableCollection<GatherDataItem> _dataItems = new ObservableCollection<GatherDataItem>();

        public GatherData()
        {
        }

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        public int Lb
        {
            get
            {
                return _lb;
            }
            set
            {
                SetProperty(ref _lb, value);
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value);
            }
        }
        public bool IsEnd
        {
            get
            {
                return _isEnd;
            }
            set
            {
                SetProperty(ref _isEnd, value);
            }
        }
        public ObservableCollection<GatherDataItem> DataItems
        {
            get
            {
                return _dataItems;
            }
            set
            {
                SetProperty(ref _dataItems, value);
            }
        }

    }
    /// <summary>
    /// Editable counterpart of GatherData for one field being filled in. Index, Text, the
    /// attachments and the deletion list exist only here, and the commands read Lb and DataItems at
    /// the moment they run.
    /// </summary>
    public class GatherDataEdit : ObservableObject
    {
        private CancellationTokenSource cts;

        /// <summary>
        /// Dialog service taken from the Acr singleton when the object is built. It is used for the
        /// attachment-limit and camera alerts.
        /// </summary>
        private IUserDialogs dialogs = UserDialogs.Instance;
        private int _index;
        private string _id;
        private int _lb;
        private string _name;
        private string _text;
        private bool _isEnd;
        private ObservableCollection<GatherDataItem> _dataItems = new ObservableCollection<GatherDataItem>();
        private bool _hasAttachment;
        /// <summary>
        /// The attachment choices offered to the user. Their IDs 1, 2 and 3 are the values
        /// AttachmentCommand branches on, so changing an ID here changes which picker runs.
        /// </summary>
        private ObservableCollection<RadioItem> _attachmentLb = new ObservableCollection<RadioItem>();
        /// <summary>
        /// Files picked or already attached, capped at five by AttachmentCommand. HasAttachment
        /// mirrors whether this list is non-empty after each add or remove made through the
        /// commands.
        /// </summary>
        private ObservableCollection<AttachmentPickFile> _attachmentPickFileItems = new ObservableCollection<AttachmentPickFile>();

        /// <summary>
        /// Fills AttachmentLb in a fixed order: photo library (ID 1), camera (ID 2), then file (ID
        /// 3). Each Icon is a single-character glyph string.
        /// </summary>
        public GatherDataEdit()
        {
            _attachmentLb.Add(new RadioItem() { ID = 1, Name = "相册", Icon = "\uF87C" });
            _attachmentLb.Add(new RadioItem() { ID = 2, Name = "拍摄", Icon = "\uF030" });
            _attachmentLb.Add(new RadioItem() { ID = 3, Name = "文件", Icon = "\uF574" });
        }
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                SetProperty(ref _index, value);
            }
        }
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        public int Lb
        {
            get
            {
                return _lb;
            }
            set
            {
                SetProperty(ref _lb, value);
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value);
            }
        }
        /// <summary>
        /// Holds the field's answer. For Lb 1 and 3 it is written by SelectedItemCommand from the
        /// chosen items; for other types it is whatever the view assigns.
        /// </summary>
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                SetProperty(ref _text, value);
            }
        }
        public bool IsEnd
        {
            get
            {
                return _isEnd;
            }
            set
            {
                SetProperty(ref _isEnd, value);
            }
        }
        public bool HasAttachment
        {
            get
            {
                return _hasAttachment;
            }
            set
            {
                SetProperty(ref _hasAttachment, value);
            }
        }
        public ObservableCollection<GatherDataItem> DataItems
        {
            get
            {
                return _dataItems;
            }
            set
            {
                SetProperty(ref _dataItems, value);
            }
        }
        public ObservableCollection<RadioItem> AttachmentLb
        {
            get
            {
                return _attachmentLb;
            }
            set
            {
                SetProperty(ref _attachmentLb, value);
            }
        }
        public ObservableCollection<AttachmentPickFile> AttachmentPickFileItems
        {
            get
            {
                return _attachmentPickFileItems;
            }
            set
            {
                SetProperty(ref _attachmentPickFileItems, value);
            }
        }
        /// <summary>
        /// Created on the first removal, so it stays null until RemoveFileCommand runs. Code
        /// reading it must allow for null.
        /// </summary>
        public List<AttachmentPickFile> DeleteFiles { get; set; }
        /// <summary>
        /// Each read builds a new Command that takes one AttachmentLb entry. It enforces the
        /// five-file cap, asks for the permissions the chosen picker needs, appends the result to
        /// AttachmentPickFileItems and recomputes HasAttachment. A denied permission or a pick that
        /// returns nothing leaves the list unchanged.
        /// </summary>
        public ICommand AttachmentCommand
        {
            get
            {
                return new Command<RadioItem>(async (item) =>
                {
                    if (item == null)
                        return;
                    // Checked before any picker opens, and each branch adds at most one file. The
                    // list can therefore reach five but not six: at four items one more is
                    // allowed, while at five the alert shows and nothing opens.
                    if (AttachmentPickFileItems.Count >= 5)
                    {
                        dialogs.Alert($"附件文件数不能超过 {5} 个！", "信息", "确定");
                        return;
                    }
                    try
                    {
                        // Photo library: the Photos and Media permissions must both be granted, in
                        // that order. The first refusal ends the command with no message.
                        if (item.ID == 1)
                        {

                            var resPhotos = await Utility.CheckAndRequestPermissionAsync(new Permissions.Photos());
                            if (resPhotos != PermissionStatus.Granted)
                            {
                                return;
                            }
                            var resMedia = await Utility.CheckAndRequestPermissionAsync(new Permissions.Media());
                            if (resMedia != PermissionStatus.Granted)
                            {
                                return;
                            }
                            MediaFile file = await CrossMedia.Current.PickPhotoAsync();
                            if (file != null)
                            {
                                string filePathName = file.Path;
                                string itemFileName = "";
                                // The file name is everything after the last slash, so
                                // "/storage/pic/a.jpg" gives "a.jpg". A path with no slash (pos
                                // -1) or only a leading one (pos 0) leaves the name empty.
                                int pos = filePathName.LastIndexOf('/');
                                if (pos > 0) itemFileName = filePathName.Substring(pos + 1);
                                // The ID is a new GUID with its hyphens removed, which leaves 32
                                // hexadecimal characters. Each picked entry gets its own key, even
                                // when the same file is picked twice.
                                AttachmentPickFileItems.Add(new AttachmentPickFile()
                                {
                                    ID = Guid.NewGuid().ToString().Replace("-", ""),
                                    FileType = FileType.Image,
                                    FileName = itemFileName,
                                    FilePathName = filePathName,
                                    Icon = "filePicture.png",
                                    IconGlyph = "\uF1C5"
                                });
                            }

                        }
                        else if (item.ID == 2)
                        {

                            var resCamera = await Utility.CheckAndRequestPermissionAsync(new Permissions.Camera());
                            if (resCamera != PermissionStatus.Granted)
                            {
                                return;
                            }
                            // Checked after the Camera permission. On a device that cannot
                            // capture, an alert shows and nothing is added.
                            if (!MediaPicker.IsCaptureSupported)
                            {
                                dialogs.Alert(":( 你没有访问相机的权限.", "不支持相机", "确定");
                                return;
                            }
                            // The photo is saved at full size under a "Take" folder. Its name is
                            // "take" followed by the current UTC tick count, so repeated shots do
                            // not share a name.
                            MediaFile file = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                            {
                                PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                                Directory = "Take",
                                Name = $"take{DateTime.UtcNow.Ticks}.jpg"
                            });
                            if (file != null)
                            {
                                string filePathName = file.Path;
                                string itemFileName = "";
                                int pos = filePathName.LastIndexOf('/');
                                if (pos > 0) itemFileName = filePathName.Substring(pos + 1);
                                AttachmentPickFileItems.Add(new AttachmentPickFile()
                                {
                                    ID = Guid.NewGuid().ToString().Replace("-", ""),
                                    FileType = FileType.Image,
                                    FileName = itemFileName,
                                    FilePathName = filePathName,
                                    Icon = "filePicture.png",
                                    IconGlyph = "\uF1C5"
                                });
                            }
                        }
                        else if (item.ID == 3)
                        {

                            // A general file pick needs four permissions, checked in this order:
                            // StorageRead, StorageWrite, Media, Photos. Any refusal stops the
                            // command.
                            var resStorageRead = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());
                            if (resStorageRead != PermissionStatus.Granted)
                            {
                                return;
                            }
                            var resStorageWrite = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());
                            if (resStorageWrite != PermissionStatus.Granted)
                            {
                                return;
                            }
                            var resMedia = await Utility.CheckAndRequestPermissionAsync(new Permissions.Media());
                            if (resMedia != PermissionStatus.Granted)
                            {
                                return;
                            }
                            var resPhotos = await Utility.CheckAndRequestPermissionAsync(new Permissions.Photos());
                            if (resPhotos != PermissionStatus.Granted)
                            {
                                return;
                            }
                            var results = await FilePicker.PickAsync(Utility.filePickOptions());
                            if (results != null)
                            {
                                // The extension is compared in lowercase, so "Report.DOCX" matches
                                // the docx case. When no case matches, the icon file and glyph
                                // keep the generic file pair set just below.
                                string ext = Utility.GetFileExtension(results.FileName).ToLower();

                                string fileicon = "fileFile.png";
                                string glyph = "\uF15C";
                                if (ext == "jpg" || ext == "jpeg" || ext == "png")
                                {
                                    fileicon = "filePicture.png";
                                    glyph = "\uF1C5";
                                }
                                else if (ext == "mp4" || ext == "mov")
                                {
                                    fileicon = "fileMovie.png";
                                    glyph = "\uF1C8";
                                }
                                else if (ext == "doc" || ext == "docx")
                                {
                                    fileicon = "fileWord.png";
                                    glyph = "\uF1C2";
                                }
                                else if (ext == "xls" || ext == "xlsx")
                                {
                                    fileicon = "fileExcel.png";
                                    glyph = "\uF1C3";
                                }
                                else if (ext == "ppt" || ext == "pptx")
                                {
                                    fileicon = "filePowerPoint.png";
                                    glyph = "\uF1C4";
                                }

                                // Unlike the photo and camera branches, this entry is typed
                                // FileType.File even for pictures. It opens its read stream now
                                // and keeps it in DataStream, and it gets an empty FileUrl, so
                                // OpenFileCommand does nothing for it until a FileUrl is set.
                                AttachmentPickFileItems.Add(new AttachmentPickFile()
                                {
                                    ID = Guid.NewGuid().ToString().Replace("-", ""),
                                    FileType = FileType.File,
                                    FileName = results.FileName,
                                    FilePathName = results.FullPath,
                                    Icon = fileicon,
                                    IconGlyph = glyph,
                                    DataStream = await results.OpenReadAsync(),
                                    FileUrl = ""
                                });
                            }

                        }
                        // Recomputed after every branch, including a pick that returned nothing,
                        // so HasAttachment stays true while at least one file remains.
                        if (AttachmentPickFileItems.Count > 0)
                        {
                            HasAttachment = true;
                        }
                        else
                        {
                            HasAttachment = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from permissions, pickers or opening the stream is written
                        // to the console and swallowed. The list keeps whatever was added before
                        // the failure.
                        System.Console.WriteLine(ex);
                    }
                });
            }
        }
        /// <summary>
        /// Each read builds a new Command that records the item in DeleteFiles before taking it out
        /// of AttachmentPickFileItems, then recomputes HasAttachment. DeleteFiles therefore lists
        /// every removed file, including ones picked in this session.
        /// </summary>
        public ICommand RemoveFileCommand
        {
            get
            {
                return new Command<AttachmentPickFile>((item) =>
                {
                    if (item == null)
                        return;
                    if (DeleteFiles == null)
                        DeleteFiles = new List<AttachmentPickFile>();
                    DeleteFiles.Add(item);
                    AttachmentPickFileItems.Remove(item);
                    if (AttachmentPickFileItems.Count > 0)
                    {
                        HasAttachment = true;
                    }
                    else
                    {
                        HasAttachment = false;
                    }
                });
            }
        }
        /// <summary>
        /// Each read builds a new Command that shows a file according to its FileType. The store
        /// URLs it builds put the URL-encoded FileUrl in the id query value and the current
        /// ShareData access token in access_token.
        /// </summary>
        public ICommand OpenFileCommand
        {
            get
            {
                return new Command<AttachmentPickFile>(async (item) =>
                {
                    if (item == null)
                        return;

                    switch (item.FileType)
                    {
                        case FileType.File:
                            // A plain file needs a FileUrl. A freshly picked file, whose FileUrl
                            // is empty, opens nothing.
                            if (String.IsNullOrEmpty(item.FileUrl)) return;
                            // Within FileType.File, the Icon name picks the viewer, compared
                            // case-insensitively by lowering both sides. The movie icon plays as
                            // video, the picture icon opens the photo browser, and any other icon
                            // is downloaded and opened through the file manager.
                            if (item.Icon.ToLower().Equals("fileMovie.png".ToLower()))
                            {
                                string url = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(item.FileUrl)}&access_token={ShareData.Token.AccessToken}";
                                // Video URLs are forced to https before playing, while picture
                                // URLs keep the scheme of Settings.StoreServer.
                                url = url.Replace("http://", "https://");
                                // The player receives the URL behind an "ijkhttphook:" prefix,
                                // together with the file name, the VideoView player type name and
                                // false.
                                DependencyService.Get<IVideo>().Open($"ijkhttphook:{url}", item.FileName, PlayerType.VideoView.ToString(), false);
                            }
                            else if (item.Icon.ToLower().Equals("filePicture.png".ToLower()))
                            {
                                string url = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(item.FileUrl)}&access_token={ShareData.Token.AccessToken}";
                                PhotoBrowser pb = new PhotoBrowser();
                                pb.Photos = new List<Photo>() { new Photo() { PhotoType = PhotoType.Image, Title = item.FileName, URL = url } };
                                pb.Show();
                            }
                            else
                            {
                                // Opening a general file first needs the StorageRead, StorageWrite
                                // and Media permissions, in that order. Any refusal returns
                                // without opening.
                                var resStorageRead = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());
                                if (resStorageRead != PermissionStatus.Granted)
                                {
                                    return;
                                }
                                var resStorageWrite = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());
                                if (resStorageWrite != PermissionStatus.Granted)
                                {
                                    return;
                                }
                                var resMedia = await Utility.CheckAndRequestPermissionAsync(new Permissions.Media());
                                if (resMedia != PermissionStatus.Granted)
                                {
                                    return;
                                }
                                CancellationTokenSource cts = new CancellationTokenSource();
                                // The download goes through the platform IFileManager. It passes
                                // the raw FileUrl, the AuthHelper store server, the "AzureDown"
                                // endpoint name and a token from a new CancellationTokenSource.
                                await DependencyService.Get<IFileManager>()
                                .CallOpenFileFromUrlAsync(item.FileUrl, item.FileName, ShareData.AuthHelper.StoreServer, "AzureDown", cts.Token, false);
                            }
                            break;
                        // Images and videos build the same AzureDown URL as the File branch. An
                        // image opens in a single-photo browser; a video opens in the player as
                        // above, with https forced.
                        case FileType.Image:
                            string url1 = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(item.FileUrl)}&access_token={ShareData.Token.AccessToken}";
                            PhotoBrowser pb1 = new PhotoBrowser();
                            pb1.Photos = new List<Photo>() { new Photo() { PhotoType = PhotoType.Image, Title = item.FileName, URL = url1 } };
                            pb1.Show();
                            break;
                        case FileType.Video:
                            string url2 = $"{Settings.StoreServer}/api/AzureDown?id={WebUtility.UrlEncode(item.FileUrl)}&access_token={ShareData.Token.AccessToken}";
                            url2 = url2.Replace("http://", "https://");
                            DependencyService.Get<IVideo>().Open($"ijkhttphook:{url2}", item.FileName, PlayerType.VideoView.ToString(), false);

                            break;
                    }

                });
            }
        }
        /// <summary>
        /// Each read builds a new Command that rewrites Text from the choices. Lb values other than
        /// 1 and 3 leave Text unchanged.
        /// </summary>
        public ICommand SelectedItemCommand
        {
            get
            {
                return new Command<GatherDataItem>((item) =>
                {
                    if (item == null)
                        return;
                    // Single choice: Text becomes the passed item's name, whatever its IsSelected
                    // value.
                    if (Lb == 1)
                    {
                        Text = item.Name;
                    }
                    else if (Lb == 3)
                    {
                        // Multiple choice: Text is rebuilt from scratch from every selected item,
                        // in DataItems order, joined with CRLF. Selected "A" and "C" give
                        // "A\r\nC", and no selection gives "". The passed item only triggers the
                        // rebuild.
                        Text = "";
                        foreach (GatherDataItem dataitem in DataItems.Where(m => m.IsSelected))
                        {
                            if (string.IsNullOrEmpty(Text))
                            {
                                Text = dataitem.Name;
                            }
                            else
                            {
                                Text = $"{Text}\r\n{dataitem.Name}";
                            }
                        }
                    }
                });
            }
        }
        /// <summary>
        /// Toggles an item's IsSelected only for multiple choice (Lb 3). Text is not touched here,
        /// so it reflects the new selection only after SelectedItemCommand runs.
        /// </summary>
        public ICommand TapDataItemCommand
        {
            get
            {
                return new Command<GatherDataItem>((item) =>
                {
                    if (item == null)
                        return;
                    if (Lb == 3)
                    {
                        item.IsSelected = !item.IsSelected;
                    }
                });
            }
        }
    }
    /// <summary>
    /// One choice within a field. Id and Name are serialized, while IsSelected is view state only.
    /// </summary>
    public class GatherDataItem : ObservableObject
    {
        private string _id;
        private string _name;
        private bool _isSelected;
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value);
            }
        }
        /// <summary>
        /// Json.NET skips IsSelected when serializing, so choices round-trip through JSON without
        /// the selection, and deserialized items start unselected.
        /// </summary>
        [JsonIgnore]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }
    }
    /// <summary>
    /// Plain descriptor for a field type: the Lb code with a display glyph and name.
    /// </summary>
    public class GatherDataType
    {
        public int Lb { get; set; }
        public string Glyph { get; set; }
        public string Name { get; set; }
    }
}
