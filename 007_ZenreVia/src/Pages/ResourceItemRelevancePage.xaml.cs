/*
 * Shows the resources related to one resource item and decides, on each tap, whether the user may
 * open a resource directly or must first go to a purchase web page. The constructor builds the
 * view model, passes it this page's navigation and the resource item, and binds it. OnAppearing
 * asks the view model to refresh. Taps ask App.DataModel for access and push either
 * ResourceItemPage or a WebPage.
 */
using System;

using ZenreVia.Common;
using ZenreVia.ViewModels;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class ResourceItemRelevancePage : ContentPage
    {

        /// <summary>
        /// Read from BindingContext on every access, so it is null if BindingContext holds any
        /// other type.
        /// </summary>
        private ResourceItemRelevanceViewModel ViewModel
        {
            get { return BindingContext as ResourceItemRelevanceViewModel; }
        }

        public ResourceItemRelevancePage(Model.View_Resource resItem)
        {
            InitializeComponent();

            var vm = new ResourceItemRelevanceViewModel();
            BindingContext = vm;
            vm.Navigation = this.Navigation;
            vm.ContentPage = this;

            vm.ResItem = resItem;

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (ViewModel != null)
            {
                // Skips the refresh while a load is running or when the view model reports nothing
                // more to load.
                if (!ViewModel.CanLoadMore || ViewModel.IsBusy)
                    return;

                await ViewModel.CheckRefresh();
            }
    
        }          

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if(ResourceListView.SelectedItem!=null)
            {
                // The access check returns a number: any non-zero value opens the resource, and
                // zero leads to the purchase page.
                var res = await App.DataModel.ResourceAllowAccess((ResourceListView.SelectedItem as Model.View_Resource).ResourceId);
                if(res!=0)
                {
                    await Navigation.PushAsync(new ResourceItemPage((ResourceListView.SelectedItem as Model.View_Resource)));
                }
                else
                {                    
                    // The relative path is resolved against the portal base URI, and the token is
                    // escaped with EscapeDataString so characters such as '+', '/' or '=' survive
                    // in the query.
                    var url = new Uri(new Uri("https://www.learning-portal.example"), string.Format("App/ResourceLearn_Res_Purchase/{0}?access_token={1}", (ResourceListView.SelectedItem as Model.View_Resource).ResourceId, Uri.EscapeDataString(App.DataModel.Token.AccessToken)));
                    await Navigation.PushAsync(new WebPage(url, "需要购买"));
                }
            }
        }

    }
}
