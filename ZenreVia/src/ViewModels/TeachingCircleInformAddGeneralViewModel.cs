/*
 * Backs a page for writing a notice and sending it either to a chat group (GroupId not 0) or to an
 * organization (GroupId 0). The page's radio groups call the *SelectedAsync methods, which set
 * HasMembers, HasSignfor and IsTeacher and reset MemberList. AttachmentCommand collects up to five
 * picked attachments. SaveCommand checks the text and member choice, then uploads local files with
 * a progress dialog. It then nests InformContent and InformTo as JSON strings inside an Inform and
 * posts that to "Inform/Add". MemberListClear seeds MemberList with a placeholder whose UserId is
 * 0, and the save and remove logic rely on that entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Pages;
using ZenreVia.Services;
using XamControls;
using XamControls.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenreVia.ViewModels {
    public class TeachingCircleInformAddGeneralViewModel : BaseViewModel {

        private DataModel dataModel;
        /// <summary>
        /// Created fresh by each save that has attachments, and its token is passed to every upload
        /// in that save.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// A groupId of 0 puts the page into organization mode, where LoadOrganizationAsync
        /// supplies the recipient group. Otherwise title becomes the group name sent with the
        /// notice.
        /// </summary>
        public TeachingCircleInformAddGeneralViewModel(long groupId,string title) {
            Title = title;
            dataModel = App.DataModel;
            GroupId = groupId;
            
            // The IDs, not list order, drive AttachmentCommand: 1 picks a photo, 2 a video, 3 any
            // file, 4 opens ResourceSelPage, 5 opens the link popup. The entry with ID 4 is listed
            // first.
            AttachmentLb.Add(new RadioItem() { ID = 4, Name = "微课", Icon = "twklogo100.png" });
            AttachmentLb.Add(new RadioItem() { ID = 1, Name = "图片", Icon = "filePicture.png" });
            AttachmentLb.Add(new RadioItem() { ID = 2, Name = "视频", Icon = "fileMovie.png" });
            AttachmentLb.Add(new RadioItem() { ID = 3, Name = "文件", Icon = "fileFile.png" });
            AttachmentLb.Add(new RadioItem() { ID = 5, Name = "链接", Icon = "fileWebPage.png" });

            // In each of these three lists only ID 1 changes a flag. SendUserLb 1 sets HasMembers,
            // SignforLb 1 sets HasSignfor, and ToUserLb 1 clears IsTeacher.
            SendUserLb.Add(new RadioItem() { ID =0 ,Name= "全体"});
            SendUserLb.Add(new RadioItem() { ID = 1, Name = "部分人员" });

            SignforLb.Add(new RadioItem() { ID =0 ,Name= "不需要签收"});
            SignforLb.Add(new RadioItem() { ID = 1, Name = "需要签收" });

            ToUserLb.Add(new RadioItem() { ID = 0, Name = "老师" });
            ToUserLb.Add(new RadioItem() { ID = 1, Name = "学生" });

            // These starting values match the ID 0 entries of the radio lists above, so the flags
            // agree with the first items before the user picks anything.
            HasMembers = false;
            HasAttachment = false;
            HasSignfor = false;
            

            // HasOrganization is only set here, from the mode chosen by groupId.
            if (GroupId == 0) {
                HasOrganization = true;
            }
            else {
                HasOrganization = false;
            }

            // Assigned to the backing field, so no PropertyChanged is raised during construction.
            _isTeacher = true;
            // Puts the UserId 0 placeholder into MemberList before the page first binds to it.
            MemberListClear();

        }
        #region 属性
        /// <summary>
        /// Attachments picked but not yet uploaded. SaveCommand turns each one into an
        /// AttachmentFile. The collection object itself is handed to ResourceSelPage.
        /// </summary>
        private ObservableCollection<AttachmentPickFile> _attachmentPickFileItems = new ObservableCollection<AttachmentPickFile>();
        public ObservableCollection<AttachmentPickFile> AttachmentPickFileItems {
            get { return _attachmentPickFileItems; }
            set { SetProperty(ref _attachmentPickFileItems, value, "AttachmentPickFileItems"); }
        }

        /// <summary>
        /// Filled only by LoadOrganizationAsync, and only with City and County entries from the
        /// server.
        /// </summary>
        private ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();
        public ObservableCollection<ManagerInOrganization> OrganizationItems {
            get { return _organizationItems; }
            set { SetProperty(ref _organizationItems, value, "OrganizationItems"); }
        }
        /// <summary>
        /// Sent both as Inform.GroupId and as InformTo.ChatGroupId, and used in the upload folder
        /// "inform/{GroupId}".
        /// </summary>
        public long GroupId { get; set; }

        private ObservableCollection<RadioItem> _attachmentLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> AttachmentLb {
            get { return _attachmentLb; }
            set { SetProperty(ref _attachmentLb, value, "AttachmentLb"); }
        }
        //附件类型控件
        public RadioGroup AttachmentGroup { get; set; }
        private ObservableCollection<RadioItem> _sendUserLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> SendUserLb {
            get { return _sendUserLb; }
            set { SetProperty(ref _sendUserLb, value, "SendUserLb"); }
        }
        public RadioGroup SendRadioGroup { get; set; }
        private ObservableCollection<RadioItem> _signforLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> SignforLb {
            get { return _signforLb; }
            set { SetProperty(ref _signforLb, value, "SignforLb"); }
        }
        public RadioGroup SignforRadioGroup { get; set; }

        private ObservableCollection<RadioItem> _toUserLb = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> ToUserLb {
            get { return _toUserLb; }
            set { SetProperty(ref _toUserLb, value, "ToUserLb"); }
        }

        public RadioGroup ToUserRadioGroup { get; set; }
        /// <summary>
        /// Index 0 is normally the placeholder from MemberListClear. SaveCommand counts more than
        /// one entry as "members chosen" and skips UserId 0 when building recipients.
        /// </summary>
        private ObservableCollection<MemberVm> _memberList = new ObservableCollection<MemberVm>();
        public ObservableCollection<MemberVm> MemberList {
            get { return _memberList; }
            set { SetProperty(ref _memberList, value, "MemberList"); }
        }

        /// <summary>
        /// SaveCommand refuses to send while this is null or empty, and stores it as
        /// InformContent.ContentText.
        /// </summary>
        private string _informText;
        public string InformText {
            get { return _informText; }
            set {  SetProperty(ref _informText, value,"InformText"); }
        }

        private bool _hasMembers;
        /// <summary>
        /// True only while the "part of the members" option (SendUserLb ID 1) is selected.
        /// SaveCommand then requires at least one real member.
        /// </summary>
        public bool HasMembers {
            get { return _hasMembers; }
            set { SetProperty(ref _hasMembers, value, "HasMembers"); }
        }
        private bool _hasAttachment;
        public bool HasAttachment {
            get { return _hasAttachment; }
            set { SetProperty(ref _hasAttachment, value, "HasAttachment"); }
        }
        private bool _hasSignfor;
        /// <summary>
        /// When true, SaveCommand attaches a serialized InformAction to the notice; when false,
        /// ActionJson is an empty string.
        /// </summary>
        public bool HasSignfor {
            get { return _hasSignfor; }
            set { SetProperty(ref _hasSignfor, value, "HasSignfor"); }
        }

        private bool _hasOrganization;
        public bool HasOrganization {
            get { return _hasOrganization; }
            set {  SetProperty(ref _hasOrganization, value,"HasOrganization"); }
        }
        private bool _isTeacher;
        /// <summary>
        /// Sent as InformTo.UserLb and passed to the member page in organization mode, as one of
        /// the two role labels chosen by the ToUserLb radio.
        /// </summary>
        public bool IsTeacher {
            get { return _isTeacher; }
            set { SetProperty(ref _isTeacher, value, "IsTeacher"); }
        }

        private string _organizationTitle;
        public string OrganizationTitle {
            get { return _organizationTitle; }
            // The extra OnPropertyChanged after SetProperty sends a notification on every
            // assignment, whatever SetProperty decides. The same pattern is used by the other
            // organization and visibility properties below.
            set {
                
                // In organization mode this becomes InformTo.GroupName.
                SetProperty(ref _organizationTitle, value, "OrganizationTitle");

                OnPropertyChanged("OrganizationTitle");
            }
        }

        private string _organizationKeyCode;
        public string OrganizationKeyCode {
            get { return _organizationKeyCode; }
            set {
                
                // In organization mode this becomes InformTo.GroupKey and is passed to the member
                // page.
                SetProperty(ref _organizationKeyCode, value, "OrganizationKeyCode");

                OnPropertyChanged("OrganizationKeyCode");
            }
        }

        private GroupInType _organizationLb;
        public GroupInType OrganizationLb {
            get { return _organizationLb; }
            set {
                // Mapped to InformTo.ToGroupType by SaveCommand and passed to the member page in
                // both modes.
                SetProperty(ref _organizationLb, value, "OrganizationLb");

                OnPropertyChanged("OrganizationLb");
            }
        }

        private bool _organizationVisible;
        public bool OrganizationVisible {
            get { return _organizationVisible; }
            set {
                
                // Shown by OrganizationCommand, hidden by CloseCommand and at the start of
                // LoadOrganizationAsync.
                SetProperty(ref _organizationVisible, value, "OrganizationVisible");

                OnPropertyChanged("OrganizationVisible");
            }
        }

        private bool _userLbVisible ;
        public bool UserLbVisible {
            get { return _userLbVisible; }
            set {
                
                SetProperty(ref _userLbVisible, value, "UserLbVisible");

                OnPropertyChanged("UserLbVisible");
            }
        }

        private bool _organizationLayoutVisible;
        public bool OrganizationLayoutVisible {
            get { return _organizationLayoutVisible; }
            set {
                
                SetProperty(ref _organizationLayoutVisible, value, "OrganizationLayoutVisible");

                OnPropertyChanged("OrganizationLayoutVisible");
            }
        }
        #endregion
        #region 命令

        private ICommand _saveCommand;
        /// <summary>
        /// Builds and sends the notice in order: validate, upload attachments, build the recipient
        /// and content objects, post, then pop the page on success. The whole body is rebuilt from
        /// current state on each run, so a failed send that is retried uploads every attachment
        /// again under new names.
        /// </summary>
        public ICommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new Command(
                async () => {
                    // Stops before any upload or dialog when no text was entered.
                    if (String.IsNullOrEmpty(InformText)) {

                        await ContentPage.DisplayAlert("信息", $"你还没有填写通知内容！", "确定");
                        return;
                    }
                    if (HasMembers) {
                        //(但没有点击添加按钮）
                        if (MemberList.Count == 1) {
                            await ContentPage.DisplayAlert("信息", $"你选择了发给部分人员，但还没有指定！", "确定");
                            return;

                        }
                        
                    }

                    IUserDialogs dialogs = UserDialogs.Instance;
                    // Stays empty when nothing was picked. InformContent.Files is then left unset
                    // rather than given this empty list.
                    List<AttachmentFile> files = new List<AttachmentFile>();
                    if (AttachmentPickFileItems.Count > 0) {
                        cts = new CancellationTokenSource();

                        // A single Progress instance is shared by all uploads in this save, so the
                        // bar restarts for each file.
                        var progress = new Progress<TaskAsyncExProgressArg>();
                        var progressDlg = dialogs.Progress("上传中...", null, null, true, MaskType.None);
                        progressDlg.Show();

                        progress.ProgressChanged += (sender, e) =>
                        {
                            // The dialog is updated on the main thread whatever thread raised the
                            // event.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // ProgressPercentage is treated as a fraction and truncated by the
                                // int cast, so 0.375 shows as 37.
                                progressDlg.PercentComplete = (int)(e.ProgressPercentage * 100);

                            });
                        };

                        // The finally hides and disposes the progress dialog whether uploads
                        // finish or throw. A throw also skips the loading dialog and the post
                        // below.
                        try {
                        // Files are uploaded one after another, in the order they were picked.
                        foreach (var fItem in AttachmentPickFileItems) {
                            string saveFileName = "";
                            string fName = "";
                            // For example, GroupId 7 gives the server folder "inform/7", and
                            // GroupId 0 gives "inform/0".
                            string dirName = String.Format("inform/{0}",GroupId);
                            long fileLength = 0;
                            string fileRUrl = "";
                            string previewIcon = "";
                            string icon = fItem.Icon;
                            // Only these four kinds are uploaded. Any other kind, such as a link
                            // or a resource pick, takes the else branch and keeps its path as the
                            // URL.
                            if (fItem.FileType == FileType.Image || fItem.FileType == FileType.Video || fItem.FileType==FileType.Voice || fItem.FileType == FileType.File) {

                                // The stored name is the user id plus the current UTC tick count.
                                // For user 12 and "a.png", this gives something like "12_638…" and
                                // "12_638….png", so two picks of the same file don't collide.
                                fName = $"{Settings.UserId}_{DateTime.UtcNow.Ticks}";
                                saveFileName = $"{fName}.{Utility.GetFileExtension(fItem.FileName)}";
                                if (fItem.FilePathName.ToLower().IndexOf("file:///") >= 0) {
                                    fItem.FilePathName = DependencyService.Get<IFileManager>().GetLocalFilePath(fItem.FileName, fItem.FilePathName);

                                }
                                // If no file exists at the path, Length stays 0 but the upload is
                                // still attempted.
                                FileInfo file = new FileInfo(fItem.FilePathName);
                                if (file.Exists) {
                                    fileLength = file.Length;

                                }

                                // Awaited before the switch, so conversion calls below run only
                                // after that file is on the server.
                                await Utility.UploadLargeFileAsync(fItem.FilePathName, saveFileName,dirName, progress, cts.Token, false);

                                switch (fItem.FileType) {
                                    case FileType.Image:
                                        // The stored URL is relative to the server root, for
                                        // example "inform/7/12_638….png".
                                        fileRUrl = String.Format("{0}/{1}",dirName,saveFileName);
                                        icon = "filePicture.png";
                                        break;
                                    case FileType.File:
                                        fileRUrl = String.Format("{0}/{1}",dirName,saveFileName);
                                        // A result of 1 or more from the conversion gives Word,
                                        // Excel and PowerPoint extensions the preview icon. Other
                                        // results or extensions leave previewIcon empty.
                                        int retOffice = await Utility.OfficeConverToAsync(fileRUrl);
                                        if (retOffice >= 1) {
                                            string ext = Utility.GetFileExtension(fItem.FileName).ToLower();
                                            if (ext == "doc" || ext == "docx") {
                                                previewIcon = "filePreview.png";
                                            }
                                            else if (ext == "xls" || ext == "xlsx") {
                                                previewIcon = "filePreview.png";
                                            }
                                            else if (ext == "ppt" || ext == "pptx") {
                                                previewIcon = "filePreview.png";
                                            }
                                        }

                                        break;
                                    case  FileType.Video:
                                        

                                        // The notice points at the converted mp4 under "mediaTo"
                                        // rather than the uploaded original. With fName "12_638…"
                                        // and folder "inform/7", FileUrl is
                                        // "inform/7/mediaTo/12_638….mp4", while the original sits
                                        // at "inform/7/12_638….mov".
                                        fileRUrl = String.Format("{0}/mediaTo/{1}.mp4", dirName,fName);
                                        string videoUrl = String.Format("{0}/{1}", dirName,saveFileName);
                                        // The thumbnail name is the uploaded name plus ".jpg", for
                                        // example "12_638….mov.jpg".
                                        string imgName =$"{saveFileName}.jpg";
                                        string retImg = await Utility.VideoConvertoAndGetThumbnailAsync(videoUrl, imgName);
                                        icon = "fileMovie.png";
                                        break;
                                    case FileType.Torsavio:
                                        fileRUrl = fItem.FilePathName;
                                        break;
                                    case FileType.Url:
                                        fileRUrl = fItem.FilePathName;
                                        break;
                                    default:
                                        break;
                                }

                                files.Add(new AttachmentFile() {
                                    FileUrl = fileRUrl, FileName = fItem.FileName, FileType = fItem.FileType,
                                    Length=fileLength,
                                    Icon = icon,
                                    PreviewIcon = previewIcon
                                });
                            }
                            else {
                                // Non-uploaded items go out as picked: the path is the URL, Length
                                // is 0 and the picker's icon is kept.
                                files.Add(new AttachmentFile() {
                                    FileUrl = fItem.FilePathName, FileName = fItem.FileName, FileType = fItem.FileType,
                                    Length=0,
                                    Icon = fItem.Icon,
                                    PreviewIcon=""
                                });

                            }
                        }
                        }
                        finally {
                            progressDlg.Hide();
                            progressDlg.Dispose();
                        }



                    }
                    // Shown only after uploads finish, so the progress and loading dialogs never
                    // overlap.
                    var loadingDlg = dialogs.Loading("发送中...", null, null, true, MaskType.None);
                    loadingDlg.Show();
                    InformTo informTo = new InformTo();

                    // City, County and School map one to one. Teacher and TheSchool both become
                    // ChatGroup, and any other value leaves ToGroupType as InformTo sets it.
                    switch (OrganizationLb) {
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
                        default:
                            break;
                    }

                    informTo.UserLb = IsTeacher ? "老师" : "学生";
                    // Organization mode sends the chosen organization's key and title. Group mode
                    // sends an empty key and the page title.
                    if (GroupId == 0) {

                        informTo.GroupKey = OrganizationKeyCode;
                        informTo.GroupName = OrganizationTitle;


                    }
                    else {
                        informTo.GroupKey = "";
                        informTo.GroupName = Title;

                    }
                    informTo.ChatGroupId = GroupId;
                    informTo.Members = new List<InformToMember>();
                    // Only entries with a positive UserId become recipients, so the placeholder is
                    // never sent. With no picks, Members goes out as an empty list.
                    if (MemberList.Count > 1) {
                        foreach (var m in MemberList) {
                            if (m.UserId > 0) {
                                informTo.Members.Add(new InformToMember() { UserId = m.UserId, UserXm = m.Title });
                            }
                        }
                    }
                    InformContent informContent = new InformContent();

                    informContent.ContentText = InformText;
                    // Files is only set when something was picked, even if files ended up empty
                    // for other reasons.
                    if (AttachmentPickFileItems.Count > 0) {
                        informContent.Files = files;
                    }
                    Inform inform = new Inform();
                    if (HasSignfor) {
                        // Only AcceptText is filled; the other two texts are sent as empty
                        // strings.
                        InformAction action = new InformAction() { AcceptText = "签收", CancelText = "", WaitText = "" };
                        inform.ActionJson = JsonConvert.SerializeObject(action);
                    }
                    else {
                        inform.ActionJson = "";
                    }
                    inform.SendUserId = Settings.UserId;
                    
                    // Stored in UTC; any local-time display has to convert it.
                    inform.CreateDate = DateTime.UtcNow;
                    inform.InformLb = 1;
                    inform.GroupId = GroupId;
                    // Content and recipients are serialized to strings first, so the posted body
                    // holds JSON strings nested inside the Inform JSON.
                    inform.InformContentJson = JsonConvert.SerializeObject(informContent);
                    inform.InformToJson = JsonConvert.SerializeObject(informTo);


                    string tdJson = JsonConvert.SerializeObject(inform);
                    // Re-initialised before each call with the current token and resource server.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    var addResult = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Inform/Add", tdJson);
                    loadingDlg.Hide();
                    // Any result of 0 or less counts as failure. The page stays open with its
                    // state intact, so the user can send again.
                    if (addResult.ResponseResult <=0) {
                        await ContentPage.DisplayAlert("", $"发送通知出现了错误！", "确定");
                        return;
                    }
                    // Leaves the page only after the server accepted the notice.
                    await ContentPage.Navigation.PopAsync();

                }));


        private ICommand _closeCommand;
        public ICommand CloseCommand =>
            _closeCommand ?? (_closeCommand = new Command(() => {

                // Hides the organization chooser without changing the selected organization.
                OrganizationVisible = false;
            }));

        private ICommand _organizationCommand;
        /// <summary>
        /// Opens the organization chooser only in organization mode. In group mode the recipient
        /// group is fixed to GroupId.
        /// </summary>
        public ICommand OrganizationCommand =>
            _organizationCommand ?? (_organizationCommand = new Command(() => {
                //编辑群通知时不能
                if (GroupId != 0) {
                    return;
                }
                OrganizationVisible = true;
            }));


        private ICommand _removeMemberCommand;
        /// <summary>
        /// The parameter is a user id. A nonzero id removes the first member with that id, and
        /// nothing happens if none matches. Id 0 comes from the placeholder and opens the member
        /// picker instead.
        /// </summary>
        public ICommand RemoveMemberCommand =>
            _removeMemberCommand ?? (_removeMemberCommand = new Command<int>(
                async(useId) => {

                    if (useId != 0) {
                        var resultUserVm = this.MemberList.FirstOrDefault(m => m.UserId == useId);
                        if (resultUserVm != null) {

                            this.MemberList.Remove(resultUserVm);
                        }
                    }
                    else {
                        if (GroupId == 0) {

                            // Organization mode passes the chosen organization, GroupId 0 and the
                            // current role label. The live MemberList is handed over so the picker
                            // works on the same collection.
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddMemberPage(OrganizationLb, OrganizationKeyCode, OrganizationTitle,0,IsTeacher ? "老师" : "学生",MemberList));
                        }
                        else {

                            // Group mode passes no key, the page title and GroupId, with an empty
                            // role label.
                            await ContentPage.Navigation.PushAsync(new TeachingCircleInformAddMemberPage(OrganizationLb, "", Title, GroupId,"",MemberList));
                        }
                    }
                }));

        private ICommand _userInfoCommand;
        public ICommand UserInfoCommand =>
            _userInfoCommand ?? (_userInfoCommand = new Command<int>(
                async (useId) => {
                    //头像
                    await ContentPage.Navigation.PushPopupAsync(new PopupUserInfoPage(useId));
                }));

        private ICommand _attachmentCommand;
        /// <summary>
        /// Takes the tapped RadioItem and acts on its ID. The five-item limit is checked before
        /// anything else, so a full list blocks even the resource and link options. HasAttachment
        /// is recomputed at the end on every path that doesn't return early.
        /// </summary>
        public ICommand AttachmentCommand =>
            _attachmentCommand ?? (_attachmentCommand = new Command(
                async (obj) => {
                    if (this.AttachmentPickFileItems.Count >= 5) {
                        await ContentPage.DisplayAlert("信息", $"附件文件数不能超过 {5} 个！", "确定");
                        return;
                    }
                    if (obj is RadioItem lb) {
                        try {
                            MediaFile file = null;
                            switch (lb.ID) {
                                case 1:
                                    // Storage permission and picker support are both checked
                                    // before the photo picker opens. Either failure shows an alert
                                    // and returns before HasAttachment is recomputed.
                                    bool hasPermissions = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                                    if (!hasPermissions) {
                                        await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                                        return;
                                    }
                                    if (!CrossMedia.Current.IsPickPhotoSupported) {
                                        await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                        return;
                                    }

                                    file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions() {
                                        PhotoSize = PhotoSize.Full
                                    });

                                    if (file != null) {
                                        string fPath = file.Path;
                                        string fName = "";
                                        // The name is whatever follows the last '/'. For
                                        // "/storage/DCIM/IMG_1.jpg" this gives "IMG_1.jpg". A path
                                        // with no slash, or only a leading one, leaves the name
                                        // empty.
                                        int tIdx = fPath.LastIndexOf('/');
                                        if (tIdx > 0) {
                                            fName = fPath.Substring(tIdx + 1);
                                        }
                                        // Each pick gets a 32-character hex id (a Guid without
                                        // dashes), so two picks of the same file stay distinct
                                        // items.
                                        this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                            ID = Guid.NewGuid().ToString().Replace("-", ""),
                                            FileType =FileType.Image,
                                            FileName = fName,
                                            FilePathName = fPath,
                                            Icon="filePicture.png"
                                        });

                                    }

                                    break;
                                case 2:
                                    //视频
                                    bool hasPermissions2 = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                                    if (!hasPermissions2) {
                                        await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                                        return;
                                    }
                                    if (!CrossMedia.Current.IsPickPhotoSupported) {
                                        await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                        return;
                                    }
                                    // A cancelled pick returns null, and nothing is added.
                                    file = await CrossMedia.Current.PickVideoAsync();
                                    if (file != null) {
                                        string fPath = file.Path;
                                        string fName = "";
                                        int tIdx = fPath.LastIndexOf('/');
                                        if (tIdx > 0) {
                                            fName = fPath.Substring(tIdx + 1);
                                        }
                                        this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                            ID = Guid.NewGuid().ToString().Replace("-", ""),
                                            FileType = FileType.Video,
                                            FileName = fName,
                                            FilePathName = fPath,
                                            Icon="fileMovie.png"
                                        });
                                    }
                                    break;
                                case 3:
                                    //需要权限
                                    bool hasPermissions3 = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                                    if (!hasPermissions3) {
                                        await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                                        return;
                                    }
                                    // Any file type is accepted here and stored as FileType.File.
                                    // The extension only selects the icon shown in the list.
                                    FileData fData = await CrossFilePicker.Current.PickFile();
                                    if (fData != null) {
                                        // Extensions are lower-cased first, so "PHOTO.JPG" gets
                                        // the picture icon.
                                        string ext = Utility.GetFileExtension(fData.FilePath).ToLower();
                                        string icon = "fileFile.png";
                                        if (ext == "jpg" || ext == "jpeg" || ext == "png") {
                                            icon = "filePicture.png";
                                        }
                                        else if (ext == "mp4" || ext == "mov") {
                                            icon = "fileMovie.png";
                                        }
                                        else if (ext == "doc" || ext == "docx") {
                                            icon = "fileWord.png";
                                        }
                                        else if (ext == "xls" || ext == "xlsx") {
                                            icon = "fileExcel.png";
                                        }
                                        else if (ext == "ppt" || ext == "pptx") {
                                            icon = "filePowerPoint.png";
                                        }
                                        this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                            ID = Guid.NewGuid().ToString().Replace("-", ""),
                                            FileType = FileType.File,
                                            FileName = WebUtility.UrlDecode(Utility.GetFileName(fData.FilePath)),
                                            FilePathName = fData.FilePath,
                                            Icon=icon
                                        });

                                    }
                                    break;
                                case 4:

                                    // ResourceSelPage receives this same collection, so anything
                                    // it adds appears in the list directly.
                                    await ContentPage.Navigation.PushAsync(new ResourceSelPage(AttachmentPickFileItems));
                                   
                                    break;
                                case 5:
                                    await ContentPage.Navigation.PushPopupAsync(new PopupChatUrlEditPage());
                                    break;
                                default:
                                    break;
                            }

                        }catch(Exception ex) {
                            System.Console.WriteLine(ex);
                        }
                    }

                    
                    // Drives whether the attachment list is shown, from the actual item count
                    // rather than from which option was tapped.
                    if (this.AttachmentPickFileItems.Count > 0) {
                        HasAttachment = true;
                    }
                    else {
                        HasAttachment = false;
                    }
                }));

        private ICommand _removeFileCommand;
        public ICommand RemoveFileCommand =>
            _removeFileCommand ?? (_removeFileCommand = new Command<object>(
                (obj) =>
                {
                    var removeItem = obj as AttachmentPickFile;
                    if( removeItem != null) {
                        this.AttachmentPickFileItems.Remove(removeItem);
                    }

                    
                    if (this.AttachmentPickFileItems.Count > 0) {
                        HasAttachment = true;
                    }
                    else {
                        HasAttachment = false;
                    }

                }));
        #endregion

        /// <summary>
        /// Fetches the organizations the user manages and keeps only City and County ones, copying
        /// just their level, key code and title. The first kept entry becomes the current choice.
        /// If the response is null or nothing qualifies, the list stays empty and the previous
        /// organization values are left as they were.
        /// </summary>
        public async Task LoadOrganizationAsync() {
            // The chooser is hidden before the list is cleared and refilled.
            OrganizationVisible = false;
            this.OrganizationItems.Clear();
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
           
            var apiResponse = await WebApi.GetAsync<List<ManagerInOrganization>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetManagerInOrganization");
            if (apiResponse.ResponseResult != null) {
                foreach (var item in apiResponse.ResponseResult) {
                    if (item.Lb == GroupInType.City || item.Lb == GroupInType.County) {
                        OrganizationItems.Add(new ManagerInOrganization() { Lb = item.Lb, KeyCode = item.KeyCode, Title = item.Title });

                    }
                }
            }
            if (this.OrganizationItems.Count > 0) {
                this.OrganizationLb = OrganizationItems[0].Lb;
                this.OrganizationKeyCode = OrganizationItems[0].KeyCode;
                this.OrganizationTitle = OrganizationItems[0].Title;
            }
        }

        /// <summary>
        /// Every reset leaves exactly one entry: the UserId 0 add button, which RemoveMemberCommand
        /// opens the member picker from and SaveCommand skips.
        /// </summary>
        public void MemberListClear()
        {
            MemberList.Clear();
            MemberList.Add(new MemberVm() { UserId = 0, Title = "", IconUrl = "CircleAdd1.png", IconWidth = 48 });
        }

        /// <summary>
        /// Clears picked members on every role change, so picks made for one role are not sent with
        /// the other. A null item or any ID other than 1 leaves IsTeacher true.
        /// </summary>
        public async Task ToUserLbSelectedAsync(RadioItem radioItem)
        {
            await Task.Delay(0);

            
            MemberListClear();
            IsTeacher = true;
            if (radioItem != null && radioItem.ID==1) {
                IsTeacher = false;
            }
            
        }

        /// <summary>
        /// Adds picked files to the same collection as AttachmentCommand, but without an ID or
        /// Icon. It also doesn't check the item count. HasAttachment is set by the chosen case
        /// before any picker opens, so it stays true even when the pick is cancelled or permission
        /// is refused. IDs 0 and 4 and unknown IDs set it false without picking.
        /// </summary>
        public async Task AttachmentLbSelectedAsync(RadioItem radioItem)
        {
            if (radioItem != null)
            {

                MediaFile file = null;
                switch (radioItem.ID) {
                    case 0:
                        HasAttachment = false;
                        
                        break;
                    case 1:
                        HasAttachment = true;
                        //需要权限
                        bool hasPermissions = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                        if (!hasPermissions) {
                            await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                            return;
                        }

                        if (!CrossMedia.Current.IsPickPhotoSupported) {
                            await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                            return;
                        }
                        
                        file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions() {
                            PhotoSize = PhotoSize.Full
                        });

                        if (file != null) {
                            string fPath = file.Path;
                            string fName = "";
                            // The file name is taken after the last '/', the same way as in
                            // AttachmentCommand.
                            int tIdx = fPath.LastIndexOf('/');
                            if (tIdx > 0) {
                                fName = fPath.Substring(tIdx + 1);
                            }
                            this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                FileType = FileType.Image,
                                FileName = fName,
                                FilePathName = fPath
                            });

                        }
                        
                        break;
                    case 2:
                        HasAttachment = true;
                        //视频
                        bool hasPermissions2 = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                        if (!hasPermissions2) {
                            await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                            return;
                        }
                        if (!CrossMedia.Current.IsPickPhotoSupported) {
                            await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                            return;
                        }
                        file = await CrossMedia.Current.PickVideoAsync();
                        if (file != null) {
                            string fPath = file.Path;
                            string fName = "";
                            int tIdx = fPath.LastIndexOf('/');
                            if (tIdx > 0) {
                                fName = fPath.Substring(tIdx + 1);
                            }
                            this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                FileType = FileType.Video,
                                FileName = fName,
                                FilePathName = fPath
                            });
                        }
                        break;
                    case 3:
                        HasAttachment = true;
                        //需要权限
                        bool hasPermissions3 = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                        if (!hasPermissions3) {
                            await ContentPage.DisplayAlert("信息", $":( 你没有访问存储的权限.", "确定");
                            return;
                        }
                        FileData fData =  await CrossFilePicker.Current.PickFile();
                        if (fData != null) {
                            
                            this.AttachmentPickFileItems.Add(new AttachmentPickFile() {
                                FileType = FileType.File,
                                FileName = Utility.GetFileName(fData.FilePath),
                                FilePathName = fData.FilePath
                            });

                        }
                        break;
                    case 4:
                        HasAttachment = false;

                        break;
                    default:
                        HasAttachment = false;
                        break;
                }

            }
        }
        /// <summary>
        /// Every change of the recipient option drops picked members. Only ID 1 turns on the member
        /// list that SaveCommand then requires.
        /// </summary>
        public async Task SendUserLbSelectedAsync(RadioItem radioItem)
        {
            await Task.Delay(0);
            MemberListClear();
            HasMembers = false;
            if (radioItem != null && radioItem.ID == 1)
            {
                HasMembers = true;
            }
        }
        /// <summary>
        /// A null item or any ID other than 1 means no sign-off action is attached when sending.
        /// </summary>
        public async Task SignforLbSelectedAsync(RadioItem radioItem)
        {
            await Task.Delay(0);
            HasSignfor = false;
            if (radioItem != null && radioItem.ID == 1) {
                HasSignfor = true;
            }
        }
    }
}
