/*
 * Popup page for choosing a table-of-contents entry: the constructor builds its view model from
 * tocId, tocDepth and lb and hands it the page and navigation, data loads on each appearance, and
 * tapped TocPath items are passed to the view model to change entry.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupSelectTocPage
    {
        /// <summary>
        /// Reads BindingContext each time, so it is null until the assignment below; the two
        /// setters after that assignment depend on this order.
        /// </summary>
        private PopupSelectTocViewModel ViewModel { get => BindingContext as PopupSelectTocViewModel; }
        public PopupSelectTocPage(int tocId = -1, int tocDepth = 0, int lb = 0)
        {
            InitializeComponent();

            //Enable this if the page has popup animation
            IsAnimationEnabled = true;

            // Enable/Disable if the poup can be dismissed by clicking outside popup area
            CloseWhenBackgroundIsClicked = true;

            //Close popup by clicking on background.
            BackgroundClicked += async (s, e) =>
            {
                await PopupNavigation.Instance.PopAsync();
            };

            BindingContext = new PopupSelectTocViewModel(tocId, tocDepth, lb);
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            PathScrollView.LayoutChanged += (sender, e) =>
            {
                // Fires on every layout change, keeping the path scrolled to its end; the scroll
                // task is not awaited.
                PathScrollView.ScrollToAsync(PathLayout, ScrollToPosition.End, true);
            };
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.ExecuteLoadDataAsync(false);
        }

        private async void DetailListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is TocPath item)
            {
                await ViewModel.ChangeTocAsync(item);
            }
        }
    }
}
