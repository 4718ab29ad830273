/*
 * Shows a popup for choosing a school. The constructor binds a view model built from the given
 * SchoolInfo and gives it this page's navigation. Data loads each time the popup appears, and a
 * tapped SchoolPath row goes to the view model's selection.
 */
namespace ZenreVia.Pages
{
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;
    using System;
    using ZenreVia.Models;
    using ZenreVia.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectSchoolPage : PopupPage
    {
        /// <summary>
        /// Returns null until the constructor sets BindingContext, so every use must come after
        /// that assignment.
        /// </summary>
        private PopupSelectSchoolViewModel ViewModel => BindingContext as PopupSelectSchoolViewModel;

        public PopupSelectSchoolPage(SchoolInfo schoolInfo)
        {
            InitializeComponent();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;

            BackgroundClicked += async (s, e) =>
            {
                await PopupNavigation.Instance.PopAsync();
            };

            BindingContext = new PopupSelectSchoolViewModel(schoolInfo);

            // Must follow the BindingContext assignment, or ViewModel would be null here.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            // Each layout change scrolls to the end of PathLayout so the newest path entry stays
            // in view.
            PathScrollView.LayoutChanged += (sender, e) => PathScrollView.ScrollToAsync(PathLayout, ScrollToPosition.End, true);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        private async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var school = e.Item as SchoolPath;

            // Tapped items that are not SchoolPath are ignored.
            if (school is null)
                return;

            await ViewModel.SelectSchoolAsync(school);
        }
    }
}
