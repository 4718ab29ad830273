/*
 * Shows learning resources for one course item: the constructor binds a view model built from the
 * item's course name and hands it this page, its navigation and the item. Each time the page
 * appears, the view model is asked to refresh. Tapping a list row opens a detail page for that
 * row.
 */
using System;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourceLearnPage : ContentPage
    {
        /// <summary>
        /// Casts on every read, so it is null when BindingContext holds another type.
        /// </summary>
        ResourceLearnViewModel ViewModel
        {
            get { return BindingContext as ResourceLearnViewModel; }
        }

        public ResourceLearnPage(Models.Course_Book_Show bagItem)
        {
            InitializeComponent();

            // Must come before the following lines, which read the view model back through
            // BindingContext.
            BindingContext = new ResourceLearnViewModel(bagItem.CourseName);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;

            ViewModel.SelectedBagItem = bagItem;
            ViewModel.FirstLoad = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Skips the refresh when there is no view model, nothing more to load, or a load is
            // running.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                return;
            await ViewModel.CheckRefresh();
        }

        async void Item_OnClick(object sender, EventArgs e)
        {
            var simpleListView = sender as XamControls.SimpleListView;
            if (simpleListView == null)
                return;
            if (simpleListView.SelectedItem == null)
            {
                return;
            }

            // Rows of any other type are ignored.
            var detail = simpleListView.SelectedItem as Models.View_ResourceLearn_Search;
            if (detail == null)
                return;

            // Passes this page along so the detail page can refer back to it.
            await Navigation.PushAsync(new ResourceLearnItemDetailPage(detail, this));
        }
    }
}
