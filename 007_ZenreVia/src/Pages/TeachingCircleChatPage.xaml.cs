/*
 * Runs a chat screen whose view model receives the chat target from navigation as a URL-encoded
 * JSON query value. The constructor creates the view model, gives it the page's navigation and the
 * page itself, and wires two callbacks. One callback shifts the main layout while the keyboard is
 * visible, and the other scrolls the message list when the view model adds a message. On
 * appearing, the page adds a members toolbar button for group chats and then starts the data load.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [QueryProperty(nameof(ChatToString), "chatTo")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatPage : ContentPage
    {
        private double bottomOffset;
        private double oldTranslationY;
        private AbsoluteLayout mainLayout;

        public string ChatToString
        {
            set
            {
                // A null or empty decoded value leaves the existing ChatTo unchanged. The
                // assignment relies on the constructor having already set the binding context.
                var chatToString = HttpUtility.UrlDecode(value);
                if (!string.IsNullOrEmpty(chatToString))
                {
                    ViewModel.ChatTo = JsonConvert.DeserializeObject<ChatTo>(chatToString);
                }
            }
        }

        /// <summary>
        /// This is null if BindingContext is later replaced with an object of another type.
        /// </summary>
        public TeachingCircleChatViewModel ViewModel => BindingContext as TeachingCircleChatViewModel;

        public TeachingCircleChatPage()
        {
            InitializeComponent();

            BindingContext = new TeachingCircleChatViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            mainLayout = this.FindByName<AbsoluteLayout>("MainLayout");
            // New items are added without pulling the view away from the newest message.
            MessagesCollectionView.ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView;

            KeyboardHelper.KeyboardChanged += (sender, e) =>
            {
                if (mainLayout == null)
                {
                    return;
                }

                bottomOffset = 15;

                if (e.Visible)
                {
                    // For example, a keyboard height of 300 and a status bar height of 24 give
                    // -300 - 15 + 24 = -291, which lifts the layout 291 units.
                    mainLayout.TranslationY = -e.Height - bottomOffset + ViewModel.StatusBarHeight;

                    return;
                }
                // When the keyboard hides, the layout returns to the offset held in
                // oldTranslationY.
                mainLayout.TranslationY = oldTranslationY;
            };

            ViewModel.OnMessageAdded = (message, isStart) =>
            {
                if (message == null)
                {
                    return;
                }

                // With isStart set, the message is pinned to the top of the list. Otherwise the
                // list scrolls only as far as needed to show the message.
                if (isStart)
                {
                    MessagesCollectionView.ScrollTo(message, position: ScrollToPosition.Start, animate: false);
                }
                else
                {
                    MessagesCollectionView.ScrollTo(message, position: ScrollToPosition.MakeVisible, animate: false);
                }
            };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // While the view model is busy, both the toolbar setup and the reload are skipped.
            if (ViewModel == null || ViewModel.IsBusy)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    if (ViewModel.ChatTo == null)
                    {
                        return;
                    }

                    if (ViewModel.ChatTo.ConversationType == ChatType.Group)
                    {
                        // Clearing first keeps repeated appearances from stacking duplicate
                        // buttons.
                        ToolbarItems.Clear();
                        ToolbarItems.Add(new ToolbarItem()
                        {
                            Text = "成员",
                            Order = ToolbarItemOrder.Primary,
                            IconImageSource = new FontImageSource()
                            {
                                FontFamily = (string)(Application.Current.Resources["fontawesome"] as OnPlatform<string>),
                                Glyph = "\uf500",
                                Size = 21
                            },
                            Command = ViewModel.MembersCommand
                        });
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e);
                }
            });

            // The toolbar work above is only queued, so it may run after this load has begun.
            await ViewModel.ExecuteLoadDataAsync(false);
        }
    }
}
