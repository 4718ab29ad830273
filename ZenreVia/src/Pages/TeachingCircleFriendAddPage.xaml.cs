/*
 * Shows a searchable list of users and adds the tapped one as a friend. The constructor gives the
 * view model its navigation, page and search bar, which ExecSearch reads. After a successful add,
 * App.DataModel.HasChanged is set, and the friend list page uses it to clear and reload on return.
 */
using System;
using System.Collections.Generic;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleFriendAddPage : ContentPage
    {
        Xamarin.Forms.SearchBar txtSearch;
        TeachingCircleFriendAddViewModel ViewModel => BindingContext as TeachingCircleFriendAddViewModel;

        public TeachingCircleFriendAddPage()
        {
            InitializeComponent();
            BindingContext = new TeachingCircleFriendAddViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            // The search bar is looked up by its XAML name. If the lookup fails, the view model's
            // ExecSearch does nothing.
            txtSearch = this.FindByName<SearchBar>("TxtSearch");
            ViewModel.SearchBar = txtSearch;
           
            ViewModel.IsBusy = false;
            ViewModel.FirstLoad = false;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Skips loading while a load is running or when paging has reached the end.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                return;
            await ViewModel.CheckRefresh();
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is Models.view_Jiguang_User item))
                return;
            try
            {
                // The web API is initialized with the current access token before each request.
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var paras = new Dictionary<string, object>();
                paras.Add("friendUserId", item.UserId);
                paras.Add("isAgreed", true);

                var apiResult = await XamControls.Helpers.WebApi.GetAsync<long>(App.DataModel.AuthHelper.ResourceServer, "Circle/AddFriend", paras);

                // Setting this flag makes the friend list page clear and reload when it appears
                // again. Any exception skips both this and the pop, so the page stays open.
                App.DataModel.HasChanged = true;
                await Navigation.PopAsync();
            }
            catch (Exception)
            {
            }
        }

    }
}
