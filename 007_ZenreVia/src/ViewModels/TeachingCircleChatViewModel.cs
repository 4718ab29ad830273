/*
 * Runs one chat screen for the conversation in ChatTo, which may be single or group: it loads
 * pages of messages from the IJiguang dependency service into Messages, keeps that list current
 * through MessagingCenter notifications, and sends text, image, file and video messages. The
 * constructor subscribes to App-sent notifications, and the "SendMessage" and "ReceiveMessage"
 * ones append messages for this conversation, skipping any MsgId already present.
 * ExecuteLoadDataAsync is the entry point: it checks whether chatting is allowed, sets display
 * flags and calls LoadMessageAsync, while RefreshPreCommand prepends older pages. ChatTo must be
 * set before loading, because those paths read it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.Services;
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatViewModel : BaseViewModel
    {
        private const int IntervalMinute = 5;
        /// <summary>
        /// One progress dialog, created hidden in the constructor, shared by the "Download" and
        /// "Upload" handlers; each handler sets its own title before showing it.
        /// </summary>
        private IProgressDialog _progressDlg;
        private IUserDialogs _dialogs = UserDialogs.Instance;
        /// <summary>
        /// Replaced with a new source at the start of each video upload, and its token is passed to
        /// Utility.UploadLargeFileAsync.
        /// </summary>
        private System.Threading.CancellationTokenSource _cts;
        /// <summary>
        /// Read from IAppInfo in the constructor; KNavigationHeight and KBottomSafetyHeight derive
        /// their values from it.
        /// </summary>
        public int StatusBarHeight = 0;
        /// <summary>
        /// Called with a message and a flag for the view: false after appending or loading (with
        /// the previous last or newest message), true after RefreshPreCommand prepends an older
        /// page (with that page's newest message).
        /// </summary>
        public Action<ChatMessage, bool> OnMessageAdded { get; set; }

        /// <summary>
        /// Passed as is to ClearUnreadCount and to the image and file download calls; this class
        /// only reads it.
        /// </summary>
        public object CurrentJMSGConversation { get; set; }
        public ObservableRangeCollection<ChatMessage> Messages { get; } = new ObservableRangeCollection<ChatMessage>();
        /// <summary>
        /// The five attachment options; their IDs 1 to 5 are the cases OtherMessageCommand switches
        /// on.
        /// </summary>
        public ObservableCollection<RadioItem> OtherMessageLb { get; } = new ObservableCollection<RadioItem>();

        public TeachingCircleChatViewModel()
        {
            StatusBarHeight = Xamarin.Forms.DependencyService.Get<IAppInfo>().GetStatusBarHeight();
            OtherMessageLb.Add(new RadioItem { ID = 1, Name = "相册", IconGlyph = "\uF03E" });
            OtherMessageLb.Add(new RadioItem { ID = 2, Name = "拍摄", IconGlyph = "\uF030" });
            OtherMessageLb.Add(new RadioItem { ID = 3, Name = "视频", IconGlyph = "\uF03D" });
            OtherMessageLb.Add(new RadioItem { ID = 4, Name = "录制", IconGlyph = "\uF8A8" });
            OtherMessageLb.Add(new RadioItem { ID = 5, Name = "文件", IconGlyph = "\uF07C" });

            // The dialog is built once and hidden at once, so the progress handlers only toggle
            // visibility and update the percentage.
            _progressDlg = _dialogs.Progress("处理中...", null, null, true, MaskType.Black);
            _progressDlg.Hide();

            MessagingCenter.Subscribe<App, ChatMessageProgress>(Application.Current as App, "Download", (sender, arg) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Progress strictly between 0 and 1 shows the dialog; 0 or 1 and above hide
                    // it. For example 0.37 becomes PercentComplete 37, and 1.0 hides it.
                    await Task.Delay(100);
                    _progressDlg.Title = "下载中...";
                    if (arg.Progress > 0 && arg.Progress < 1)
                    {
                        _progressDlg.Show();
                        _progressDlg.PercentComplete = (int)(arg.Progress * 100);



                    }
                    else
                    {
                        _progressDlg.Hide();
                    }
                });
            });

            MessagingCenter.Subscribe<App, ChatMessageProgress>(Application.Current as App, "Upload", (sender, arg) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(100);
                    _progressDlg.Title = "上传中...";
                    if (arg.Progress > 0 && arg.Progress < 1)
                    {
                        _progressDlg.Show();
                        _progressDlg.PercentComplete = (int)(arg.Progress * 100);
                    }
                    else
                    {
                        _progressDlg.Hide();
                    }
                });

            });

            // Handles messages this device sent; the handler body runs on the main thread because
            // it changes the bound Messages collection.
            MessagingCenter.Subscribe<App, ChatMessage>(Application.Current as App, "SendMessage", (sender, chatMessage) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Only messages whose target type and id match the open conversation are
                    // shown; notifications for other conversations are ignored here.
                    if (this.ChatTo != null && chatMessage.TargetType == this.ChatTo.ConversationType && chatMessage.TargetId == this.ChatTo.Id)
                    {
                        chatMessage.IsVisibleNiceName = IsVisibleNiceName;
                        chatMessage.HeadUrl = Utility.GetAvatarSourceUrl(chatMessage.UserId);
                        var time = (long)0;
                        // time stays 0 when the list is empty, so the first message always keeps
                        // its time label.
                        if (Messages.Count > 0)
                        {
                            time = Messages[Messages.Count - 1].CreateTime;
                        }
                        // Deduplicates by MsgId, so a message already in the list is neither added
                        // again nor given a new label.
                        if (Messages.FirstOrDefault(m => m.MsgId == chatMessage.MsgId) == null)
                        {
                            // Hides the time label when the new message is close to the previous
                            // last one: last at 1000000 and new at 1200000 differ by 200000, which
                            // is within 300000, so CreateTimeString is cleared.
                            if (time != 0 && chatMessage.CreateTime - time <= 300000)
                            {
                                chatMessage.CreateTimeString = "";
                            }
                            if (Messages.Count > 0)
                            {
                                // The view is told about the message that was last before this
                                // add, with false meaning the message was appended.
                                OnMessageAdded?.Invoke(Messages[Messages.Count - 1], false);
                            }
                            Messages.Add(chatMessage);
                            await Task.Delay(100);
                        }
                    }
                });
            });

            // Same append logic as "SendMessage", for incoming messages, followed by unread-count
            // handling.
            MessagingCenter.Subscribe<App, ChatMessage>(Application.Current as App, "ReceiveMessage", (sender, chatMessage) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (this.ChatTo != null && chatMessage.TargetType == this.ChatTo.ConversationType && chatMessage.TargetId == this.ChatTo.Id)
                    {
                        chatMessage.IsVisibleNiceName = IsVisibleNiceName;
                        chatMessage.HeadUrl = Utility.GetAvatarSourceUrl(chatMessage.UserId);
                        var time = (long)0;
                        if (Messages.Count > 0)
                        {
                            time = Messages[Messages.Count - 1].CreateTime;
                        }
                        if (Messages.FirstOrDefault(m => m.MsgId == chatMessage.MsgId) == null)
                        {
                            if (time != 0 && chatMessage.CreateTime - time <= 300000)
                            {
                                chatMessage.CreateTimeString = "";
                            }
                            if (Messages.Count > 0)
                            {
                                OnMessageAdded?.Invoke(Messages[Messages.Count - 1], false);
                            }
                            Messages.Add(chatMessage);
                            await Task.Delay(100);
                        }
                        // Runs even when the message was a duplicate, so unread clearing and the
                        // "ReceiveMessageFinish" notification happen for every matching incoming
                        // message.
                        try
                        {

                            Xamarin.Forms.DependencyService.Get<IJiguang>().ClearUnreadCount(CurrentJMSGConversation);
                            MessagingCenter.Send<App, ChatMessage>(Application.Current as App, "ReceiveMessageFinish", chatMessage);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }
                    }
                });
            });

            // Unlike the other handlers this one does not marshal to the main thread; it only
            // updates the thumbnail path on the message already in the list with the same MsgId.
            MessagingCenter.Subscribe<App, ChatMessage>(Application.Current as App, "DownloadMessageThumbImage", (sender, chatMessage) =>
            {
                try
                {
                    if (chatMessage == null)
                    {
                        return;
                    }
                    var msg = Messages.FirstOrDefault(m => m.MsgId == chatMessage.MsgId);
                    if (msg != null)
                    {
                        msg.ImageThumbnailPath = chatMessage.ImageThumbnailPath;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }

        public ChatTo ChatTo { get; set; }
        bool _isAllowChat;
        public bool IsAllowChat
        {
            get => _isAllowChat;
            set => SetProperty(ref _isAllowChat, value);
        }

        string _outgoingText;
        public string OutGoingText
        {
            get => _outgoingText;
            set => SetProperty(ref _outgoingText, value);
        }

        string _otherImageGlyph;
        public string OtherImageGlyph
        {
            get => _otherImageGlyph;
            set => SetProperty(ref _otherImageGlyph, value);
        }

        bool _isOtherMessage;
        public bool IsOtherMessage
        {
            get => _isOtherMessage;
            set => SetProperty(ref _isOtherMessage, value);
        }

        bool _isTextMessage;
        public bool IsTextMessage
        {
            get => _isTextMessage;
            set => SetProperty(ref _isTextMessage, value);
        }

        bool _isVisibleNiceName;
        public bool IsVisibleNiceName
        {
            get => _isVisibleNiceName;
            set => SetProperty(ref _isVisibleNiceName, value);
        }

        /// <summary>
        /// The getter recomputes the value on every read: a StatusBarHeight above 20 gives 88,
        /// otherwise 44, so a value set through the setter is replaced at the next read.
        /// </summary>
        double _kNavigationHeight = 0d;
        public double KNavigationHeight
        {
            get
            {
                _kNavigationHeight = 44d;
                if (StatusBarHeight > 20) { _kNavigationHeight = 88d; }
                return _kNavigationHeight;
            }
            set => SetProperty(ref _kNavigationHeight, value);
        }

        /// <summary>
        /// Like KNavigationHeight, recomputed on each read: 10 when StatusBarHeight is above 20,
        /// otherwise 0.
        /// </summary>
        private GridLength _kBottomSafetyHeight = new GridLength(0);
        public GridLength KBottomSafetyHeight
        {
            get
            {
                _kBottomSafetyHeight = new GridLength(0);
                if (StatusBarHeight > 20) { _kBottomSafetyHeight = new GridLength(10); }
                return _kBottomSafetyHeight;
            }
            set => SetProperty(ref _kBottomSafetyHeight, value);
        }

        /// <summary>
        /// Drops all loaded messages after the base logout handling, so a later login starts with
        /// an empty list and LoadMessageAsync fetches afresh.
        /// </summary>
        public override async Task OnLogoutSucceedAsync()
        {
            await base.OnLogoutSucceedAsync();
            try
            {
                Messages.Clear();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);
            // Any error, logged-out, busy or not-inline state stops here, before ChatTo is read.
            if (IsError || !IsLogin || IsBusy || !IsInline) { return; }
            // The permission check is queued on the main thread and not awaited, so IsAllowChat
            // may change after the messages have loaded.
            Device.BeginInvokeOnMainThread(async () => await CheckAllowChatAsync());
            
            if (ChatTo.ConversationType == ChatType.Single)
            {
                // Sender nicknames are shown only in group conversations; every loaded or received
                // message copies this flag.
                IsVisibleNiceName = false;
            }
            else
            {
                IsVisibleNiceName = true;
            }

            Title = ChatTo.Name;
            // Resets the input area: attachment panel closed, its toggle glyph back to the closed
            // one, and no pending text.
            IsOtherMessage = false;
            OtherImageGlyph = "\uF055";
            IsTextMessage = false;

            // A non-refresh load with messages already present keeps the current list, for example
            // when returning to the page.
            if (!isrefresh && Messages.Count != 0)
            {
                return;
            }

            if (!isrefresh)
            {
                // IsBusy is raised only for the first load; a refresh leaves it as is, and it is
                // cleared after either.
                IsBusy = true;
            }
            await LoadMessageAsync(isrefresh);
            IsBusy = false;
        }

        /// <summary>
        /// Decides IsAllowChat from the roles of the current user and the other person together
        /// with the Settings switches; group conversations are always allowed.
        /// </summary>
        private async Task CheckAllowChatAsync()
        {
            await Utility.RefreshChatStautsAsync();

            bool chatToIsTeacher = false;
            if (ChatTo.ConversationType == ChatType.Single)
            {
                XamControls2.ApiHelpers.WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var getDict = new Dictionary<string, object>();
                getDict.Add("userId", ChatTo.Id);
                // The other person's roles come from the auth server; if ResponseResult is null
                // they are treated as not a teacher.
                var data = await XamControls2.ApiHelpers.WebApi.GetAsync<List<string>>(ShareData.AuthHelper.AuthServer, $"User/UserRoles", getDict);
                if (data.ResponseResult != null)
                {
                    chatToIsTeacher = data.ResponseResult.FirstOrDefault(m => m == "Teacher") != null;
                }
                // Teacher side: a student target needs AllowChatTeacherToStudent nonzero, and a
                // teacher target needs AllowChatTeacherToTeacher nonzero.
                if (Utility.IsInRole("Teacher"))
                {                    
                    if (Settings.AllowChatTeacherToStudent == 0 && !chatToIsTeacher)
                    {
                        IsAllowChat = false;
                    }
                    else if (Settings.AllowChatTeacherToTeacher == 0 && chatToIsTeacher)
                    {
                        IsAllowChat = false;
                    }
                    else
                    {
                        IsAllowChat = true;
                    }
                }
                else
                {
                    // Non-teacher side: a teacher target is gated by the same
                    // AllowChatTeacherToStudent switch, and a non-teacher target by
                    // AllowChatStudentToStudent. For example, with AllowChatStudentToStudent 0 and
                    // a non-teacher target, chat is off.
                    if (Settings.AllowChatTeacherToStudent == 0 && chatToIsTeacher)
                    {
                        IsAllowChat = false;
                    }
                    else if (Settings.AllowChatStudentToStudent == 0 && !chatToIsTeacher)
                    {
                        IsAllowChat = false;
                    }
                    else
                    {
                        IsAllowChat = true;
                    }
                }
            }
            else
            {
                IsAllowChat = true;
            }            
        }

        /// <summary>
        /// Every read of this property builds a new Command; the open or closed state lives only in
        /// IsOtherMessage, and the glyph follows it.
        /// </summary>
        public ICommand AddOtherCommand => new Command(async () =>
        {
            await Task.Delay(0);
            IsOtherMessage = !IsOtherMessage;
            if (IsOtherMessage)
            {
                OtherImageGlyph = "\uF057";
            }
            else
            {
                OtherImageGlyph = "\uF055";
            }
        });

        public ICommand EditorFocusedCommand => new Command(async () =>
        {
            await Task.Delay(0);
            IsOtherMessage = false;
            OtherImageGlyph = "\uF055";
        });

        public ICommand EditorCompletedCommand => new Command(async () =>
        {
            await Task.Delay(0);
            IsOtherMessage = false;
            OtherImageGlyph = "\uF055";
        });

        public ICommand EditorSizeChangedCommand => new Command(async () =>
        {
            await Task.Delay(0);
        });

        /// <summary>
        /// IsTextMessage follows whether the editor holds any text, so an empty editor gives false.
        /// </summary>
        public ICommand EditorTextChangedCommand => new Command<TextChangedEventArgs>(async (args) =>
        {
            await Task.Delay(0);

            IsTextMessage = !string.IsNullOrEmpty(args.NewTextValue);
        });

        /// <summary>
        /// The editor is unfocused and the panel closed first, then after a 100 ms pause the text
        /// is sent.
        /// </summary>
        public ICommand SendCommand => new Command(async () =>
        {
            await Task.Delay(0);
            (ContentPage.FindByName("TextEditor") as Editor)?.Unfocus();
            IsOtherMessage = false;
            OtherImageGlyph = "\uF055";
            await Task.Delay(100);
            SendTextMessage();
        });

        public ICommand MainFocusedCommand => new Command(async () =>
        {
            await Task.Delay(10);
            IsOtherMessage = false;
            OtherImageGlyph = "\uF055";
        });

        /// <summary>
        /// For groups only, the chat page is popped before the member page is pushed, so the member
        /// page takes the chat page's place in the stack.
        /// </summary>
        public ICommand MembersCommand => new Command(async () =>
        {
            await Task.Delay(0);
            if (ChatTo.ConversationType == ChatType.Group)
            {
                await Shell.Current.Navigation.PopAsync();
                await Shell.Current.Navigation.PushAsync(new TeachingCircleChatGroupMemberPage(ChatTo));
            }
        });

        /// <summary>
        /// Loads the next older page and inserts it before the current messages. Incrementing
        /// PageNumber first means, with PageSize 20, going from page 1 to 2 skips 20 messages and
        /// takes the next 20.
        /// </summary>
        public ICommand RefreshPreCommand => new Command(() =>
        {
            IsRefreshing = true;
            try
            {
                PageNumber++;
                var chatMessages = new List<ChatMessage>();                             
                chatMessages = Xamarin.Forms.DependencyService.Get<IJiguang>().GetChatMessages(this.ChatTo, (PageNumber - 1) * PageSize, PageSize);                
                var count = chatMessages.Count;
                // An empty page ends the refresh without notifying the view; PageNumber stays
                // incremented.
                if (count == 0)
                {
                    IsRefreshing = false;
                    return;
                }
                var time = (long)0;
                var lastChatMessage = chatMessages[count - 1];
                time = lastChatMessage.CreateTime;
                // Walking the page from its last entry to its first and inserting each at index 0
                // keeps the page's own order at the top of the list. time holds the CreateTime of
                // the entry inserted just before, starting with the last entry's own time.
                for (int i = count - 1; i >= 0; i--)
                {
                    var chatMessage = chatMessages[i];
                    chatMessage.IsVisibleNiceName = IsVisibleNiceName;
                    chatMessage.HeadUrl = Utility.GetAvatarSourceUrl(chatMessage.UserId);
                    // A label is cleared when the later neighbour is less than 300000 newer:
                    // entries at 500000 and 700000 differ by 200000, so the one at 500000 loses
                    // its label.
                    if (time != 0 && time - chatMessage.CreateTime < 300000)
                    {
                        chatMessage.CreateTimeString = "";
                    }
                    Messages.Insert(0, chatMessage);
                    time = chatMessage.CreateTime;
                }
                // true tells the view that older messages were prepended; the page's last entry is
                // passed.
                OnMessageAdded?.Invoke(lastChatMessage, true);
            }
            catch (Exception)
            {

            }
            IsRefreshing = false;
        }, CanExecuteRefreshCommand);

        /// <summary>
        /// Images and files are downloaded through IJiguang for CurrentJMSGConversation by MsgId;
        /// videos are streamed from the store server instead.
        /// </summary>
        public ICommand ViewMessageCommand => new Command<ChatMessage>(async (chatMessage) =>
        {
            await Task.Delay(0);
            if (chatMessage == null) { return; }
            if (chatMessage.ChatMsgType == MsgType.Image)
            {
                Xamarin.Forms.DependencyService.Get<IJiguang>().DownImageMessage(this.CurrentJMSGConversation, chatMessage.MsgId);
            }
            else if (chatMessage.ChatMsgType == MsgType.File)
            {
                Xamarin.Forms.DependencyService.Get<IJiguang>().DownFileMessage(this.CurrentJMSGConversation, chatMessage.MsgId);
            }
            else if (chatMessage.ChatMsgType == MsgType.Video)
            {
                var filepath = Settings.StoreServer + "/api/AzureDown?Id=" + System.Net.WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath) + "&access_token=" + ShareData.Token.AccessToken;
                filepath = filepath.Replace("http://", "https://");
                Xamarin.Forms.DependencyService.Get<IVideo>().Open("ijkhttphook:" + filepath, chatMessage.Text, XamControls2.PlayerType.Texture.ToString(), false);
            }
        });

       

        /// <summary>
        /// The panel closes before any permission check, so a denied permission or a cancelled
        /// picker still leaves it closed.
        /// </summary>
        public ICommand OtherMessageCommand => new Command<RadioItem>(async (radioItem) =>
        {
            try
            {
                await Task.Delay(0);
                if (radioItem == null) { return; }
                IsOtherMessage = false;
                OtherImageGlyph = "\uF055";
                MediaFile mediaFile = null;
                switch (radioItem.ID)
                {
                    // Each case checks its permissions in a fixed order and stops at the first one
                    // not granted, showing an alert for it.
                    case 1:
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                            return;
                        }

                        mediaFile = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions { PhotoSize = PhotoSize.Full });

                        if (mediaFile == null)
                            return;

                        // The chosen photo is sent straight from its picked path.
                        Xamarin.Forms.DependencyService.Get<IJiguang>().SendImageMessage(this.ChatTo, mediaFile.Path);                        
                        break;
                    case 2:
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.Media()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有访问照片及视频的权限.", "信息", "确定");
                            return;
                        }
                        // Capturing a photo needs storage read and write, media and camera
                        // permissions, plus a device that supports capture.
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.Camera()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有访问相机的权限.", "信息", "确定");
                            return;
                        }
                        if (!Xamarin.Essentials.MediaPicker.IsCaptureSupported)
                        {
                            _dialogs.Alert(":( 没有可用的摄像头.", "信息", "确定");
                            return;
                        }
                        mediaFile = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                        {
                            PhotoSize = PhotoSize.Full,
                            Directory = "Take",
                            Name = $"take{DateTime.UtcNow.Ticks}.jpg"
                        });
                        if (mediaFile == null)
                            return;

                        // The send runs once, 0.5 s after capture, on a background task; returning
                        // false stops the timer after that first tick.
                        Device.StartTimer(TimeSpan.FromSeconds(0.5), () =>
                        {
                            Task.Factory.StartNew(() =>
                            {
                                Xamarin.Forms.DependencyService.Get<IJiguang>().SendImageMessage(this.ChatTo, mediaFile.Path);
                            });
                            return false;
                        });

                        break;
                    case 3:
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.Media()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有访问照片及视频的权限.", "信息", "确定");
                            return;
                        }
                        mediaFile = await CrossMedia.Current.PickVideoAsync();

                        if (mediaFile == null)
                            return;

                        // The picked video's stream and path go to the upload path, which is
                        // awaited here.
                        await this.SendeVideoMessageAsync(mediaFile.GetStream(), mediaFile.Path);

                        break;

                    case 4:
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.Camera()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有访问相机的权限.", "信息", "确定");
                            return;
                        }
                        if (!Xamarin.Essentials.MediaPicker.IsCaptureSupported)
                        {
                            _dialogs.Alert(":( 没有可用的摄像头.", "信息", "确定");
                            return;
                        }
                        // Medium quality is requested for recorded videos, which are saved under
                        // "TakeVideo" with a tick-based name.
                        mediaFile = await CrossMedia.Current.TakeVideoAsync(new Plugin.Media.Abstractions.StoreVideoOptions
                        {
                            Quality = VideoQuality.Medium,
                            Directory = "TakeVideo",
                            Name = $"takeVideo{DateTime.UtcNow.Ticks}.mp4"
                        });

                        if (mediaFile == null)
                            return;

                        // As with photos, one timer tick 1 s after recording starts the upload on
                        // a background task.
                        Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                        {
                            Task.Factory.StartNew(async () =>
                            {
                                await this.SendeVideoMessageAsync(mediaFile.GetStream(), mediaFile.Path);
                            });
                            return false;
                        });

                        break;
                    case 5:
                        #region
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有读取存储的权限.", "信息", "确定");
                            return;
                        }
                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            _dialogs.Alert(":( 你没有写入存储的权限.", "信息", "确定");
                            return;
                        }

                        Xamarin.Essentials.FileResult result = null;
                        // A cancelled file pick returns null and ends the command without sending.
                        result = await Xamarin.Essentials.FilePicker.PickAsync(Utility.filePickOptions());
                        if (result == null)
                            return;

                        Xamarin.Forms.DependencyService.Get<IJiguang>().SendFileMessage(this.ChatTo, result);
                        #endregion
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        });

        /// <summary>
        /// Fetches one page of messages and appends it. A refresh first resets to page 1, clears
        /// the list and clears IsLoadFinish.
        /// </summary>
        private async Task LoadMessageAsync(bool isrefresh = false)
        {
            if (!IsInline) { return; }
            await Task.Delay(0);
            try
            {
                if (isrefresh)         //refresh
                {                    
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    Messages.Clear();
                }
                // Once IsLoadFinish is set, only a refresh loads again.
                if (IsLoadFinish) { return; }
                LoadStatus = CustomControls.CollectionLoadStatus.StartLoading;
                    
                var chatMessages = new List<ChatMessage>();
                // The offset is (PageNumber - 1) * PageSize: page 1 with PageSize 20 reads from 0
                // and takes 20.
                chatMessages = Xamarin.Forms.DependencyService.Get<IJiguang>().GetChatMessages(this.ChatTo, (PageNumber - 1) * PageSize, PageSize);
                
                if (chatMessages.Count > 0)
                {
                    var time = (long)0;
                    foreach (var chatMessage in chatMessages)
                    {
                        chatMessage.IsVisibleNiceName = IsVisibleNiceName;
                        chatMessage.HeadUrl =Utility.GetAvatarSourceUrl(chatMessage.UserId);
                        // Each message is compared with the one before it in the page: at 1000000
                        // and 1250000 the gap is 250000, within 300000, so the later one loses its
                        // label. The first message keeps its label because time starts at 0.
                        if (time != 0 && chatMessage.CreateTime - time <= 300000)
                        {
                            chatMessage.CreateTimeString = "";
                        }
                        time = chatMessage.CreateTime;
                    }
                    var newChatMessage = chatMessages[chatMessages.Count - 1];
                    // The whole page is added in one range operation, so the view gets one Add
                    // notification rather than one per message.
                    Messages.AddRange(chatMessages, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                    // The view is told about the page's last message only after a 500 ms delay on
                    // the main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(500);
                        OnMessageAdded?.Invoke(newChatMessage, false);
                    });
                }
                await Task.Delay(100);
                // LoadStatus ends as AlreadyLoaded on success and on failure, so the loading
                // indicator always stops.
                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception)
            {
                await Task.Delay(100);
                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;
            }
        }

        private void SendTextMessage()
        {
            // Null or empty text sends nothing; after a send the editor text is cleared.
            if (string.IsNullOrEmpty(this.OutGoingText)) { return; }
            Xamarin.Forms.DependencyService.Get<IJiguang>().SendTextMessage(this.ChatTo, this.OutGoingText);
            this.OutGoingText = string.Empty;
        }

        /// <summary>
        /// Uploads a picked video, has the server convert it and make a thumbnail, then sends the
        /// converted video's path as a message. Upload failure alerts and stops before conversion;
        /// other exceptions are only logged.
        /// </summary>
        public async Task SendeVideoMessageAsync(Xamarin.Essentials.FileResult fileData)
        {
            try
            {
                // With UserId 42 and an extension of "mp4", the name is "42_<ticks>.mp4". The
                // converted file is "chat/video/mediaTo/42_<ticks>.mp4", and the thumbnail is
                // named "42_<ticks>.mp4.jpg".
                string fName = string.Format("{0}_{1}", Settings.UserId, DateTime.UtcNow.Ticks);
                var saveFileName = fName + "." + Utility.GetFileExtension(fileData.FileName);
                var dataStream = await fileData.OpenReadAsync();
                _cts = new System.Threading.CancellationTokenSource();
                //上传视频文件
                if (await Utility.UploadLargeFileAsync(dataStream, saveFileName, "chat/video", _cts.Token) == false)
                {
                    _dialogs.Alert("视频文件上传时出现了错误！", "错误", "确定");
                    return;
                }

                //视频文件转换，生成图片文件并上传
                var videoUrl = "chat/video/" + saveFileName;
                var videoConvertoUrl = "chat/video/mediaTo/" + fName + ".mp4";
                var videoThumbnail = await Utility.VideoConvertoAndGetThumbnailAsync(videoUrl, saveFileName + ".jpg");

                //发送视频消息
                Xamarin.Forms.DependencyService.Get<IJiguang>().SendVideoMessage(this.ChatTo, videoConvertoUrl, videoThumbnail);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Same flow as the FileResult overload, with the stream supplied by the caller and the
        /// extension taken from filePath; the capture and pick handlers in OtherMessageCommand use
        /// this overload.
        /// </summary>
        public async Task SendeVideoMessageAsync(Stream dataStream, string filePath)
        {
            try
            {
                string fName = string.Format("{0}_{1}", Settings.UserId, DateTime.UtcNow.Ticks);
                var saveFileName = fName + "." + Utility.GetFileExtension(filePath);
                _cts = new System.Threading.CancellationTokenSource();

                //上传视频文件
                if (await Utility.UploadLargeFileAsync(dataStream, saveFileName, "chat/video", _cts.Token) == false)
                {
                    _dialogs.Alert("视频文件上传时出现了错误！", "错误", "确定");
                    return;
                }

                //视频文件转换，生成图片文件并上传
                var videoUrl = "chat/video/" + saveFileName;
                var videoConvertoUrl = "chat/video/mediaTo/" + fName + ".mp4";
                var videoThumbnail = await Utility.VideoConvertoAndGetThumbnailAsync(videoUrl, saveFileName + ".jpg");

                //发送视频消息
                Xamarin.Forms.DependencyService.Get<IJiguang>().SendVideoMessage(this.ChatTo, videoConvertoUrl, videoThumbnail);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
