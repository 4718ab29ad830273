/*
 * Slide-out menu page that lists the shared data model's home menu items and asks the root page to
 * navigate to whichever item is selected. On first appearance, selecting the first item fires the
 * selection handler, so the root page opens that entry's page. Every appearance refreshes the
 * shopping cart count.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        RootPage root;
        bool firstLoad = false;
        public MenuPage(RootPage root)
        {
            InitializeComponent();
            try
            {
                this.root = root;
                BindingContext = new BaseViewModel()
                {
                    Title = "泰微课",
                    Icon = "slideout.png",
                };
                // Hooked before OnAppearing runs, so the initial selection there already triggers
                // navigation.
                SimpleListView.SelectedItemChanged += OnSelectedItemChanged;
            }
            catch (Exception e)
            {
            }
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Guards against resetting the list and selection each time the menu reappears.
            if (!firstLoad)
            {
                SimpleListView.ItemsSource = App.DataModel.HomeMenuItems;
                // Requires at least one menu item; this assignment raises SelectedItemChanged and
                // navigates to the first entry.
                SimpleListView.SelectedItem = App.DataModel.HomeMenuItems[0];
                firstLoad = true;
            }
            await App.DataModel.UpdateShoppingCartCount();
        }
        private void OnSelectedItemChanged(object sender, EventArgs e)
        {

            // Skips navigation when the selection is cleared.
            if (SimpleListView.SelectedItem == null) return;

            root.NavigatePage(((HomeMenuItem)SimpleListView.SelectedItem).MenuType);

        }
    }
}
