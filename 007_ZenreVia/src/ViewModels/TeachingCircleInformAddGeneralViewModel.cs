/*
 * Builds and publishes a general notice, either to one chat group (a non-zero group id) or, when
 * the group id is 0, to a City or County organization picked from a server list. The constructor
 * seeds the radio option lists and mode flags, and the bound commands update those flags, collect
 * attachments, and maintain a member list whose first entry is an add placeholder. SaveCommand
 * validates the input and optionally checks the monthly SMS quota. It then uploads each local
 * attachment, posts the serialized notice to Inform/Add and, if asked, requests an SMS reminder
 * before closing the page. URL attachments arrive separately through an "EditUrl" MessagingCenter
 * message subscribed in the constructor.
 */
using System;
using Acr.UserDialogs;
using System.Collections.ObjectModel;
using Plugin.Media;
using Rg.Plugins.Popup.Services;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;
using ZenreVia.Pages;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Helpers;
using System.Threading;
using System.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using XamControls2.ApiHelpers;
using System.Threading.Tasks;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Relies on BaseViewModel for SetProperty change notification, Title, Navigation, and the
    /// IsError, IsLogin, IsBusy and IsInline flags read in ExecuteLoadDataAsync.
    /// </summary>
    public class TeachingCircleInformAddGeneralViewModel : BaseViewModel
    {
        private IUserDialogs _dialogs = UserDialogs.Instance;

        /// <summary>
        /// Zero selects organization mode, where the organization picker is shown, organizations
        /// are loaded and the notice is addressed by OrganizationKeyCode; any other value addresses
        /// that chat group directly.
        /// </summary>
        private long _groupId;
        private string _groupName;
        /// <summary>
        /// Replaced with a new source before each upload in SaveCommand; only its token is passed
        /// on to Utility.UploadLargeFileAsync.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Attachments picked so far; local ones hold an open DataStream that SaveCommand uploads,
        /// and AttachmentCommand refuses new picks once the list reaches five.
        /// </summary>
        private ObservableCollection<AttachmentPickFile> _attachmentPickFileItems = new ObservableCollection<AttachmentPickFile>();
        /// <summary>
        /// Option IDs are the cases switched on in AttachmentCommand: 1 photo, 2 video, 3 file, 4
        /// resource page, 5 link. The order in which they are added only sets display order.
        /// </summary>
        private ObservableCollection<RadioItem> _attachmentLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<RadioItem> _sendUserLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<RadioItem> _signforLb = new ObservableCollection<RadioItem>();
        /// <summary>
        /// ID 0 sets IsTeacher, which scopes the member picker in organization mode and fills
        /// InformTo.UserLb when saving.
        /// </summary>
        private ObservableCollection<RadioItem> _toUserLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<RadioItem> _smsLb = new ObservableCollection<RadioItem>();
        private ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();
        /// <summary>
        /// Index 0 holds a placeholder MemberVm with UserId 0 that acts as the add button, so a
        /// count of 1 means no real members are chosen.
        /// </summary>
        private ObservableCollection<MemberVm> _memberList = new ObservableCollection<MemberVm>();
        private int _organizationIndex = -1;
        private string _informText;
        private bool _hasMembers;
        private bool _hasAttachment;
        private bool _hasSignfor;
        private bool _hasOrganization;
        private bool _isTeacher;
        private string _organizationTitle;
        private string _organizationKeyCode;
        private GroupInType _organizationLb;
        private bool _organizationVisible;
        private bool _isSaveButton;
        private bool _isAllowSms;
        private bool _isSms;

        public TeachingCircleInformAddGeneralViewModel(long groupId, string groupName)
        {
            _groupId = groupId;
            _groupName = groupName;
            Title = groupName;

            // Each radio list drives behaviour by ID, not by position, and the Selected flags mark
            // the defaults that match the flag values set below.
            _attachmentLb.Add(new RadioItem { ID = 4, Name = "微课", Icon = "twklogo100.png" });
            _attachmentLb.Add(new RadioItem { ID = 1, Name = "图片", Icon = "filePicture.png" });
            _attachmentLb.Add(new RadioItem { ID = 2, Name = "视频", Icon = "fileMovie.png" });
            _attachmentLb.Add(new RadioItem { ID = 3, Name = "文件", Icon = "fileFile.png" });
            _attachmentLb.Add(new RadioItem { ID = 5, Name = "链接", Icon = "fileWebPage.png" });

            _sendUserLb.Add(new RadioItem { ID = 0, Name = "全体", Selected = true });
            _sendUserLb.Add(new RadioItem { ID = 1, Name = "部分人员", Selected = false });

            _signforLb.Add(new RadioItem { ID = 0, Name = "不需要签收", Selected = true });
            _signforLb.Add(new RadioItem { ID = 1, Name = "需要签收", Selected = false });

            _toUserLb.Add(new RadioItem { ID = 0, Name = "老师", Selected = true });
            _toUserLb.Add(new RadioItem { ID = 1, Name = "学生", Selected = false });

            _smsLb.Add(new RadioItem { ID = 0, Name = "否", Selected = true });
            _smsLb.Add(new RadioItem { ID = 1, Name = "是", Selected = false });

            // These defaults mirror the preselected radio items: send to everyone, no sign-for,
            // teachers, no SMS.
            OrganizationVisible = false;
            IsAllowSms = false;
            HasMembers = false;
            HasAttachment = false;
            IsTeacher = true;
            IsSms = false;
            HasSignfor = false;
            // Overrides the false set above, so the organization picker is visible only when no
            // group id was given.
            OrganizationVisible = groupId == 0 ? true : false;

            // SMS can be offered only to users in the SmsManager role who are sending to a chat
            // group; in organization mode IsAllowSms stays false.
            if (Utility.IsInRole("SmsManager") && groupId != 0) IsAllowSms = true;

            OrganizationTitle = "";
            OrganizationKeyCode = "";

            // Seeds the add placeholder so MemberList starts with its first entry in place.
            MemberListClear();

            // Receives URLs published under "EditUrl" on the App instance; AttachmentCommand
            // option 5 opens the popup used to enter a link.
            App app = (App)App.Current;
            MessagingCenter.Subscribe<App, string>(app, "EditUrl", (sender, url) =>
            {
                // Null or empty URLs are dropped. A valid one becomes a Url attachment whose name
                // and path are both the URL, and SaveCommand sends it as is without uploading.
                if (!String.IsNullOrEmpty(url))
                {
                    _attachmentPickFileItems.Add(new AttachmentPickFile
                    {
                        ID = Guid.NewGuid().ToString("N"),
                        FileType = FileType.Url,
                        FileName = url,
                        FilePathName = url,
                        Icon = "fileWebPage.png"
                    });

                    // The flag is recomputed here because this URL is added outside
                    // AttachmentCommand's own update.
                    HasAttachment = AttachmentPickFileItems.Count > 0;
                }
            });
        }

        public ObservableCollection<AttachmentPickFile> AttachmentPickFileItems
        {
            get { return _attachmentPickFileItems; }
            set
            {
                SetProperty(ref _attachmentPickFileItems, value);
            }
        }

        public ObservableCollection<RadioItem> AttachmentLb
        {
            get { return _attachmentLb; }
            set
            {
                SetProperty(ref _attachmentLb, value);
            }
        }

        public ObservableCollection<RadioItem> SendUserLb
        {
            get { return _sendUserLb; }
            set
            {
                SetProperty(ref _sendUserLb, value);
            }
        }

        public ObservableCollection<RadioItem> SignforLb
        {
            get { return _signforLb; }
            set
            {
                SetProperty(ref _signforLb, value);
            }
        }

        public ObservableCollection<RadioItem> ToUserLb
        {
            get { return _toUserLb; }
            set
            {
                SetProperty(ref _toUserLb, value);
            }
        }

        public ObservableCollection<RadioItem> SmsLb
        {
            get { return _smsLb; }
            set
            {
                SetProperty(ref _smsLb, value);
            }
        }

        public ObservableCollection<ManagerInOrganization> OrganizationItems
        {
            get { return _organizationItems; }
            set
            {
                SetProperty(ref _organizationItems, value);
            }
        }

        public ObservableCollection<MemberVm> MemberList
        {
            get { return _memberList; }
            set
            {
                SetProperty(ref _memberList, value);
            }
        }

        public string InformText
        {
            get { return _informText; }
            set
            {
                SetProperty(ref _informText, value);
            }
        }

        /// <summary>
        /// Set when SendUserLb option ID 1 is chosen; SaveCommand then requires at least one real
        /// member besides the placeholder.
        /// </summary>
        public bool HasMembers
        {
            get
            { return _hasMembers; }
            set
            {
                SetProperty(ref _hasMembers, value);
            }
        }

        public bool HasAttachment
        {
            get
            { return _hasAttachment; }
            set
            {
                SetProperty(ref _hasAttachment, value);
            }
        }

        /// <summary>
        /// When true, SaveCommand attaches a serialized InformAction with an accept label to the
        /// notice.
        /// </summary>
        public bool HasSignfor
        {
            get
            { return _hasSignfor; }
            set
            {
                SetProperty(ref _hasSignfor, value);
            }
        }

        public bool HasOrganization
        {
            get
            { return _hasOrganization; }
            set
            {
                SetProperty(ref _hasOrganization, value);
            }
        }

        public bool IsTeacher
        {
            get
            { return _isTeacher; }
            set
            {
                SetProperty(ref _isTeacher, value);
            }
        }

        public string OrganizationTitle
        {
            get
            { return _organizationTitle; }
            set
            {
                SetProperty(ref _organizationTitle, value);
            }
        }

        public string OrganizationKeyCode
        {
            get
            { return _organizationKeyCode; }
            set
            {
                SetProperty(ref _organizationKeyCode, value);
            }
        }

        public GroupInType OrganizationLb
        {
            get
            { return _organizationLb; }
            set
            {
                SetProperty(ref _organizationLb, value);
            }
        }

        public bool OrganizationVisible
        {
            get
            { return _organizationVisible; }
            set
            {
                SetProperty(ref _organizationVisible, value);
            }
        }

        public int OrganizationIndex
        {
            get
            { return _organizationIndex; }
            set
            {
                SetProperty(ref _organizationIndex, value);
            }
        }

        public bool IsSaveButton
        {
            get
            { return _isSaveButton; }
            set
            {
                SetProperty(ref _isSaveButton, value);
            }
        }

        /// <summary>
        /// Only controls whether SMS can be offered; IsSms holds the actual choice that triggers
        /// the quota check and the SMS send.
        /// </summary>
        public bool IsAllowSms
        {
            get
            { return _isAllowSms; }
            set
            {
                SetProperty(ref _isAllowSms, value);
            }
        }

        public bool IsSms
        {
            get
            { return _isSms; }
            set
            {
                SetProperty(ref _isSms, value);
            }
        }

        /// <summary>
        /// Runs the base loader first, then returns early when the base reports an error, no login
        /// or an active load, or when IsInline is false.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            // Without a refresh, an organization list that is already loaded is kept, so returning
            // to the page does not fetch it again.
            if (!isrefresh && OrganizationItems.Count > 0 && _groupId == 0) return;

            // IsBusy is raised only for non-refresh loads, but it is cleared in both cases.
            if (!isrefresh) IsBusy = true;

            // Group mode needs no server data, so only organization mode fetches anything.
            if (_groupId == 0) await LoadOrganizationAsync();

            IsBusy = false;
        }

        /// <summary>
        /// Like every command here, this is an expression-bodied property, so each read creates a
        /// new Command instance.
        /// </summary>
        public ICommand SelectUserLbCommand =>
         new Command<RadioItem>((item) =>
         {

             if (item == null) return;

             IsTeacher = item.ID == 0 ? true : false;
         });
        public ICommand SelectSendUserCommand =>
         new Command<RadioItem>((item) =>
         {

             if (item == null) return;

             // Switching in either direction resets the list to just the placeholder, so members
             // picked earlier are dropped when switching back to everyone.
             HasMembers = item.ID == 1 ? true : false;

             MemberListClear();
         });
        public ICommand SelectSignforLbCommand =>
         new Command<RadioItem>((item) =>
         {

             if (item == null) return;

             HasSignfor = item.ID == 1 ? true : false;
         });
        public ICommand SelectSmsLbCommand =>
         new Command<RadioItem>((item) =>
         {
             if (item == null) return;

             IsSms = item.ID == 1 ? true : false;
         });

        public ICommand OrganizationCommand =>
            new Command(() =>
            {
                // With no organizations loaded, the picker does nothing.
                if (OrganizationItems.Count == 0) return;

                var config = new ActionSheetConfig()
                    .SetTitle("请选择")
                    .SetMessage("")
                    .SetUseBottomSheet(false);

                foreach (ManagerInOrganization item in OrganizationItems)
                {
                    // Each sheet entry captures its own item and, when chosen, copies that
                    // organization's type, key code and title into the view model.
                    config.Add(item.Title, async () =>
                    {
                        await SelectOrganizerAsync(item);
                    });
                    config.SetCancel("取消", () => { });
                }

                // The sheet is shown without awaiting; selection happens later in the entry
                // callbacks.
                _dialogs.ActionSheet(config);

            });

        public ICommand AddRemoveMemberCommand =>
            new Command<MemberVm>((memberVm) =>
            {
                if (memberVm == null) return;

                // Tapping a real member removes it directly; only the placeholder, with UserId 0,
                // opens the member picker.
                if (memberVm.UserId != 0)
                {
                    MemberList.Remove(memberVm);
                    return;
                }

                // In organization mode the picker is scoped by the chosen organization and the
                // teacher or student choice; in group mode it is scoped by the group id. Both are
                // handed the live MemberList collection.
                if (_groupId == 0)
                {
                    var informTeacherPage = new TeachingCircleInformAddMemberPage(this.OrganizationLb, this.OrganizationKeyCode, this.OrganizationTitle, 0, IsTeacher ? "老师" : "学生", MemberList);
                    // The push is not awaited, so the command returns at once.
                    Shell.Current.Navigation.PushAsync(informTeacherPage);
                }
                else
                {
                    var informTeacherPage = new TeachingCircleInformAddMemberPage(GroupInType.None, "", this.Title, _groupId, "", MemberList);
                    Shell.Current.Navigation.PushAsync(informTeacherPage);
                }
            });

        public ICommand AttachmentCommand =>
            new Command<RadioItem>(async (radioItem) =>
           {
               if (radioItem == null) return;

               // The cap is checked before picking. At four items a pick is still allowed and
               // brings the count to five, after which this alert blocks further picks.
               if (AttachmentPickFileItems.Count >= 5)
               {
                   _dialogs.Alert("附件文件数不能超过 5 个！", "信息", "确定");
                   return;
               }

               try
               {
                   // The photo, video and file cases return early on a denied permission, and that
                   // return also skips the HasAttachment update at the end of the command.
                   switch (radioItem.ID)
                   {
                       case 1:
                           {
                               var status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageRead>(new Permissions.StorageRead());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                                   return;
                               }

                               status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageWrite>(new Permissions.StorageWrite());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                                   return;
                               }

                               // Cancelling the picker yields null and adds nothing.
                               var file = await CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions { PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full });

                               if (file != null)
                               {
                                   string fName = file.Path;

                                   string fileName = "";
                                   // The name is the text after the last '/'. For /a/b/c.jpg, i is
                                   // 4 and the name is c.jpg. A path with no slash, or whose only
                                   // slash is at index 0, leaves the name empty.
                                   int i = fName.LastIndexOf('/');
                                   if (i > 0) fileName = fName.Substring(i + 1);

                                   // The stream is opened now and kept on the item until
                                   // SaveCommand uploads it.
                                   AttachmentPickFile fileItem = new AttachmentPickFile
                                   {
                                       ID = Guid.NewGuid().ToString("N"),
                                       FileType = FileType.Image,
                                       FileName = fileName,
                                       FilePathName = fName,
                                       Icon = "filePicture.png",
                                       DataStream = file.GetStream()
                                   };

                                   AttachmentPickFileItems.Add(fileItem);
                               }

                               break;
                           }
                       case 2:
                           {
                               var status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageRead>(new Permissions.StorageRead());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                                   return;
                               }

                               status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageWrite>(new Permissions.StorageWrite());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                                   return;
                               }

                               // Same flow as the photo case, but with the video picker's default
                               // options and the movie icon.
                               var file = await CrossMedia.Current.PickVideoAsync();

                               if (file != null)
                               {
                                   string fName = file.Path;

                                   string fileName = "";
                                   int i = fName.LastIndexOf('/');
                                   if (i > 0) fileName = fName.Substring(i + 1);

                                   AttachmentPickFile fileItem = new AttachmentPickFile
                                   {
                                       ID = Guid.NewGuid().ToString("N"),
                                       FileType = FileType.Video,
                                       FileName = fileName,
                                       FilePathName = fName,
                                       Icon = "fileMovie.png",
                                       DataStream = file.GetStream()
                                   };

                                   AttachmentPickFileItems.Add(fileItem);
                               }
                               break;
                           }
                       case 3:
                           {
                               PermissionStatus status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageRead>(new Permissions.StorageRead());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                                   return;
                               }

                               status = await Utility.CheckAndRequestPermissionAsync<Permissions.StorageWrite>(new Permissions.StorageWrite());
                               if (status != PermissionStatus.Granted)
                               {
                                   _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                                   return;
                               }

                               // The picker result carries its own file name, so no path splitting
                               // is needed; OpenReadAsync opens the stream that is kept for
                               // upload.
                               var result = await FilePicker.PickAsync(Utility.filePickOptions());
                               if (result != null)
                               {
                                   // The icon is chosen from the lower-cased extension: an
                                   // extension of DOCX becomes docx and selects fileWord.png, and
                                   // unlisted extensions keep the generic file icon.
                                   string fileText = Utility.GetFileExtension(result.FileName).ToLower();

                                   string iconUrl = "fileFile.png";
                                   if (fileText == "jpg" || fileText == "jpeg" || fileText == "png")
                                   {
                                       iconUrl = "filePicture.png";
                                   }
                                   else
                                   if (fileText == "mp4" || fileText == "mov")
                                   {
                                       iconUrl = "fileMovie.png";
                                   }
                                   else
                                   if (fileText == "doc" || fileText == "docx")
                                   {
                                       iconUrl = "fileWord.png";
                                   }
                                   else
                                   if (fileText == "xls" || fileText == "xlsx")
                                   {
                                       iconUrl = "fileExcel.png";
                                   }
                                   else
                                   if (fileText == "ppt" || fileText == "pptx")
                                   {
                                       iconUrl = "filePowerPoint.png";
                                   }

                                   AttachmentPickFile fileItem = new AttachmentPickFile
                                   {
                                       ID = Guid.NewGuid().ToString("N"),
                                       FileType = FileType.File,
                                       FileName = result.FileName,
                                       FilePathName = result.FullPath,
                                       Icon = iconUrl,
                                       DataStream = await result.OpenReadAsync()
                                   };

                                   AttachmentPickFileItems.Add(fileItem);
                               }

                               break;
                           }
                       case 4:
                           // Hands the live attachment collection to the resource page instead of
                           // adding anything here.
                           await Shell.Current.Navigation.PushAsync(new ResourceSelPage(AttachmentPickFileItems));//加载资源
                           break;
                       case 5:
                           // Only opens the link editor; the URL is added by the EditUrl
                           // subscription in the constructor.
                           await PopupNavigation.Instance.PushAsync(new PopupChatUrlEditPage(), true);
                           break;
                   }
               }
               catch (Exception ex)
               {
                   // Picker and permission exceptions are only logged, and the flag below is still
                   // refreshed.
                   System.Console.WriteLine(ex);
               }

               HasAttachment = AttachmentPickFileItems.Count > 0;
           });

        public ICommand RemoveFileCommand =>
            new Command<AttachmentPickFile>((f) =>
            {
                if (f != null)
                {
                    // A null argument is ignored, but the flag is still recomputed.
                    AttachmentPickFileItems.Remove(f);
                }

                HasAttachment = AttachmentPickFileItems.Count > 0;
            });

        public ICommand SaveCommand =>
            new Command(async () =>
            {
                // Checks run in order: text present, real members chosen when sending to some
                // people, SMS quota, then user confirmation. Any failure returns before anything
                // is uploaded.
                if (InformText == null || InformText == "")
                {
                    _dialogs.Alert("你还没有填写通知内容!", "信息", "确定");
                    return;
                }

                // A count of 1 means only the placeholder remains.
                if (HasMembers && MemberList.Count == 1)
                {
                    _dialogs.Alert("你选择了发给部分人员，但还没有指定！", "信息", "确定");
                    return;
                }

                if (IsSms)
                {
                    // WebApi is initialised with the auth server for this quota call and again
                    // with the resource server before the post, because both servers are used.
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                    var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.AuthServer, "User/SmsInformAllowCount");
                    // A remaining monthly allowance of zero or less blocks the whole save, not
                    // just the SMS.
                    if (response.ResponseResult <= 0)
                    {
                        _dialogs.Alert("你选择了短信提醒，但你本月允许发送短信的数量已经不足！", "信息", "确定");
                        return;
                    }
                }

                var answer = await _dialogs.ConfirmAsync("发布信息将不能撤消，现在开始发布吗？", "问题", "是", "否");
                if (!answer) return;

                // The save button is disabled before uploads begin and re-enabled only when the
                // final post fails or an exception is raised.
                IsSaveButton = false;

                IProgressDialog loadingDlg = null;

                try
                {
                    List<AttachmentFile> files = new List<AttachmentFile>();

                    if (AttachmentPickFileItems.Count > 0)
                    {
                        foreach (AttachmentPickFile fItem in AttachmentPickFileItems)
                        {
                            string saveFileName = "";
                            string fName = "";
                            // Uploaded files for a notice go under inform/{groupId}, so
                            // organization-mode notices all share inform/0.
                            string dirName = $"inform/{_groupId}";
                            long fileLength = 0;
                            string fileRUrl = "";
                            string previewIcon = "";

                            // Removes a resource-path prefix from the icon when present; icons set
                            // in this class have no such prefix and pass through unchanged.
                            string icon = fItem.Icon.Replace("pack://application:,,,/Images/Inform/", "");

                            // Only image, video, voice and file items are uploaded. Items of other
                            // types, such as links, go to the else branch and keep their original
                            // path as the URL.
                            if (fItem.FileType == FileType.Image || fItem.FileType == FileType.Video || fItem.FileType == FileType.Voice || fItem.FileType == FileType.File)
                            {
                                // The server name combines the user id with the current UTC ticks
                                // plus the original extension, so user 42 gets 42_<ticks>.<ext>,
                                // and two picks with the same device name still differ.
                                fName = $"{Settings.UserId}_{DateTime.UtcNow.Ticks}";
                                saveFileName = fName + "." + Utility.GetFileExtension(fItem.FileName);

                                // Items without a stream skip the upload but are still listed with
                                // the computed URL.
                                if (fItem.DataStream != null)
                                {
                                    _cts = new CancellationTokenSource();
                                    await Task.Delay(200);
                                    // A failed upload stops the save with an alert; files already
                                    // uploaded are left in place and the notice is not posted.
                                    if (!await Utility.UploadLargeFileAsync(fItem.DataStream, saveFileName, dirName, _cts.Token))
                                    {
                                        _dialogs.Alert(fItem.FileName + " 文件上传时出现了错误！", "错误", "确定");
                                        return;
                                    }
                                }

                                // The stored URL depends on type: images point at the uploaded
                                // file, files also go through server-side office conversion, and
                                // videos point at the converted mp4 under mediaTo.
                                switch (fItem.FileType)
                                {
                                    case FileType.Image:
                                        {
                                            fileRUrl = dirName + "/" + saveFileName;
                                            icon = "filePicture.png";
                                            break;
                                        }
                                    case FileType.File:
                                        {
                                            fileRUrl = dirName + "/" + saveFileName;

                                            // A conversion result of 1 or more marks Word, Excel
                                            // and PowerPoint files as previewable; other
                                            // extensions, or a lower result, leave PreviewIcon
                                            // empty.
                                            int ret = await Utility.OfficeConverToAsync(fileRUrl);
                                            if (ret >= 1)
                                            {
                                                string extension = Utility.GetFileExtension(fItem.FileName).ToLower();
                                                if (extension == "doc" || extension == "docx")
                                                {
                                                    previewIcon = "filePreview.png";
                                                }
                                                else
                                                if (extension == "xls" || extension == "xlsx")
                                                {
                                                    previewIcon = "filePreview.png";
                                                }
                                                else
                                                if (extension == "ppt" || extension == "pptx")
                                                {
                                                    previewIcon = "filePreview.png";
                                                }
                                            }

                                            break;
                                        }
                                    case FileType.Video:
                                        {
                                            // For saveFileName 42_123.mov the URL becomes
                                            // inform/{groupId}/mediaTo/42_123.mp4, and the
                                            // thumbnail is requested as 42_123.mov.jpg.
                                            fileRUrl = dirName + $"/mediaTo/{fName}.mp4";
                                            await Utility.VideoConvertoAndGetThumbnailAsync(dirName + "/" + saveFileName, saveFileName + ".jpg");
                                            icon = "fileMovie.png";
                                            break;
                                        }
                                    case FileType.Twk:
                                        {
                                            fileRUrl = fItem.FilePathName;
                                            break;
                                        }
                                    case FileType.Url:
                                        {
                                            fileRUrl = fItem.FilePathName;
                                            break;
                                        }
                                }

                                files.Add(new AttachmentFile
                                {
                                    FileUrl = fileRUrl,
                                    FileName = fItem.FileName,
                                    FileType = fItem.FileType,
                                    Length = fileLength,
                                    Icon = icon,
                                    PreviewIcon = previewIcon
                                });
                            }
                            else
                            {
                                files.Add(new AttachmentFile
                                {
                                    FileUrl = fItem.FilePathName,
                                    FileName = fItem.FileName,
                                    FileType = fItem.FileType,
                                    Length = 0,
                                    Icon = icon,
                                    PreviewIcon = ""
                                });
                            }
                        }
                    }

                    // The loading dialog appears only after all uploads finish, followed by a 200
                    // ms pause before the request is built.
                    loadingDlg = _dialogs.Loading("发送中...");
                    loadingDlg.Show();
                    await Task.Delay(200);

                    InformTo informTo = new InformTo();
                    // GroupInType maps onto the target type, and Teacher and TheSchool both become
                    // ChatGroup. Any other value leaves ToGroupType at its default.
                    switch (OrganizationLb)
                    {
                        case GroupInType.City:
                            informTo.ToGroupType = InformToGroupType.City;
                            break;
                        case GroupInType.County:
                            informTo.ToGroupType = InformToGroupType.County;
                            break;
                        case GroupInType.School:
                            informTo.ToGroupType = InformToGroupType.School;
                            break;
                        case GroupInType.Teacher:
                        case GroupInType.TheSchool:
                            informTo.ToGroupType = InformToGroupType.ChatGroup;
                            break;
                    }
                    informTo.UserLb = IsTeacher ? "老师" : "学生";

                    // Organization mode addresses the chosen organization by key code; group mode
                    // sends an empty key and the page title, which the constructor set to the
                    // group name.
                    if (_groupId == 0)
                    {
                        informTo.GroupKey = OrganizationKeyCode;
                        informTo.GroupName = OrganizationTitle;
                    }
                    else
                    {
                        informTo.GroupKey = "";
                        informTo.GroupName = Title;
                    }

                    informTo.ChatGroupId = _groupId;

                    informTo.Members = new List<InformToMember>();

                    // Members are sent only when more than the placeholder exists, and entries
                    // with UserId 0 or less are skipped.
                    if (MemberList.Count > 1)
                    {
                        foreach (MemberVm member in MemberList)
                        {
                            if (member.UserId > 0)
                            {
                                informTo.Members.Add(new InformToMember
                                {
                                    UserId = member.UserId,
                                    UserXm = member.Title
                                });
                            }
                        }
                    }

                    InformContent content = new InformContent();

                    content.ContentText = this.InformText;
                    // Files stays unset when nothing was attached.
                    if (AttachmentPickFileItems.Count > 0)
                    {
                        content.Files = files;
                    }

                    Inform inform = new Inform();

                    // Sign-for is expressed as a serialized action with an accept label and empty
                    // cancel and wait texts; without sign-for, ActionJson is an empty string.
                    if (HasSignfor)
                    {
                        InformAction action = new InformAction
                        {
                            AcceptText = "签收",
                            CancelText = "",
                            WaitText = ""
                        };

                        inform.ActionJson = Newtonsoft.Json.JsonConvert.SerializeObject(action);
                    }
                    else
                    {
                        inform.ActionJson = "";
                    }

                    inform.SendUserId = Settings.UserId;
                    inform.CreateDate = DateTime.UtcNow;
                    inform.InformLb = 1;
                    inform.GroupId = _groupId;

                    // Content and target are serialized to JSON strings first and embedded as
                    // string fields, so the posted body carries JSON nested inside JSON.
                    inform.InformContentJson = Newtonsoft.Json.JsonConvert.SerializeObject(content);
                    inform.InformToJson = Newtonsoft.Json.JsonConvert.SerializeObject(informTo);

                    string body = Newtonsoft.Json.JsonConvert.SerializeObject(inform);

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    // The post returns the new notice id. Zero or less counts as failure, which
                    // hides the dialog, re-enables saving and shows an alert.
                    var response = await WebApi.PostAsync<long>(ShareData.AuthHelper.ResourceServer, $"Inform/Add", body);

                    if (response.ResponseResult <= 0)
                    {
                        loadingDlg.Hide();
                        IsSaveButton = true;
                        _dialogs.Alert("提交数据出现了错误！", "错误", "确定");
                        return;
                    }

                    // The SMS step runs only after the notice exists, because it sends the
                    // returned id; its result is not checked.
                    if (this.IsSms)
                    {
                        loadingDlg.Title = "短信发送中...";
                        await Task.Delay(200);

                        JiguangSmsSend jiguangSmsMessage = new JiguangSmsSend();
                        jiguangSmsMessage.InformId = response.ResponseResult;
                        jiguangSmsMessage.GroupName = _groupName;
                        // Texts over 100 characters are cut to the first 99 plus "...", so 150
                        // characters become 102; a text of exactly 100 is kept whole.
                        jiguangSmsMessage.MessageText = this.InformText.Length > 100 ? this.InformText.Substring(0, 99) + "..." : this.InformText;

                        string bodyAlias = JsonConvert.SerializeObject(jiguangSmsMessage);

                        await WebApi.PostAsync<InformSmsSendResult>(ShareData.AuthHelper.AuthServer, $"User/SendSmsInform", bodyAlias);
                    }

                    loadingDlg.Hide();

                    // The page is left only on success.
                    await Navigation.PopAsync();
                }
                catch (Exception ex)
                {
                    // Any exception, including one from uploads or serialization, hides the dialog
                    // only if it was created, re-enables saving and shows the error.
                    Console.WriteLine(ex);
                    loadingDlg?.Hide();
                    IsSaveButton = true;
                    _dialogs.Alert("提交数据出现了错误！", "错误", "确定");
                }
            });

        /// <summary>
        /// Resets MemberList to a single placeholder with UserId 0 and a glyph icon;
        /// AddRemoveMemberCommand treats that entry as the add button and SaveCommand skips it.
        /// </summary>
        public void MemberListClear()
        {
            MemberList.Clear();
            MemberList.Add(new MemberVm { UserId = 0, Title = "", IconUrl = "\uF055", IconWidth = 24 });
        }
        /// <summary>
        /// Called from the organization action sheet; waits 10 ms, then copies the organization's
        /// type, key code and title into the bound properties.
        /// </summary>
        private async Task SelectOrganizerAsync(ManagerInOrganization organization)
        {

            await Task.Delay(10);

            OrganizationLb = organization.Lb;
            OrganizationKeyCode = organization.KeyCode;
            OrganizationTitle = organization.Title;
        }

        public async Task LoadOrganizationAsync()
        {
            // The list is cleared before the request, so a null response leaves it empty.
            OrganizationItems.Clear();
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
            var response = await WebApi.GetAsync<List<ManagerInOrganization>>(ShareData.AuthHelper.ResourceServer, $"ChatGroup/GetManagerInOrganization");

            if (response.ResponseResult != null)
            {
                foreach (var item in response.ResponseResult)
                {


                    // Only City and County entries are kept, each copied into a new object holding
                    // type, key code and title.
                    if (item.Lb == GroupInType.City || item.Lb == GroupInType.County)
                    {
                        OrganizationItems.Add(new ManagerInOrganization
                        {
                            Lb = item.Lb,
                            KeyCode = item.KeyCode,
                            Title = item.Title
                        });
                    }
                }
            }

            // The first kept entry becomes the default target; if none remain, the previous
            // organization values stay in place.
            if (OrganizationItems.Count > 0)
            {
                OrganizationLb = OrganizationItems[0].Lb;
                OrganizationKeyCode = OrganizationItems[0].KeyCode;
                OrganizationTitle = OrganizationItems[0].Title;
            }
        }
    }
}
