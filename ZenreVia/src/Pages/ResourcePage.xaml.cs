/*
 * Shows a course's resources through a ResourceViewModel, with a table-of-contents panel, a path
 * bar and a search box. Each constructor looks up the named XAML controls and hands the page, its
 * navigation and the search bar to the view model. The course-item constructor also passes the
 * selected item and its toc id. The listener constructor instead stores the teacher's user id,
 * drops the toolbar items and hides the toc scroll view. Taps close the panel, a tapped toc entry
 * switches the view model's toc, and clearing the search text reloads data.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourcePage : ContentPage
    {
        /// <summary>
        /// Reads BindingContext each time, so it is null until the constructor assigns the view
        /// model.
        /// </summary>
        private ResourceViewModel ViewModel => BindingContext as ResourceViewModel;

        public ContentView TocView;
        public Controls.TocPathLayout TocPathView;
        private ScrollView tocScrollView;
        private SearchBar txtSearch;
        private StackLayout tocStackLayout;

        /// <summary>
        /// 我讲授的课程
        /// </summary>
        /// <param name="bagItem"></param>
        public ResourcePage(Models.Course_Book_Show bagItem)
        {
            InitializeComponent();
            // Must run before any ViewModel access below, since every later setter goes through
            // BindingContext.
            BindingContext = new ResourceViewModel(bagItem.CourseName);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            txtSearch = this.FindByName<SearchBar>("TxtSearch");
            ViewModel.SearchBar = txtSearch;
            ViewModel.IsBusy = false;
            ViewModel.FirstLoad = false;
            ViewModel.SelectedBagItem = bagItem;
            ViewModel.CurrentTocId = bagItem.TocId;
            ViewModel.TocVisible = false;
            TocView = this.FindByName<ContentView>("TocContentView");
            TocPathView = this.FindByName<Controls.TocPathLayout>("TocPathLayout");
            tocScrollView = this.FindByName<ScrollView>("TocScrollView");
            tocStackLayout = this.FindByName<StackLayout>("TocStackLayout");
            // Subscribed only after tocStackLayout is found, because the handler scrolls to that
            // layout.
            this.tocScrollView.LayoutChanged += TocScrollView_LayoutChanged;
        }

        private void TocScrollView_LayoutChanged(object sender, EventArgs e)
        {
            // Each layout change scrolls to the end of the stack so its last entry stays visible;
            // the returned task is not awaited.
            tocScrollView.ScrollToAsync(tocStackLayout, ScrollToPosition.End, true);
        }

        /// <summary>
        /// 我听讲的课程
        /// </summary>
        /// <param name="userid"></param>
        public ResourcePage(int userid, string courseName)
        {
            InitializeComponent();
            BindingContext = new ResourceViewModel(courseName);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            txtSearch = this.FindByName<SearchBar>("TxtSearch");
            ViewModel.SearchBar = txtSearch;
            ViewModel.IsBusy = false;
            ViewModel.FirstLoad = false;
            // This variant removes the toolbar items declared in XAML and, further down, hides the
            // toc scroll view.
            this.ToolbarItems.Clear();
            TocView = this.FindByName<ContentView>("TocContentView");
            TocPathView = this.FindByName<Controls.TocPathLayout>("TocPathLayout");
            tocScrollView = this.FindByName<ScrollView>("TocScrollView");
            tocStackLayout = this.FindByName<StackLayout>("TocStackLayout");
            this.tocScrollView.LayoutChanged += TocScrollView_LayoutChanged;
            ViewModel.TeacherUserId = userid;
            this.tocScrollView.IsVisible = false;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Nothing is loaded when the view model is missing, has nothing more to load, or is
            // already busy; otherwise CheckRefresh runs on every appearance.
            if (ViewModel == null
                || !ViewModel.CanLoadMore
                || ViewModel.IsBusy)
            {
                return;
            }
            await ViewModel.CheckRefresh();
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ViewModel.TocVisible = false;
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (sender is ListView lv)
            {
                // Clearing the selection lets the same row be selected again later.
                lv.SelectedItem = null;
            }
        }

        private void CloseTocView_OnTapped(object sender, EventArgs e)
        {
            ViewModel.TocVisible = false;
        }

        private async void TocListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The panel is hidden before the await so it closes at once; only Course_Toc items
            // change the toc.
            ViewModel.TocVisible = false;
            if (e.Item is Course_Toc tocItem)
            {
                await ViewModel.ChangeTocAsync(tocItem.TocId);
            }
        }

        private async void TxtSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied box triggers a reload with true; typing text does nothing here.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                await ViewModel.ExecuteLoadData(true);
            }
        }
    }
}
