/*
 * Shows the teaching circle friend list. The constructor creates the view model and gives it this
 * page's navigation, the page itself and the search bar. After a login message it reloads the data
 * once. After a logout message it marks the view model for a first load. Tapping a friend opens a
 * one-to-one chat page.
 */
namespace ZenreVia.Pages {
    using System;
    using System.Runtime.CompilerServices;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    public partial class TeachingCircleFriendPage : Xamarin.Forms.ContentPage, IPageLifetime {
        
        private Xamarin.Forms.SearchBar txtSearch;

        /// <summary>
        /// Yields null if BindingContext holds any other type, which OnAppearing checks for.
        /// </summary>
        private ZenreVia.ViewModels.TeachingCircleFriendViewModel ViewModel => this.BindingContext as ZenreVia.ViewModels.TeachingCircleFriendViewModel;

        public TeachingCircleFriendPage() {
            InitializeComponent();

            this.BindingContext = new ZenreVia.ViewModels.TeachingCircleFriendViewModel();

            this.ViewModel.Navigation = this.Navigation;

            this.ViewModel.ContentPage = this;

            // The lookup depends on the XAML element being named exactly "TxtSearch".
            txtSearch = this.FindByName<SearchBar>("TxtSearch");

            this.ViewModel.SearchBar = this.txtSearch;

            this.ViewModel.IsBusy = false;

            this.ViewModel.FirstLoad = false;

            CleanupPage();

            //订阅消息
            MessagingCenter.Subscribe<string>(this, "LoginSucceed", async arg =>
            {
                // Unsubscribing inside the handler means only the first login message triggers a
                // forced reload.
                MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
                await ViewModel.ExecuteLoadData(true);
            });

            MessagingCenter.Subscribe<string>(this, "LogoutSucceed", async arg =>
            {
                // This subscription is never removed here, so every logout resets FirstLoad.
                ViewModel.FirstLoad = true;
            });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (this.ViewModel == null)
            {
                return;
            }

            // Refreshes only when the view model can load more and no load is running.
            if (!this.ViewModel.CanLoadMore || this.ViewModel.IsBusy)
            {
                return;
            }

            await ViewModel.CheckRefresh();
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on items of any other type are ignored.
            ZenreVia.Models.view_Circle_Friend item = e.Item as ZenreVia.Models.view_Circle_Friend;
            if (item == null)
                return;

            ZenreVia.Models.ChatTo chat = new ZenreVia.Models.ChatTo()
            {
                Id = item.FriendUserId,
                Name = item.Name,
                ConversationType = ZenreVia.Models.ChatType.Single
            };

            await this.Navigation.PushAsync(new TeachingCircleChatPage(chat));
        }

        /// <summary>
        /// Public so callers can drop both subscriptions, since MessagingCenter otherwise keeps
        /// delivering messages to this page.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }
    }
}
