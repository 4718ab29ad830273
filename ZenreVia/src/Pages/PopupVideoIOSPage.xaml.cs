/*
 * Plays one video in a popup through the shared CrossMediaManager player and drives an overlay of
 * play/pause icon, position slider and time labels through a PopupVideoIOSViewModel. Either
 * constructor creates the view model, subscribes to the player's status, progress and finished
 * events and stores the media URL. The URL reaches the view model only when the page appears.
 * Player events update the view model, while taps and the slider call back into the player. When
 * playback finishes every popup is closed, and when the page disappears it unsubscribes and stops
 * the player.
 */
using Plugin.MediaManager;
using Plugin.MediaManager.Abstractions.Enums;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Net;
using System.Threading.Tasks;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupVideoIOSPage : PopupPage
    {
        private ChatMessage chatMessage;
        /// <summary>
        /// Set by either constructor and passed to ViewModel.MediaUrl each time the page appears.
        /// </summary>
        private string mediaUrl;

        private Plugin.MediaManager.Abstractions.IPlaybackController PlaybackController
        {
            get => CrossMediaManager.Current.PlaybackController;
        }

        private PopupVideoIOSViewModel ViewModel
        {
            // Both constructors set BindingContext to a PopupVideoIOSViewModel before any handler
            // can read this property.
            get => BindingContext as PopupVideoIOSViewModel;
        }

        public PopupVideoIOSPage(ChatMessage chatMessage)
        {
            InitializeComponent();

            HasSystemPadding = false;
            IsAnimating = false;

            this.chatMessage = chatMessage;
            BindingContext = new PopupVideoIOSViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsLoading = true;
            // These handlers are attached to the shared CrossMediaManager instance; they are
            // detached when the page disappears and attached again when it appears.
            CrossMediaManager.Current.StatusChanged += Current_StatusChanged;
            CrossMediaManager.Current.MediaFinished += Current_MediaFinished;
            CrossMediaManager.Current.PlayingChanged += Current_PlayingChanged;

            // The local path is URL-encoded so characters such as spaces or ampersands cannot
            // break the query string, and the access token travels as a query parameter.
            mediaUrl = $"{App.DataModel.AuthHelper.StoreServer}/api/AzureDown?Id={WebUtility.UrlEncode(chatMessage.OriginMediaLocalPath)}&access_token={App.DataModel.Token.AccessToken}";

            this.Appearing += PopupFilePage_Appearing;
        }

        private void Current_MediaFinished(object sender, Plugin.MediaManager.Abstractions.EventArguments.MediaFinishedEventArgs e)
        {
            // Navigation is marshalled to the main thread, and PopAllPopupAsync closes every open
            // popup, not only this one.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PopAllPopupAsync(true);
            });
        }

        private void Current_StatusChanged(object sender, Plugin.MediaManager.Abstractions.EventArguments.StatusChangedEventArgs e)
        {
            // IsLoading is cleared only on the first Playing status. Every other status, buffering
            // included, shows the play icon.
            if (e.Status == MediaPlayerStatus.Playing)
            {
                ViewModel.IsLoading = false;
                ViewModel.PlayImageSrc = "media_pause.png";
            }
            else if (e.Status == MediaPlayerStatus.Paused || e.Status == MediaPlayerStatus.Stopped)
            {
                ViewModel.PlayImageSrc = "media_play.png";
            }
            else
            {
                ViewModel.PlayImageSrc = "media_play.png";
            }
        }

        private void Current_PlayingChanged(object sender, Plugin.MediaManager.Abstractions.EventArguments.PlayingChangedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // TotalTicks is kept for Slider_ValueChanged. The controls are enabled once a
                // nonzero duration arrives and are not disabled again here.
                ViewModel.TotalTicks = e.Duration.Ticks;
                if (ViewModel.TotalTicks > 0)
                {
                    ViewModel.IsEnabledController = true;
                }
                // Progress is a fraction that is truncated to a whole percent, so 0.456 becomes
                // 45.
                ViewModel.PositionPercent = (int)(e.Progress * 100);
                // Only the hours, minutes and seconds components are printed, so any whole days of
                // the duration are dropped.
                ViewModel.TotalTimeString = $"{e.Duration.Hours.ToString("D2")}:{e.Duration.Minutes.ToString("D2")}:{e.Duration.Seconds.ToString("D2")}";

                // The position comes from the truncated percent rather than exact progress. On a
                // 10-minute video at progress 0.456 this gives 45 percent, which is 4.5 minutes
                // and shows as 00:04:30.
                var time = new TimeSpan(e.Duration.Ticks * ViewModel.PositionPercent / 100);
                ViewModel.PositionTimeString = $"{time.Hours.ToString("D2")}:{time.Minutes.ToString("D2")}:{time.Seconds.ToString("D2")}";
            });
        }

        /// <summary>
        /// Plays the given URL as is, and chatMessage stays null.
        /// </summary>
        public PopupVideoIOSPage(string url)
        {
            InitializeComponent();

            HasSystemPadding = false;
            IsAnimating = false;

            BindingContext = new PopupVideoIOSViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsLoading = true;
            CrossMediaManager.Current.StatusChanged += Current_StatusChanged;
            CrossMediaManager.Current.MediaFinished += Current_MediaFinished;
            CrossMediaManager.Current.PlayingChanged += Current_PlayingChanged;

            mediaUrl = url;
            this.Appearing += PopupFilePage_Appearing;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The handlers are removed first, so any events raised by the Stop call no longer
            // reach this page.
            CrossMediaManager.Current.StatusChanged -= Current_StatusChanged;
            CrossMediaManager.Current.MediaFinished -= Current_MediaFinished;
            CrossMediaManager.Current.PlayingChanged -= Current_PlayingChanged;
            try
            {
                // A failure to stop is logged and swallowed, so disappearing still completes.
                CrossMediaManager.Current.Stop();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void PopupFilePage_Appearing(object sender, EventArgs e)
        {
            // Removing before adding leaves exactly one subscription per event, even though the
            // constructor already subscribed. A delegate added twice would fire twice, and
            // removing an absent one does nothing.
            CrossMediaManager.Current.StatusChanged -= Current_StatusChanged;
            CrossMediaManager.Current.MediaFinished -= Current_MediaFinished;
            CrossMediaManager.Current.PlayingChanged -= Current_PlayingChanged;
            CrossMediaManager.Current.StatusChanged += Current_StatusChanged;
            CrossMediaManager.Current.MediaFinished += Current_MediaFinished;
            CrossMediaManager.Current.PlayingChanged += Current_PlayingChanged;
            ViewModel.MediaUrl = mediaUrl;
        }

        void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            try
            {
                ViewModel.IsVisibleController = !ViewModel.IsVisibleController;
                if (ViewModel.IsVisibleController)
                {
                    // This is a one-shot timer because returning false stops it, so the overlay
                    // hides five seconds after being shown.
                    Device.StartTimer(TimeSpan.FromSeconds(5), () =>
                    {
                        ViewModel.IsVisibleController = false;
                        return false;
                    });
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        void TapPlay_OnTapped(object sender, EventArgs e)
        {
            try
            {
                // Any status other than Playing, including Stopped or Buffering, leads to Play.
                if (CrossMediaManager.Current.Status == MediaPlayerStatus.Playing)
                {
                    CrossMediaManager.Current.Pause();
                }
                else
                {
                    CrossMediaManager.Current.Play();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private async void PlayVideo(string fileName)
        {
            try
            {
                await Task.Delay(0);
                // Looks up the VideoView named MyPlayer from the XAML and assigns the file name as
                // its source. Any exception is logged.
                var player = this.FindByName<Plugin.MediaManager.Forms.VideoView>("MyPlayer");
                player.Source = fileName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        void Slider_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The slider runs from 0 to 100 percent. A value of 25 on a 10-minute video seeks to
            // 2:30, and before any duration is known TotalTicks is 0, so the seek goes to the
            // start.
            var time = new TimeSpan((long)(ViewModel.TotalTicks * e.NewValue / 100));
            CrossMediaManager.Current.Seek(time);
        }
    }
}
