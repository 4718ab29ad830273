/*
 * Shows a page whose view model is built from the constructor's group, key, user and member-list
 * arguments and is then given the page's navigation, the page itself and its search bar. Each time
 * the page appears it asks the view model to refresh, unless there is nothing more to load or a
 * load is already running. Tapping a user row opens an info popup, tapping an organizer row hands
 * it to the view model, and clearing the search text reloads the users.
 */
using System;
using System.Collections.ObjectModel;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Helpers;
using Rg.Plugins.Popup.Extensions;
using XamControls;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddMemberPage : ContentPage
    {
        private SearchBar txtSearch;

        public TeachingCircleInformAddMemberPage(GroupInType groupLb, string keyCode, string keyName, long groupId,

                                                 string userLb, ObservableCollection<MemberVm> memberList)

        {
            // Any exception during setup is only written to the console, so the page can still
            // open with a partly set-up view model.
            try
            {
                InitializeComponent();

                BindingContext = new TeachingCircleInformAddMemberViewModel(
                    groupLb, keyCode, keyName, groupId, userLb, memberList);
                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;
                // FindByName returns null if no element is named "TxtSearch", and that null is
                // then passed to the view model.
                txtSearch = this.FindByName<SearchBar>("TxtSearch");
                ViewModel.SearchBar = txtSearch;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }






        /// <summary>
        /// The "as" cast yields null if BindingContext holds another type, which is why OnAppearing
        /// checks for null.
        /// </summary>
        private TeachingCircleInformAddMemberViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleInformAddMemberViewModel; }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Device.BeginInvokeOnMainThread(async () =>
                                           {
                                               // This guard stops the page from starting a second
                                               // load while one is still busy when it appears
                                               // again.
                                               if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                                                   return;

                                               await ViewModel.CheckRefresh();
                                           });
        }


        async void ListUserView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as UserAllInfo_Ext;
            if (item == null)
                return;
            // Rows for the signed-in user open no popup.
            if (item.UserId != Settings.UserId)
                await Navigation.PushPopupAsync(new PopupUserInfoPage(item.UserId));
        }


        async void OrganizerListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as SchoolPath;
            if (item == null)
                return;
            await ViewModel.SelectOrganizerAsync(item);
        }


        void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only null or empty text triggers a reload, with true passed in; typing any other
            // text does nothing here.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                Device.BeginInvokeOnMainThread(async () => { await ViewModel.LoadUsersAsync(true); });
            }
        }
    }
}
