/*
 * Lists the learning items for one course book entry and opens the detail page for a tapped item.
 * The constructor binds a ResourceLearnViewModel, gives it navigation and the selected entry, and
 * clears FirstLoad. OnAppearing asks the view model to refresh, unless it is busy or has nothing
 * more to load. Item_OnClick pushes ResourceLearnItemDetailPage for the selected
 * View_ResourceLearn_Search.
 */
using System;

using ZenreVia.Common;
using ZenreVia.Controls;
using ZenreVia.Model;
using ZenreVia.ViewModels;

using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public partial class ResourceLearnPage : ContentPage
    {
        private ResourceLearnViewModel ViewModel
        {
            get { return BindingContext as ResourceLearnViewModel; }
        }

        public ResourceLearnPage(Course_Book_Show bagItem)
        {
            InitializeComponent();
            BindingContext = new ResourceLearnViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.SelectedBagItem = bagItem;  
            ViewModel.FirstLoad = false;          
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (ViewModel != null)
            {
                // Returns without refreshing while busy or when CanLoadMore is false.
                if (!ViewModel.CanLoadMore || ViewModel.IsBusy)
                    return;

                await ViewModel.CheckRefresh();
            }
        }


        async void Item_OnClick(object sender, EventArgs e)
        {
            // The sender must be a SimpleListView. Any other sender, or an empty selection, is
            // ignored.
            var cell = sender as SimpleListView;
            if (cell != null)
            {
                if (cell.SelectedItem == null)
                    return;

                // A selected item of another type is skipped without navigating.
                var channelTreeItemModel = cell.SelectedItem as View_ResourceLearn_Search;
                if (channelTreeItemModel!=null)
                {
                    await Navigation.PushAsync(new ResourceLearnItemDetailPage(channelTreeItemModel));

                }

            }
        }
    }
}
