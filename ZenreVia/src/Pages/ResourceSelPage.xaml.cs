/*
 * Shows a list of resources to pick from, backed by a view model built from the attachment-pick
 * collection passed in. The constructor gives the view model the page's navigation, the page
 * itself and the search bar. It also clears its busy, first-load and table-of-contents flags and
 * looks up the named XAML elements. Tapping a resource or a table-of-contents path hides that
 * panel before the resource is read or the contents are changed. Clearing the search text reloads
 * the data.
 */
using System;
using System.Collections.ObjectModel;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using XamControls;

namespace ZenreVia.Pages
{
    public partial class ResourceSelPage
    {
        /// <summary>
        /// Yields null if BindingContext holds another type, which OnAppearing checks for.
        /// </summary>
        private ResourceSelViewModel ViewModel => BindingContext as ResourceSelViewModel;
        public ContentView TocView;
        public Controls.TocPathLayout TocPathView;
        private ScrollView tocScrollView;
        private SearchBar txtSearch;
        private StackLayout tocStackLayout;

        public ResourceSelPage(ObservableCollection<AttachmentPickFile> attachmentPickFileItems)
        {
            InitializeComponent();
            BindingContext = new ResourceSelViewModel(attachmentPickFileItems);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            txtSearch = this.FindByName<SearchBar>("TxtSearch");
            ViewModel.SearchBar = txtSearch;

            ViewModel.IsBusy = false;
            ViewModel.FirstLoad = false;
            ViewModel.TocVisible = false;

            TocView = this.FindByName<ContentView>("TocContentView");
            TocPathView = this.FindByName<Controls.TocPathLayout>("TocPathLayout");
            tocScrollView = this.FindByName<ScrollView>("TocScrollView");
            tocStackLayout = this.FindByName<StackLayout>("TocStackLayout");
            // Each layout change scrolls the table-of-contents stack to its end, keeping the last
            // path entry in view.
            tocScrollView.LayoutChanged += TocScrollView_LayoutChanged;
        }

        private void TocScrollView_LayoutChanged(object sender, EventArgs e)
        {
            tocScrollView.ScrollToAsync(tocStackLayout, ScrollToPosition.End, true);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips the refresh when nothing more can be loaded or a load is already running.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) return;
            await ViewModel.CheckRefresh();
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ViewModel.TocVisible = false;

            var resource = e.Item as View_Resource;
            // Items that are not View_Resource are ignored, though the table of contents has
            // already been hidden.
            if (resource == null) return;
            await App.DataModel.ReadResourceAsync(resource.ResourceId, resource.CourseId, this);
        }

        private async void TocListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ViewModel.TocVisible = false;

            var tocPath = e.Item as TocPath;
            if (tocPath != null)
                await ViewModel.ChangeTocAsync(tocPath);
        }

        private async void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an empty or null search text triggers a reload; other text changes do nothing
            // here.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                await ViewModel.ExecuteLoadData(true);
            }
        }
    }
}
