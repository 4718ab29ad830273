using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingFriendListPage : ContentPage
    {
        TeachingFriendListViewModel ViewModel => BindingContext as TeachingFriendListViewModel;

        public TeachingFriendListPage()
        {
            InitializeComponent();
            BindingContext = new TeachingFriendListViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
           
            ViewModel.IsBusy = false;
            ViewModel.FirstLoad = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Skips the load when a load is already under way; a list that is complete (paging
            // off) is still loaded again below after a friend was added.
            if (ViewModel == null || ViewModel.IsBusy)
                return;


            // First load: loads when the list is empty and the page isn't already marked as having
            // no data.
            if ((ViewModel.JiguangUserItems == null || ViewModel.JiguangUserItems.Count == 0) && !ViewModel.NoData)
            {
                await ViewModel.CheckRefresh ( );
            }
            else { 
                // After a friend is added elsewhere, the list is cleared and reloaded from offset
                // zero.
                if (App.DataModel.HasChanged && ViewModel.JiguangUserItems != null)
                {
                    ViewModel.JiguangUserItems.Clear();
                    ViewModel.NoData = true;
                    await ViewModel.CheckRefresh ( );
                    // Reset only after the reload, so a change made before it is picked up.
                    App.DataModel.HasChanged = false;
                }
            }
        }


        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is Models.view_Jiguang_User item))
                return;

            // Opens the friends page (it lists them all, not only the tapped one); this page doesn't reload when it returns unless
            // HasChanged is set.
            var page = new TeachingCircleFriendPage();
            await Navigation.PushAsync(page);
        }

    }
}
