/*
 * Builds a view model around a new View_Chat_Group and hands it the page's navigation, the page
 * itself and the search bar, with busy and first-load flags cleared. List taps and a cleared
 * search box are passed on to that view model. On appearing, it asks the view model to check for a
 * refresh.
 */
using System;

using Xamarin.Forms;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{


	public partial class TeachingCircleChatGroupAddPage : ContentPage
    {

        SearchBar txtSearch = null;

        TeachingCircleChatGroupAddViewModel ViewModel => BindingContext as TeachingCircleChatGroupAddViewModel;

		public TeachingCircleChatGroupAddPage ()
		{
            // Any failure here is only written to the console, so the page can still show with a
            // view model that is missing or only partly set up.
            try
            {
                InitializeComponent();
                BindingContext = new TeachingCircleChatGroupAddViewModel(new View_Chat_Group());
                ViewModel.Navigation = Navigation;
                ViewModel.ContentPage = this;
                ViewModel.IsBusy = false;
                ViewModel.FirstLoad = false;
                // This lookup must come after InitializeComponent, because the named SearchBar
                // exists only once the XAML has loaded.
                txtSearch = this.FindByName<SearchBar>("TxtSearch");                
                ViewModel.SearchBar = txtSearch;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }            
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips the refresh when there is no view model, nothing more to load, or a load is
            // already running.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                return;
            await ViewModel.CheckRefresh();

        }
        private async void OrganizerListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on items that are not a SchoolPath are ignored.
            if (!(e.Item is SchoolPath organzier))
                return;

            await ViewModel.SelectOrganizerAsync(organzier);
        }

        private void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only clearing the box reloads the groups; typing text triggers nothing from this
            // handler.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await ViewModel.LoadGroupsAsync(true);
                });
            }
        }
        private async void ListGroupView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is View_Chat_Group group))
                return;
            await ViewModel.ApplyforAddGroupAsync(group);
        }

    }
}
