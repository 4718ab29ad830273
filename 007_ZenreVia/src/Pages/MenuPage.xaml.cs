/*
 * Side menu for the root page. It lists the shared home menu items and asks the root page to
 * navigate whenever the selection changes.
 */
namespace ZenreVia.Pages
{
    using System;
    using ZenreVia.Common;
    using ZenreVia.ViewModels;
    using Xamarin.Forms;
    using ZenreVia.Model;

    public partial class MenuPage : ContentPage
    {
        private RootPage _root;
        private bool firstLoad;

        private MenuViewModel ViewModel
        {
            get
            {
                return this.BindingContext as MenuViewModel;
            }
        }

        public MenuPage(RootPage root)
        {
            _root = root;
            InitializeComponent();
            BindingContext = new MenuViewModel();
            SimpleListView.SelectedItemChanged += delegate
            {
                // Clearing the selection raises this event with null, and returning here keeps the
                // cast below from failing.
                if (SimpleListView.SelectedItem == null)
                {
                    return;
                }
                _root.NavigateAsync(((HomeMenuItem)SimpleListView.SelectedItem).MenuType);
            };
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // Items are bound and the first one selected only on the first appearance; that
            // selection fires the handler above, so the root navigates to the first item.
            if (!firstLoad)
            {
                firstLoad = true;
                this.SimpleListView.ItemsSource = App.DataModel.HomeMenuItems;
                this.SimpleListView.SelectedItem = App.DataModel.HomeMenuItems[0];
            }
            // Runs on every appearance, so the cart count is refreshed each time the menu is
            // shown.
            await App.DataModel.UpdateShoppingCartCount();
        }

        public void Invalidate()
        {
            InvalidateMeasure();
        }
    }
}
