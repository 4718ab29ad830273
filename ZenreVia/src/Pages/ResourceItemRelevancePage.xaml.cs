/*
 * Shows a resource item's relevance page: the constructor builds its view model and gives it the
 * page's navigation, the page itself and the item, and each appearance asks the view model to
 * refresh unless it is busy or can load no more.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceItemRelevancePage : ContentPage
    {

        ZenreVia.ViewModels.ResourceItemRelevanceViewModel ViewModel => BindingContext as ZenreVia.ViewModels.ResourceItemRelevanceViewModel;

        public ResourceItemRelevancePage(ZenreVia.Models.View_Resource resItem)
        {
            InitializeComponent();
            // Must come before the next three lines, because ViewModel reads BindingContext and
            // would be null until it is set.
            BindingContext = new ZenreVia.ViewModels.ResourceItemRelevanceViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.ResItem = resItem;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) return;
            await ViewModel.CheckRefresh();
        }


        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
           
        }

        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var View = sender as ListView;
            // Clearing the selection lets the same row be selected again later.
            if (View != null)
                View.SelectedItem = null;
        }


    }
}
