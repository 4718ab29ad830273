/*
 * A Xamarin.Forms page that creates its view model from the given chat group and passes it the
 * page's navigation, the page itself and the search bar. On appearing, it asks the view model to
 * refresh, but only when more can load and no load is running. Tapping another user opens a user
 * info popup, tapping an organizer path hands selection to the view model, and clearing the search
 * reloads the users.
 */
using System;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Controls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerAddMemberPage : ContentPage
    {
        /// <summary>
        /// Null when BindingContext is not this view model type, for example if the constructor
        /// failed before assigning it.
        /// </summary>
        private TeachingCircleChatGroupManagerAddMemberViewModel ViewModel => BindingContext as TeachingCircleChatGroupManagerAddMemberViewModel;

        private SearchBar txtSearch;

        public TeachingCircleChatGroupManagerAddMemberPage(View_Chat_Group viewChatGroup)
        {
            try
            {
                InitializeComponent();
                BindingContext = new TeachingCircleChatGroupManagerAddMemberViewModel(viewChatGroup);
                ViewModel.Navigation = this.Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;
                // The lookup must follow InitializeComponent, because the XAML element does not
                // exist before then.
                txtSearch = this.FindByName<SearchBar>("TxtSearch");
                ViewModel.SearchBar = txtSearch;
            }
            catch (Exception e)
            {
                // Failures are only logged, so the page can still appear without a view model;
                // OnAppearing guards against that null.
                Console.WriteLine(e);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
            {
                if(ViewModel == null) return;
                if (!ViewModel.CanLoadMore) return;
                if (ViewModel.IsBusy) return;

                await ViewModel.CheckRefresh();

            });
        }

        private async void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var userSelect = e.Item as UserAllInfo_Ext;
            if (userSelect == null) return;

            // Tapping the entry whose id matches the stored Settings.UserId does nothing.
            if (userSelect.UserId != Settings.UserId)
                await Navigation.PushPopupAsync(new PopupUserInfoPage(userSelect.UserId));
        }

        private async void OrganizerListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var path = e.Item as SchoolPath;
            if (path == null) return;

            await ViewModel.SelectOrganizerAsync(path);
        }

        private void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied search box triggers a reload; other text changes are ignored here.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ViewModel.LoadUsersAsync(true);
                });
            }
        }
    }
}
