/*
 * Drives a chat screen for a one-to-one or group conversation. It pages messages from the IJiguang
 * dependency service into an observable list, sends text, image, file, voice and video messages
 * through the same service, and decides whether sending is allowed. The constructor finds out on
 * the main thread whether the other party holds the Teacher role, then calls CheckAllowChatAsync,
 * which reads that flag. LoadMessage appends a page and RefreshCommand inserts the next older page
 * at the top; they share the isMessages flag and the page counter, and both report the batch's
 * last message through OnMessageAdded. The attachment commands follow one pattern: close the extra
 * panel, request permissions, then pass a file path to a send method, with videos uploaded first
 * under a progress dialog.
 */
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XamControls;
using XamControls.Helpers;
using System.Windows.Input;
using System.Threading;
using System.IO;
using ZenreVia.Helpers;
using Plugin.Permissions.Abstractions;
using System.Threading.Tasks;
using ZenreVia.Pages;
using System.Linq;
using Plugin.Media.Abstractions;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatViewModel : BaseViewModel
    {
        /// <summary>
        /// Called with the last message of a fetched batch when that batch is not empty. The flag
        /// is true when RefreshCommand inserts an older page at the top, and false when LoadMessage
        /// appends a page.
        /// </summary>
        public Action<Models.ChatMessage, bool> OnMessageAdded { get; set; }

        /// <summary>
        /// Conversation used by every fetch, send and permission check. The constructor reads only
        /// its parameter and does not assign this property, so the caller has to set it before any
        /// command or load runs.
        /// </summary>
        public Models.ChatTo ChatTo { get; set; }
         
        /// <summary>
        /// Set by ExecuteLoadData after its first load. While it is false, CheckRefresh reloads
        /// from page 1.
        /// </summary>
        public bool FirstLoad { get; set; }

        /// <summary>
        /// Set to the message count both before and after RefreshCommand inserts a batch, so after
        /// a refresh it equals the new list size.
        /// </summary>
        public int ScrollIndex { get; set; }

        public bool IsRefresh { get; set; }

        Models.DataModel dataModel;   

        ICommand _refreshCommand;

        ICommand _loadMoreCommand;

        /// <summary>
        /// Messages per fetch. Together with page it gives the offset (page - 1) * pageSize; for
        /// example, page 3 skips 20 messages and takes 10.
        /// </summary>
        int pageSize = 10;

        /// <summary>
        /// One-based page counter. LoadMessage resets it to 1 on a refresh load, and RefreshCommand
        /// increments it before each fetch.
        /// </summary>
        int page = 1;

        bool isLoadFinish;

        string searchText;

        readonly ObservableRangeCollection<Models.ChatMessage> _messages = new ObservableRangeCollection<Models.ChatMessage>();

        /// <summary>
        /// Re-entry flag shared by LoadMessage and RefreshCommand. While it is set, either one
        /// returns at once, so the two do not fetch over each other or advance page together.
        /// </summary>
        bool isMessages;

        /// <summary>
        /// Replaced by a new source on each video upload; its token is passed to the upload call.
        /// </summary>
        CancellationTokenSource cts;

        public int StatusBarHeight;

        bool _chatToIsTeacher;

        bool _isAllowChat;

        /// <summary>
        /// Sets the display defaults synchronously, then queues the role lookup and the chat check
        /// on the main thread. Both finish after the constructor returns, so IsAllowChat keeps its
        /// default false until then.
        /// </summary>
        public TeachingCircleChatViewModel(Models.ChatTo chatTo)
        {
            dataModel = App.DataModel;

            this.Title = chatTo.Name;

            IsBusy = false;

            this.isMessages = false;

            this.IsRefresh = false;

            this.IsOtherMessage = false;

            this.OtherImage = "chatm_add.png";

            this.IsTextMessage = false;

            // Sender names are shown for group conversations only; each message copies this flag
            // when it is loaded.
            if (chatTo.ConversationType == Models.ChatType.Single)
            {
                this.IsVisibleNiceName = false;
            }
            else
            {
                this.IsVisibleNiceName = true;
            }

            Device.BeginInvokeOnMainThread(async () =>
            {
                // Only a one-to-one chat asks the auth server for the other user's roles; a group
                // chat never counts as chatting with a teacher.
                if (chatTo.ConversationType == Models.ChatType.Single)
                {
                    // Configures WebApi with the current access token and auth server before the
                    // role request.
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                    var userRolesPara = new Dictionary<string, object>();
                    userRolesPara.Add("userId", chatTo.Id);
                    var userRolesResult = await WebApi.GetAsync<List<string>>(App.DataModel.AuthHelper.AuthServer, "User/UserRoles", userRolesPara);
                    // If the role request gives no result, ChatToIsTeacher keeps its previous
                    // value, which is false for a new instance.
                    if (userRolesResult.ResponseResult != null)
                    {
                        // True when any role string equals Teacher exactly; for example, roles
                        // [Student, Teacher] give true and [Student] gives false.
                        ChatToIsTeacher = userRolesResult.ResponseResult.Where(m => m == "Teacher").FirstOrDefault() != null;
                    }
                }
                else
                {
                    ChatToIsTeacher = false;
                }
                // Runs after ChatToIsTeacher is set, because the single-chat rule in
                // CheckAllowChatAsync reads it.
                await CheckAllowChatAsync();
            });
        }

        public bool ChatToIsTeacher
        {
            get { return _chatToIsTeacher; }
            set { SetProperty(ref _chatToIsTeacher, value); }
        }

        /// <summary>
        /// Bound flag for whether the user may send; only CheckAllowChatAsync computes it.
        /// </summary>
        public bool IsAllowChat
        {
            get { return _isAllowChat; }
            set { SetProperty(ref _isAllowChat, value); }
        }
             
        string _outgoingText;
        public string OutGoingText
        {
            get { return _outgoingText; }
            set { SetProperty(ref _outgoingText, value); }
        }

        /// <summary>
        /// Icon of the extra-panel toggle: chatm_add.png while the panel is closed and
        /// chatm_cancel.png while it is open. Each attachment command resets it to the closed icon.
        /// </summary>
        string _otherImage;
        public string OtherImage
        {
            get { return _otherImage; }
            set { SetProperty(ref _otherImage, value); }
        }

        /// <summary>
        /// Whether the extra-actions panel is open. AddOtherCommand toggles it, and the attachment
        /// and voice commands close it.
        /// </summary>
        bool _isOtherMessage;
        public bool IsOtherMessage
        {
            get { return _isOtherMessage; }
            set { SetProperty(ref _isOtherMessage, value); }
        }

        bool _isVisibleNiceName;
        public bool IsVisibleNiceName
        {
            get { return _isVisibleNiceName; }
            set { SetProperty(ref _isVisibleNiceName, value); }
        }

        bool _isDownloading;
        public bool IsDownloading
        {
            get { return _isDownloading; }
            set { SetProperty(ref _isDownloading, value); }
        }
        /// <summary>
        /// IsVoice shows the voice input area, and IsVoiceRecording is true between the first and
        /// second tap of StartVoiceCommand.
        /// </summary>
        bool _isVoiceRecording;
        public bool IsVoiceRecording
        {
            get { return _isVoiceRecording; }
            set { SetProperty(ref _isVoiceRecording, value); }
        }
        bool _isVoice;
        public bool IsVoice
        {
            get { return _isVoice; }
            set { SetProperty(ref _isVoice, value); }
        }

        string _voiceImage;
        public string VoiceImage
        {
            get { return _voiceImage; }
            set { SetProperty(ref _voiceImage, value); }
        }

        string _voiceButtonText;
        public string VoiceButtonText
        {
            get { return _voiceButtonText; }
            set { SetProperty(ref _voiceButtonText, value); }
        }

        bool _isTextMessage;
        public bool IsTextMessage
        {
            get { return _isTextMessage; }
            set { SetProperty(ref _isTextMessage, value); }
        }

        double _kNavigationHeight;
        public double KNavigationHeight
        {
            get
            {
                    _kNavigationHeight = 64;

                    _kNavigationHeight = 44;

                return _kNavigationHeight;
            }
            set { SetProperty(ref _kNavigationHeight, value);}
        }

        GridLength _kBottomSafetyHeight;
        public GridLength KBottomSafetyHeight
        {
            get 
            {
                _kBottomSafetyHeight = new GridLength(0);

                return _kBottomSafetyHeight;
            }
            set { SetProperty(ref _kBottomSafetyHeight, value); }
        }

        /// <summary>
        /// Exposes the one collection created with the object. Loads append to it and refreshes
        /// insert at its start; the readonly field is never replaced.
        /// </summary>
        public ObservableRangeCollection<Models.ChatMessage> Messages
        {
            get { return _messages; }
        }

        ICommand _membersCommand;
        public ICommand MembersCommand
        {
            get
            {
                return _membersCommand ?? new Command(async () =>
                 {
                     // Only group conversations open the member page; in a single chat the command
                     // does nothing.
                     if (this.ChatTo.ConversationType == Models.ChatType.Group)
                     {
                         // Chat pages on the navigation stack are removed once the member page
                         // is pushed, so going back does not pass through stale copies (removed
                         // first, this page would be popped and could push nothing).
                         await this.ContentPage.Navigation.PushAsync(new TeachingCircleChatGroupMemberPage(this.ChatTo));
                         Utility.RemovePage(this.Navigation, "TeachingCircleChatPage");
                         Utility.RemovePage(this.Navigation, "TeachingCircleInformDetailPage"); ;
                     }
                 });
            }
        }     

        public ICommand RefreshCommand
        {
            get
            {
                // Fetches the next older page and puts it in front of the current list. The
                // CanExecute delegate returns false while IsBusy is set.
                return _refreshCommand ?? new Command(() =>
                {
                    IsRefresh = true;

                    IsBusy = true;

                    if (isMessages)
                    {
                        return;
                    }
                         
                    isMessages = true;

                    try
                    {
                        ScrollIndex = Messages.Count;

                        // Page advances before the fetch. Starting from page 1, the first refresh
                        // reads offset 10 and the next reads offset 20, 10 messages each time.
                        page += 1;

                        var messages = new List<Models.ChatMessage>();

                        messages = DependencyService.Get<Services.IJiguang>().GetChatMessages(ChatTo, (page - 1) * pageSize, pageSize);

                        Models.ChatMessage maxMessage = null;

                        // The last entry is the one that the insert loop below places lowest of
                        // this batch, directly above the messages already shown. It is passed with
                        // true so the view scrolls to the boundary.
                        if (messages.Count > 0) 
                        {
                            maxMessage = messages[messages.Count - 1];
                        }

                        var insertIndex = 0;
                        foreach (var item in messages)
                        {
                            // Each message gets the current sender-name setting and an avatar URL
                            // built from its user id before it is shown.
                            item.IsVisibleNiceName = IsVisibleNiceName;

                            item.HeadUrl = Utility.GetAvatarSourceUrl(item.UserId);

                            // Each item goes after the previous one at the front, so the batch
                            // keeps its order on screen. The first item fetched sits at index 0.
                            Messages.Insert(insertIndex++, item);
                        }

                        if(maxMessage != null)
                        {
                            OnMessageAdded?.Invoke(maxMessage, true);
                        }
                        ScrollIndex = Messages.Count;
                    }
                    catch (Exception)
                    {
                    }

                    // Reached after success or after a swallowed exception. This frees the flag
                    // and the busy state for the next load.
                    isMessages = false;

                    IsBusy = false;

                    IsRefresh = false;
                }, () => { return CanExecuteRefreshCommand(); });
            }
        }

        /// <summary>
        /// Enables refresh only while no load is marked busy.
        /// </summary>
        public bool CanExecuteRefreshCommand()
        {
            return !IsBusy;
        }

        ICommand _sendCommand;
        public ICommand SendCommand
        {
            get
            {
                // Created once and cached, unlike MembersCommand and RefreshCommand, which build a
                // new Command on every get.
                return _sendCommand ?? (_sendCommand = new Command(async () =>
             {
                 // Task.Delay(0) completes at once; the await only gives the lambda an await
                 // point.
                 await Task.Delay(0);

                 IsOtherMessage = false;

                 OtherImage = "chatm_add.png";

                 // SendTextMessage ignores an empty box and clears the text after sending.
                 SendTextMessage();

                 // The allow check runs again after every send, and it refreshes chat status
                 // first.
                 await CheckAllowChatAsync();

             }));
            }
        }

        ICommand _addOtherCommand;
        public ICommand AddOtherCommand
        {
            get
            {
                return _addOtherCommand ?? (_addOtherCommand = new Command(async () =>
           {
               await Task.Delay(0);

               // Toggles the panel and swaps the icon to match; for example, a closed panel opens
               // and shows chatm_cancel.png.
               IsOtherMessage = !IsOtherMessage;
               if (IsOtherMessage)
               {
                   OtherImage = "chatm_cancel.png";
               }
               else
               {
                   OtherImage = "chatm_add.png";
               }

           }));

            }
        }

        ICommand _takePhoto;
        public ICommand TakePhoto
        {
            get
            {
                return _takePhoto ?? (_takePhoto = new Command(async () =>
                   {
                       await Task.Delay(0);

                       // The panel closes before the permission prompts, even when a permission is
                       // then refused.
                       IsOtherMessage = false;
                       OtherImage = "chatm_add.png";

                       try
                       {
                           // Storage permission is asked first, and camera permission only once
                           // storage is granted. Each refusal shows an alert and ends the command.
                           var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                           if (!hasPermission)
                           {
                               await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                           }
                           else
                           {
                               var hasPermission2 = await Utility.HasRequestPermissionsAsync(Permission.Camera);
                               if (!hasPermission2)
                               {
                                   await ContentPage.DisplayAlert("信息", ":( 你没有访问相机的权限.", "确定");
                               }
                               else
                               {
                                   // Capture needs both an available camera and support for taking
                                   // photos.
                                   if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
                                   {
                                       await ContentPage.DisplayAlert("无摄像头", ":( 没有可用的摄像头.", "OK");
                                   }
                                   else
                                   {
                                       // The UTC tick count in the name keeps each capture's file
                                       // distinct inside the Take directory.
                                       var file = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                                       {
                                           PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                                           Directory = "Take",
                                           Name = $"take{DateTime.UtcNow.Ticks}.jpg"
                                       });
                                       // A null file means no photo came back, for example after a
                                       // cancelled capture, so nothing is sent.
                                       if (file == null)
                                       {
                                           return;
                                       }
                                       // Unlike video, an image goes to the service as a local
                                       // path with no upload step here.
                                       SendeImageMessage(file.Path);
                                   }
                               }
                           }
                       }
                       catch (Exception er)
                       {
                           // Errors from permissions, the camera or the send are written to the
                           // console, and the command ends.
                           Console.WriteLine(er);
                       }
                   }));
            }
        }

        ICommand _pickPhoto;
        public ICommand PickPhoto
        {
            get
            {
                return _pickPhoto ?? (_pickPhoto = new Command(async () =>
                     {
                         await Task.Delay(0);

                         IsOtherMessage = false;
                         OtherImage = "chatm_add.png";
                         try
                         {
                             var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                             if (!hasPermission)
                             {
                                 await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                             }
                             else
                             {
                                 // Picking depends only on IsPickPhotoSupported once storage is
                                 // granted.
                                 if (!Plugin.Media.CrossMedia.Current.IsPickPhotoSupported)
                                 {
                                     await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                 }
                                 else
                                 {
                                     // PhotoSize.Full asks the media plugin for the picked image
                                     // at full size.
                                     var file = await Plugin.Media.CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions()
                                     {
                                         PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                                     });
                                     if (file == null)
                                     {
                                         return;
                                     }

                                     SendeImageMessage(file.Path);
                                 }
                             }
                         }
                         catch (Exception er)
                         {
                             // The exception message is read into a local, and the command ends
                             // without an alert.
                             var e = er.Message;
                         }
                     }));
            }
        }

        ICommand _takeVideo;
        public ICommand TakeVideo
        {
            get
            {
                return _takeVideo ?? (_takeVideo = new Command(async () =>
                    {
                        await Task.Delay(0);

                        IsOtherMessage = false;
                        OtherImage = "chatm_add.png";

                        try
                        {
                            var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                            if (!hasPermission)
                            {
                                await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                            }
                            else
                            {
                                var hasPermission2 = await Utility.HasRequestPermissionsAsync(Permission.Camera);
                                if (!hasPermission2)
                                {
                                    await ContentPage.DisplayAlert("信息", ":( 你没有访问相机的权限.", "确定");
                                }
                                else
                                {
                                    // Video capture uses the same camera and photo-support checks
                                    // as TakePhoto.
                                    if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
                                    {
                                        await ContentPage.DisplayAlert("无摄像头", ":( 没有可用的摄像头.", "OK");
                                    }
                                    else
                                    {
                                        // Medium quality, stored under TakeVideo with a tick-based
                                        // name, as in the photo capture.
                                        var file = await Plugin.Media.CrossMedia.Current.TakeVideoAsync(new Plugin.Media.Abstractions.StoreVideoOptions
                                        {
                                            Quality = VideoQuality.Medium,
                                            Directory = "TakeVideo",
                                            Name = $"takeVideo{DateTime.UtcNow.Ticks}.mp4",
                                        });
                                        if (file == null)
                                        {
                                            return;
                                        }

                                        // The upload starts from a one-shot timer about one second
                                        // later; returning false stops the timer after its first
                                        // tick.
                                        Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                                        {
                                            // StartNew runs the async upload on the thread pool
                                            // and is not awaited. The command therefore completes
                                            // first, and the catch below does not see upload
                                            // errors.
                                            Task.Factory.StartNew(async () =>
                                            {
                                                await SendeVideoMessageAsync(file.Path);
                                            });
                                            return false;
                                        });
                                    }
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            Console.WriteLine(er);
                        }
                    }));
            }
        }


        ICommand _pickVideo;
        public ICommand PickVideo
        {
            get
            {
                return _pickVideo ?? (_pickVideo = new Command(async () =>
                    {
                        await Task.Delay(0);

                        IsOtherMessage = false;
                        OtherImage = "chatm_add.png";

                        try
                        {
                            var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                            if (!hasPermission)
                            {
                                await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                            }
                            else
                            {

                                // Video picking is also gated on IsPickPhotoSupported and shows
                                // the photo-album alert.
                                if (!Plugin.Media.CrossMedia.Current.IsPickPhotoSupported)
                                {
                                    await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                                }
                                else
                                {
                                    // No options are passed, so the plugin's defaults apply to the
                                    // picked video.
                                    var file = await Plugin.Media.CrossMedia.Current.PickVideoAsync();
                                    if (file == null)
                                    {
                                        return;
                                    }

                                    // Starts the same deferred upload as TakeVideo: one timer
                                    // tick, then an unawaited task.
                                    Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                                    {
                                        Task.Factory.StartNew(async () =>
                                        {
                                            await SendeVideoMessageAsync(file.Path);

                                        });
                                        return false;
                                    });
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            Console.WriteLine(er);
                        }
                    }));
            }
        }

        ICommand _pickFile;
        public ICommand PickFile
        {
            get
            {
                return _pickFile ?? (_pickFile = new Command(async () =>
                   {
                       await Task.Delay(0);

                       IsOtherMessage = false;
                       OtherImage = "chatm_add.png";

                       // Only storage permission is needed before the picker opens.
                       var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                       if (!hasPermission)
                       {
                           await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                       }
                       else
                       {

                           // A null result means nothing was picked, and nothing is sent.
                           var fileData = await CrossFilePicker.Current.PickFile();
                           if (fileData == null)
                           {
                               return;
                           }

                           // The picked FileData goes to the service as it is, not as a path.
                           SendeFileMessage(fileData);
                       }
                   }));
            }
        }

        ICommand _takeVoice;
        public ICommand TakeVoice
        {
            get
            {
                return _takeVoice ?? (_takeVoice = new Command(async () =>
                   {
                       await Task.Delay(0);

                       // Storage and then microphone permission must be granted before the voice
                       // area opens. A refusal shows an alert and leaves the panel state
                       // unchanged.
                       var hasPermission = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                       if (!hasPermission)
                       {
                           await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                       }
                       else
                       {
                           var hasPermission2 = await Utility.HasRequestPermissionsAsync(Permission.Microphone);
                           if (!hasPermission2)
                           {
                               await ContentPage.DisplayAlert("信息", ":( 你没有访问麦克风的权限.", "确定");
                           }
                           else
                           {
                               IsOtherMessage = false;
                               OtherImage = "chatm_add.png";

                               // Opens the voice area in its idle state, with voice.png and the
                               // label 开始 (start), ready for StartVoiceCommand.
                               IsVoice = true;

                               VoiceImage = "voice.png";
                               VoiceButtonText = "开始";
                           }
                       }
                   }));
            }
        }

        ICommand _cancelVoiceCommand;
        public ICommand CancelVoiceCommand
        {
            get
            {
                return _cancelVoiceCommand ?? (_cancelVoiceCommand = new Command(async () =>
                   {
                       await Task.Delay(0);

                       // Closes both the extra panel and the voice area and clears the recording
                       // flag.
                       IsOtherMessage = false;
                       OtherImage = "chatm_add.png";

                       IsVoice = false;
                       IsVoiceRecording = false;
                   }));
            }
        }

        ICommand _startVoiceCommand;
        public ICommand StartVoiceCommand
        {
            get
            {
                // One button toggles recording: the first tap starts a new file, and the second
                // tap stops the recording and sends it.
                return _startVoiceCommand ?? (_startVoiceCommand = new Command(async () =>
                  {
                      await Task.Delay(0);
                      // The recorder is static on TeachingCircleChatPage, but the command still
                      // requires the bound page to be that type; otherwise it does nothing.
                      var page = this.ContentPage as TeachingCircleChatPage;
                      if (page == null)
                      {
                          return;
                      }                     
                      IsOtherMessage = false;

                      OtherImage = "chatm_add.png";

                      if (!IsVoiceRecording)
                      {
                          // While recording, voice1.png and the label 结束 (end) replace the idle
                          // icon and label.
                          VoiceImage = "voice1.png";

                          IsVoiceRecording = true;

                          VoiceButtonText = "结束";

                          // Each recording gets a fresh name: a GUID with its hyphens removed, so
                          // 32 hex characters, followed by .wav.
                          TeachingCircleChatPage.AudioRecorder.AudioFileName = $"{Guid.NewGuid().ToString().Replace("-", "")}.wav";

                          TeachingCircleChatPage.AudioRecorder.StartRecord();

                      }
                      else
                      {
                          IsVoice = false;

                          IsVoiceRecording = false;

                          // Recording stops before the path is built, so the path joins the
                          // recorder's directory with the name set when recording began.
                          TeachingCircleChatPage.AudioRecorder.StopRecord();

                          var wavfileName = Path.Combine(TeachingCircleChatPage.AudioRecorder.AudioFilePath, TeachingCircleChatPage.AudioRecorder.AudioFileName);

                          if (!string.IsNullOrEmpty(wavfileName))
                          {
                              // Waits 200 ms after stopping before passing the file to the
                              // service.
                              await Task.Delay(200);

                              SendeVoiceMessage(wavfileName);
                          }
                      }
                  }));
            }
        }

        /// <summary>
        /// Loads a page only when the view model is inline, then clears HasChanged and sets
        /// FirstLoad. When it is not inline, nothing changes, including IsBusy.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!this.IsInline)
            {
                return;
            }

            IsBusy = true;

            await LoadMessage(isrefresh);

            IsBusy = false;
            dataModel.HasChanged = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            // Reloads from page 1 only before the first load, and only when the access token is
            // not empty.
            if (!FirstLoad && !string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// Fetches one page and appends it. With isrefresh, page is reset to 1 so the fetch reads
        /// offset 0. Otherwise it reads wherever the counter points; for example, after one
        /// RefreshCommand, page 2 reads offset 10.
        /// </summary>
        public async Task LoadMessage(bool isrefresh = false)
        {
            if (isMessages)
            {
                return;
            }

            this.isMessages = true;

            if (!this.IsInline)
            {
                return;
            }

            await Task.Delay(0);

            try
            {
                if (isrefresh)
                {
                    page = 1;
                    isLoadFinish = false;
                }

                var messages = new List<Models.ChatMessage>();

                messages = DependencyService.Get<Services.IJiguang>().GetChatMessages(ChatTo, (page - 1) * pageSize, pageSize);

                // Messages are prepared before they are added, so bindings see the name flag and
                // the avatar URL on the first render.
                foreach (var item in messages)
                {
                    item.IsVisibleNiceName = IsVisibleNiceName;

                    item.HeadUrl = Utility.GetAvatarSourceUrl(item.UserId);
                }

                Models.ChatMessage maxMessage = null;

                if (messages.Count > 0)
                {
                    maxMessage = messages[messages.Count - 1];
                }

                // The listener hears about the last message before the batch reaches Messages.
                if (maxMessage != null)
                {
                    OnMessageAdded?.Invoke(maxMessage, false);
                }
                
                // Appends to the end, unlike RefreshCommand, which inserts at the start.
                Messages.AddRange(messages);
            }
            catch (Exception)
            {
            }

            // Cleared after success or after a swallowed exception, so later loads can run.
            isMessages = false;
        }


        /// <summary>
        /// Null or empty text sends nothing and leaves the box as it is. Otherwise the box is
        /// cleared once the service call returns.
        /// </summary>
        public void SendTextMessage()
        {
            if(string.IsNullOrEmpty(OutGoingText))
            {
                return;
            }

            DependencyService.Get<Services.IJiguang>().SendTextMessage(ChatTo, OutGoingText);
            OutGoingText = string.Empty;
        }

        public void SendeImageMessage(string pathName)
        {
            DependencyService.Get<Services.IJiguang>().SendImageMessage(ChatTo, pathName);
        }

        /// <summary>
        /// Uploads a video under a progress dialog, then sends a message that points to the
        /// converted file and its thumbnail. If the upload reports failure, the dialog closes and
        /// no message is sent.
        /// </summary>
        public async Task SendeVideoMessageAsync(string pathName)
        {
            cts = new CancellationTokenSource();

            var progressObj = new Progress<TaskAsyncExProgressArg>();

            var dlg = Acr.UserDialogs.UserDialogs.Instance.Progress("上传中...", null, null, true);
            dlg.Show();

            // Progress is scaled on the main thread, so 0.42 shows 42 percent. The int cast
            // truncates, so 0.999 shows 99.
            progressObj.ProgressChanged += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    dlg.PercentComplete = (int)(e.ProgressPercentage * 100);
                });
            };
            // The base name joins the user id and the current UTC ticks, and the saved name adds
            // the source extension; for example, user 5 gets 5_<ticks>.mov if GetFileExtension
            // returns mov.
            var fName = $"{Settings.UserId}_{DateTime.UtcNow.Ticks}";
            var saveFileName = $"{fName}.{Utility.GetFileExtension(pathName)}";
            var uploaded = await Utility.UploadLargeFileAsync(pathName, saveFileName, "chat/video", progressObj, cts.Token, false);
            dlg.Hide();
            if (uploaded)
            {
                // Three relative paths come from these names: the raw upload, the mp4 under
                // chat/video/mediaTo built from the base name without the source extension, and a
                // thumbnail named after the saved file plus .jpg.
                var url = $"chat/video/{saveFileName}";
                var videoConvertoUrl = $"chat/video/mediaTo/{fName}.mp4";
                var videoImgUrl = await Utility.VideoConvertoAndGetThumbnailAsync(url, $"{saveFileName}.jpg");

                // The message carries the converted mp4 path and the thumbnail value returned by
                // the conversion call, not the raw upload path.
                DependencyService.Get<Services.IJiguang>().SendVideoMessage(ChatTo, videoConvertoUrl, videoImgUrl);                
            }
        }

        public void SendeFileMessage(FileData fileData)
        {
            DependencyService.Get<Services.IJiguang>().SendFileMessage(ChatTo, fileData);
        }

        public void SendeVoiceMessage(string pathName)
        {
            DependencyService.Get<Services.IJiguang>().SendVoiceMessage(ChatTo, pathName);           
        }

        /// <summary>
        /// Refreshes chat status, then decides. A group chat is always allowed. A single chat is
        /// allowed when the current user is a Teacher or the other user is, so student to student
        /// gives false and student to teacher gives true.
        /// </summary>
        public async Task CheckAllowChatAsync()
        {
            await Utility.RefreshChatStautsAsync();
            if (ChatTo.ConversationType == Models.ChatType.Single)
            {
                if (Utility.IsInRole("Teacher"))
                {
                    IsAllowChat = true;
                }
                else
                {
                    if (ChatToIsTeacher)
                    {
                        IsAllowChat = true;
                    }
                    else
                    {
                        IsAllowChat = false;
                    }
                }
                
            }
            else
            {
                IsAllowChat = true;
            }
        }
    }
}
