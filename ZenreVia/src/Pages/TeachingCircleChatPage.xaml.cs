/*
 * Runs one chat conversation, either one-to-one or a group. The constructor wires the page to a
 * TeachingCircleChatViewModel built from the ChatTo. It also subscribes to MessagingCenter keys
 * for QR results, incoming messages and send/download progress, and keeps the message list
 * scrolled as messages arrive. Tapping a message starts a download through the IJiguang service,
 * and a one-shot subscription on "<MsgId>_fileName" receives the local file name to show, play or
 * open. A SemaphoreSlim created in the constructor is shared by the QR handlers and the
 * incoming-message handler, so their critical sections take turns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ZenreVia.Chat;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.PhotoView;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage, IPageLifetime
    {
        double bottomOffset;
        double oldTranslationY;

        public TeachingCircleChatViewModel ViewModel => BindingContext as TeachingCircleChatViewModel;

        public static IAudioRecorder AudioRecorder { get; set; }
        public static IAudioPlayer AudioPlayer { get; set; }
        /// <summary>
        /// Guard shared by the voice and generic-file handlers. It is cleared just before each
        /// download request and set by the first handler that opens the result.
        /// </summary>
        bool isOpenFileing;
        /// <summary>
        /// Resolved from the XAML name scope in the constructor; it stays null if looked up before
        /// InitializeComponent.
        /// </summary>
        ListView messagesListView;
        AbsoluteLayout mainLayout;

        /// <summary>
        /// Sets up the page for one conversation. The XAML controls are looked up first, then the
        /// QR subscriptions are added. After that the audio services, the view model and the
        /// per-chat message subscriptions are set up inside a try block. If that block throws, the
        /// exception is only written to the console and the page is left partly initialised.
        /// </summary>
        public TeachingCircleChatPage(ChatTo chatTo)
        {
            InitializeComponent();

            messagesListView = this.FindByName<ListView>("MessagesListView");
            mainLayout = this.FindByName<AbsoluteLayout>("MainLayout");

            // Runs before the two QR subscriptions below are added, so this instance never holds a
            // second handler for either key.
            CleanupPage();

            // One permit, so handlers that wait on it run their protected parts one at a time.
            var semaphore = new SemaphoreSlim(1);
            // The sender slot carries the QR text and the argument carries the page that asked.
            // The check below makes every open chat page ignore scans requested by another page.
            MessagingCenter.Subscribe<string, Page>(this, "GetQrText", async (qrText,ownPage) =>
            {
                if(!ownPage.Equals(this))
                {
                    return;
                }
                await semaphore.WaitAsync();
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.DataModel.QrTextKnowAsync(qrText,this);
                });
                semaphore.Release();
            }, null);

            // Same page filter as above, but the payload is an image source that is decoded
            // through Utility.GetQrTextAsync. A loading dialog stays up for the 200 ms pause and
            // the decode.
            MessagingCenter.Subscribe<string, Page>(this, "GetQrTextUrl", async (source,ownPage) =>
            {
                if (!ownPage.Equals(this))
                {
                    return;
                }
                await semaphore.WaitAsync();
                Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                {
                    var loadingDlg = UserDialogs.Instance.Loading("二维码识别中...", maskType: MaskType.Black);
                    loadingDlg.Show();
                    await Task.Delay(200);
                    await Utility.GetQrTextAsync(source,this);
                    loadingDlg.Hide();
                });
                semaphore.Release();
            }, null);

            try
            {
                // Marks the conversation list as changed whenever a chat page is constructed.
                App.DataModel.HasConversationChanged = true;

                // Static properties, so each new chat page replaces the recorder and player used
                // by every instance.
                AudioRecorder = DependencyService.Get<IAudioRecorder>();
                AudioPlayer = DependencyService.Get<IAudioPlayer>();

                // Recordings go under the system temp path. If creating the folder fails, the
                // error is logged and the path is still assigned to the recorder.
                string directory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "torsavio/voice");
                if (!System.IO.Directory.Exists(directory))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
                AudioRecorder.AudioFilePath = directory;

                // The view model is created before any ViewModel access below; before this line
                // the ViewModel property returns null because BindingContext is not yet a
                // TeachingCircleChatViewModel.
                BindingContext = new TeachingCircleChatViewModel(chatTo);
                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;

                ViewModel.ChatTo = chatTo;

                // Key for incoming messages and progress of this chat, the message's TargetID: the
                // messaging name from Utility for a person, the plain Id for a group.
                var romePushId = string.Empty;
                if (chatTo.ConversationType == ChatType.Single)
                {
                    romePushId = Utility.GetJiguangUserName((int)chatTo.Id);

                    // Queued on the main thread and not awaited, so the constructor goes on before
                    // this database insert finishes.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                    {
                        await App.DataModel.Db.InsertViewChatUserInGroupUserAsync((int)chatTo.Id);
                    });
                }
                else
                {
                    romePushId = $"{chatTo.Id}";
                }
                // Scroll callback the view model calls after adding a message. With isStart true
                // the message is scrolled to the top at once. Otherwise the scroll to the bottom
                // waits 200 ms and is then marshalled back to the main thread.
                ViewModel.OnMessageAdded = (message,isStart) =>
                {
                    if (isStart)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            messagesListView.ScrollTo(message, ScrollToPosition.Start, false);
                        });
                        return;
                    }
                    Task.Delay(200).ContinueWith(t =>
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            messagesListView.ScrollTo(message, ScrollToPosition.End, false);
                        });
                    });
                };
                // Removing any handler on this key first means a second registration from this
                // page cannot deliver each message twice.
                MessagingCenter.Unsubscribe<ChatMessage>(this, romePushId);
                // Handles an incoming message for this chat. It copies the nickname visibility and
                // the avatar URL onto the message, then adds it only if no message with the same
                // MsgId is present, so repeated pushes of one message show once. The semaphore
                // keeps the duplicate check and the add together. Because the catch does not
                // rethrow, the release always runs.
                MessagingCenter.Subscribe<ChatMessage>(this, romePushId, async model =>
                {
                    await semaphore.WaitAsync();
                    try
                    {
                        model.IsVisibleNiceName = ViewModel.IsVisibleNiceName;
                        model.HeadUrl = Utility.GetAvatarSourceUrl(model.UserId);
                        var m = ViewModel.Messages.FirstOrDefault(e => e.MsgId == model.MsgId);
                        if (m == null)
                        {
                            ViewModel.Messages.Add(model);
                            ViewModel.OnMessageAdded?.Invoke(model,false);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                    semaphore.Release();
                });
                MessagingCenter.Unsubscribe<ChatMessageProgress>(this, romePushId);
                // Progress reports for this chat update the matching message's Progress. Reports
                // whose MsgId is not in the list are ignored.
                MessagingCenter.Subscribe<ChatMessageProgress>(this, romePushId, model =>
                {
                    var message = ViewModel.Messages.FirstOrDefault(e => e.MsgId == model.MsgId);
                    if (message != null)
                    {
                        message.Progress = model.Progress;
                    }
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Scrolls after a collection change, 200 ms later, on the main thread. When the view model
        /// is refreshing older history, the target is Count − ScrollIndex − 1. For example, with 50
        /// messages and ScrollIndex 20 that is index 29, which is shown at the top. If ScrollIndex
        /// is 50 or more, the index is negative and nothing scrolls. Otherwise the last message is
        /// scrolled into view at the bottom.
        /// </summary>
        private void Messages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // An empty list returns here, so the Count − 1 below is not reached with no messages.
            if (ViewModel.Messages.Count <= 0)
            {
                return;
            }
            Task.Delay(200).ContinueWith(t =>
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    if (ViewModel.IsRefresh)
                    {
                        var idx = ViewModel.Messages.Count - (ViewModel.ScrollIndex) - 1;
                        if (idx >= 0)
                        {
                            var chatMessage = ViewModel.Messages[idx];
                            messagesListView.ScrollTo(chatMessage, ScrollToPosition.Start, false);
                        }
                    }
                    else
                    {
                        var chatMessage = ViewModel.Messages[ViewModel.Messages.Count - 1];
                        messagesListView.ScrollTo(chatMessage, ScrollToPosition.End, false);
                    }
                });
            });
        }
      

        protected override void OnAppearing()
        {
            // Saves the layout's vertical offset every time the page appears.
            oldTranslationY = mainLayout.TranslationY;

            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (ViewModel.ChatTo.ConversationType == ChatType.Group)
                    {
                        // Clearing first keeps repeated appearances from stacking several member
                        // buttons.
                        ToolbarItems.Clear();
                        ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "成员",
                            Order = ToolbarItemOrder.Primary,
                            Icon = new FileImageSource {File = "chat_group.png"},
                            Command = ViewModel.MembersCommand
                        });
                    }

                    // The refresh and chat-permission checks run only when more messages can be
                    // loaded and nothing is busy. CheckRefresh finishes before CheckAllowChatAsync
                    // starts.
                    if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                        return;

                    await ViewModel.CheckRefresh();
                    await ViewModel.CheckAllowChatAsync();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }

        /// <summary>
        /// Acts on a tapped message by its type. Images download and open in the photo viewer, and
        /// voice clips download and play. Videos stream from the store server. For files, the
        /// extension of the message text picks the viewer, with other types handed to the system.
        /// Every branch that waits for a download subscribes to "&lt;MsgId&gt;_fileName" before the
        /// download is requested, so a reply is not missed. Each handler unsubscribes itself on its
        /// first call.
        /// </summary>
        private async void MessagesListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Same reset as in the selection, focus and completion handlers: closes the
                // extra-options panel and restores its add icon.
                ViewModel.IsOtherMessage = false;
                ViewModel.OtherImage = "chatm_add.png";
                if (e.Item is ChatMessage chatMessage && chatMessage != null)
                {
                    if (chatMessage.ChatMsgType == MsgType.Image)
                    {
                      
                      
                        // The iOS and the other-platform branches run the same steps.
                        if(Device.RuntimePlatform == Device.iOS)
                        {
                            MessagingCenter.Subscribe<string>(this,chatMessage.MsgId+"_fileName", (fileName) =>
                            {
                                MessagingCenter.Unsubscribe<string>(this,chatMessage.MsgId + "_fileName");
                                // The string "error" in place of a file name means the download
                                // failed, and no viewer opens.
                                if (fileName == "error")
                                {
                                    return;
                                }
                                var images = new List<Photo>();
                                images.Add(new Photo
                                {
                                    URL=fileName,
                                    Title="",
                                    PhotoType=PhotoType.Image
                                });
                                Utility.ShowPhoto(images,this);
                            }, null);

                            // The dialog covers a 200 ms pause and the download request call. It
                            // is hidden as soon as that call returns.
                            var loadingDlg = UserDialogs.Instance.Loading("下载中...", maskType: MaskType.Black);
                            loadingDlg.Show();
                            await Task.Delay(200);
                            DependencyService.Get<IJiguang>().DownImageMessage(chatMessage.MsgId);
                            loadingDlg.Hide();
                        }
                        else
                        {
                            MessagingCenter.Subscribe<string>(this, chatMessage.MsgId+ "_fileName", (fileName) =>
                            {
                                MessagingCenter.Unsubscribe<string>(this, chatMessage.MsgId + "_fileName");
                                if (fileName == "error")
                                {
                                    return;
                                }
                                var images = new List<Photo>();
                                images.Add(new Photo
                                {
                                    URL = fileName,
                                    Title = "",
                                    PhotoType = PhotoType.Image
                                });
                                Utility.ShowPhoto(images, this);
                            }, null);

                            var loadingDlg = UserDialogs.Instance.Loading("下载中...", maskType: MaskType.Black);
                            loadingDlg.Show();
                            await Task.Delay(200);
                            DependencyService.Get<IJiguang>().DownImageMessage(chatMessage.MsgId);
                            loadingDlg.Hide();
                        }
                    }
                    else if (chatMessage.ChatMsgType == MsgType.Voice)
                    {
                        MessagingCenter.Subscribe<string>(this,chatMessage.MsgId + "_fileName", (fileName) =>
                        {
                            MessagingCenter.Unsubscribe<string>(this, chatMessage.MsgId + "_fileName");
                            if (!isOpenFileing)
                            {
                                isOpenFileing = true;
                                AudioPlayer.PlayAudio(fileName);
                            }
                        }, null);
                        // Cleared just before the request so this tap's handler passes its check
                        // and plays the file once.
                        isOpenFileing = false;
                        DependencyService.Get<IJiguang>().DownFileMessage(chatMessage.MsgId);
                    }
                    else if (chatMessage.ChatMsgType == MsgType.Video)
                    {
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            var path = $"{App.DataModel.AuthHelper.StoreServer}/api/AzureDown?Id={WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath)}&access_token={App.DataModel.Token.AccessToken}";
                            path = path.Replace($"http://", "https://");
                            DependencyService.Get<IVideo>().Open(path);
                        }
                        else if (Device.RuntimePlatform == Device.iOS)
                        {
                            // On iOS the stream is shown through the video viewer with a thumbnail
                            // from Utility.GetVideoThumbnailUrl. Platforms other than Android and
                            // iOS do nothing here.
                            var path = $"{App.DataModel.AuthHelper.StoreServer}/api/AzureDown?Id={WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath)}&access_token={App.DataModel.Token.AccessToken}";
                            var images = new List<Photo>();
                            images.Add(new Photo
                            {
                                URL = Utility.GetVideoThumbnailUrl(chatMessage.OriginMediaLocalPath,true),
                                VideoUrl = path,
                                Title = "",
                                PhotoType = PhotoType.Video
                            });
                            Utility.ShowVideo(images, this);
                        }
                    }
                    else if (chatMessage.ChatMsgType == MsgType.File)
                    {
                        // The text is the file name. A result greater than 0 needs a dot that is
                        // not the first character. For example, "notes.PDF" gives index 5 and ext
                        // ".PDF". Names with no dot, or with a dot only at the start, fall through
                        // without any action.
                        var extIdx = chatMessage.Text.LastIndexOf('.');
                        if(extIdx>0)
                        {
                            var ext=chatMessage.Text.Substring(extIdx);
                            // Compared in lower case, so ".MP4" and ".Jpg" match too.
                            if (ext.ToLower() == ".mp4")
                            {
                                if (Device.RuntimePlatform == Device.Android)
                                {
                                    var path = $"{App.DataModel.AuthHelper.StoreServer}/api/AzureDown?Id={WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath)}&access_token={App.DataModel.Token.AccessToken}";
                                    path = path.Replace($"http://", "https://");
                                    DependencyService.Get<IVideo>().Open(path);
                                }
                                else if (Device.RuntimePlatform == Device.iOS)
                                {
                                    var path = $"{App.DataModel.AuthHelper.StoreServer}/api/AzureDown?Id={WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath)}&access_token={App.DataModel.Token.AccessToken}";
                                    var images = new List<Photo>();
                                    images.Add(new Photo
                                    {
                                        URL = Utility.GetVideoThumbnailUrl(chatMessage.OriginMediaLocalPath, true),
                                        VideoUrl = path,
                                        Title = "",
                                        PhotoType = PhotoType.Video
                                    });
                                    Utility.ShowVideo(images, this);
                                }
                            }
                            else if (ext.ToLower() == ".jpg" || ext.ToLower() == ".png" || ext.ToLower() == ".jpeg")
                            {
                                if (Device.RuntimePlatform == Device.iOS)
                                {
                                    MessagingCenter.Subscribe<string>(this,chatMessage.MsgId + "_fileName", (fileName) =>
                                    {
                                        MessagingCenter.Unsubscribe<string>(this, chatMessage.MsgId + "_fileName");
                                        if (fileName == "error")
                                        {
                                            return;
                                        }
                                        var images = new List<Photo>();
                                        images.Add(new Photo
                                        {
                                            URL = fileName,
                                            Title = "",
                                            PhotoType = PhotoType.Image
                                        });
                                        Utility.ShowPhoto(images, this);
                                    },null);

                                    var loadingDlg = UserDialogs.Instance.Loading("下载中...", maskType: MaskType.Black);
                                    loadingDlg.Show();
                                    await Task.Delay(200);
                                    DependencyService.Get<IJiguang>().DownImageMessage(chatMessage.MsgId);
                                    loadingDlg.Hide();
                                }
                                else
                                {
                                    MessagingCenter.Subscribe<string>(this, chatMessage.MsgId + "_fileName", (fileName) =>
                                    {
                                        MessagingCenter.Unsubscribe<string>(this, chatMessage.MsgId + "_fileName");

                                        if (fileName == "error")
                                        {
                                            return;
                                        }
                                        var images = new List<Photo>();
                                        images.Add(new Photo
                                        {
                                            URL = fileName,
                                            Title = "",
                                            PhotoType = PhotoType.Image
                                        });
                                        Utility.ShowPhoto(images, this);
                                    }, null);

                                    var loadingDlg = UserDialogs.Instance.Loading("下载中...", maskType: MaskType.Black);
                                    loadingDlg.Show();
                                    await Task.Delay(200);
                                    DependencyService.Get<IJiguang>().DownImageMessage(chatMessage.MsgId);
                                    loadingDlg.Hide();
                                }

                            }
                            else
                            {
                                // Generic files open in another app only after storage permission
                                // is granted. The pause comes before the permission prompt. The
                                // message text is passed along with the local path, as the name to
                                // open it under.
                                MessagingCenter.Subscribe<string>(this,chatMessage.MsgId + "_fileName", async (fileName) =>
                                {
                                    MessagingCenter.Unsubscribe<string>(this, chatMessage.MsgId + "_fileName");
                                    if (!isOpenFileing)
                                    {

                                        isOpenFileing = true;
                                        await Task.Delay(200);
                                        bool canAccess = await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                                        if (!canAccess)
                                        {
                                            return;
                                        }
                                        DependencyService.Get<IFileManager>().CallOtherOpenFile(fileName, chatMessage.Text);
                                    }
                                },null);


                                // Handler keyed by MsgId alone: it unsubscribes once a report
                                // reaches completion, so the download panel follows each report
                                // until then.
                                MessagingCenter.Subscribe<ChatMessageProgress>(this, chatMessage.MsgId, (model) =>
                                {
                                    // A Progress of 1 or more counts as finished. For example, 0.4
                                    // shows the download indicator, and 1.0 hides it and removes
                                    // this handler.
                                    if (model.Progress >= 1)
                                        MessagingCenter.Unsubscribe<ChatMessageProgress>(this, chatMessage.MsgId);

                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        if (model.Progress >= 1)
                                        {
                                            ViewModel.IsDownloading = false;
                                        }
                                        else
                                        {
                                            ViewModel.IsDownloading = true;
                                        }
                                    });
                                });

                                // Reset just before the request so the file handler above can open
                                // the result.
                                isOpenFileing = false;
                                DependencyService.Get<IJiguang>().DownFileMessage(chatMessage.MsgId);
                            }
                        }
                    }
                }

                // Clearing the selection removes the highlight and lets the same row raise
                // selection again on the next tap.
                messagesListView.SelectedItem = null;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Undoes any selection immediately and closes the extra-options panel.
        /// </summary>
        private void MessagesListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ViewModel.IsOtherMessage = false;
            ViewModel.OtherImage = "chatm_add.png";
            messagesListView.SelectedItem = null;
        }

        private void SendEntry_OnCompleted(object sender, EventArgs e)
        {
            ViewModel.IsOtherMessage = false;
            ViewModel.OtherImage = "chatm_add.png";
        }

        private void SendEntry_OnFocused(object sender, FocusEventArgs e)
        {
            ViewModel.IsOtherMessage = false;
            ViewModel.OtherImage = "chatm_add.png";
        }

        private void MessagesListView_OnFocused(object sender, FocusEventArgs e)
        {
            ViewModel.IsOtherMessage = false;
            ViewModel.OtherImage = "chatm_add.png";
        }
        /// <summary>
        /// Switches the input between text-send and other modes. Only null or "" count as empty, so
        /// a message of only spaces still sets IsTextMessage to true.
        /// </summary>
        private void MsgText_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                ViewModel.IsTextMessage = false;
            }
            else
            {
                ViewModel.IsTextMessage = true;
            }

            var ed = sender as Editor;
        }

        private void MsgText_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes only the two QR subscriptions. The per-chat message, progress and download
        /// subscriptions keyed by ids stay registered.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrText");
            MessagingCenter.Unsubscribe<string, Page>(this, "GetQrTextUrl");
        }
    }
}
