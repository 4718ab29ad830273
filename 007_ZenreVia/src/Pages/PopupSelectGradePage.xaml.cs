/*
 * Shows a popup for choosing a grade within a SchoolParagraph, with loading and selection handled
 * by a view model built from that paragraph. The constructor gives the view model this page and
 * its Navigation, and wires tapping the background to close the popup. OnAppearing loads data, and
 * a tapped SchoolGradePath is handed to the view model.
 */
using Rg.Plugins.Popup.Pages;
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectGradePage : PopupPage
    {
        /// <summary>
        /// Yields null until BindingContext holds a PopupSelectGradeViewModel.
        /// </summary>
        PopupSelectGradeViewModel ViewModel => BindingContext as PopupSelectGradeViewModel;
        public PopupSelectGradePage( SchoolParagraph schoolParagraph )
        {
            InitializeComponent();

            IsAnimationEnabled = true;
            CloseWhenBackgroundIsClicked = true;
            BackgroundClicked += async ( s, e) =>
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            };
            BindingContext = new PopupSelectGradeViewModel(schoolParagraph);
            // Must follow the BindingContext assignment, otherwise ViewModel is still null here.
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;

            PathScrollView.LayoutChanged += (object sender, EventArgs e) =>
            {
                // Scrolls to the end of PathLayout after every relayout, without awaiting the
                // scroll.
                PathScrollView.ScrollToAsync(PathLayout, ScrollToPosition.End  , true);
            };



        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance of the popup, not only the first.
            await ViewModel.ExecuteLoadDataAsync(false);

        }

        async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps on items of any other type are ignored.
            if (e.Item is SchoolGradePath item)
            {
                await ViewModel.SelectGradeAsync( item );
                return;
            }
        }
    }
}
