/*
 * Sets up an order page whose view model gets the page's navigation and the page itself. Each time
 * the page appears, it fetches the shopping cart count and the amount from GetUserJe on the main
 * thread and pushes the resulting text into the view model and a home menu item.
 */
using Rg.Plugins.Popup.Extensions;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderPage : ContentPage
    {
        OrderViewModel ViewModel => BindingContext as OrderViewModel;
        public OrderPage()
        {
            InitializeComponent();

            // Must be set before the assignments below, because ViewModel reads it back from
            // BindingContext.
            BindingContext = new OrderViewModel();
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The async lambda lets OnAppearing return before either await finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // BadgeText
                var badge = await App.DataModel.GetShoppingCartCount();
                // A zero count gives an empty badge rather than "0"; a count of 3 gives "3".
                if (badge != 0)
                {
                    ViewModel.BadgeText = $"{badge}";
                }
                else
                {
                    ViewModel.BadgeText = "";
                }
                ViewModel.ActivateCardText = "激活卡/充值卡";
                // On iOS this replaces the label set just above.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ViewModel.ActivateCardText = "泰微课充值";
                }
                // The same badge text is copied onto the home menu item with Id "3", if one
                // exists.
                var selfItem = App.DataModel.HomeMenuItems.Where(m => m.Id == "3").FirstOrDefault();
                if (selfItem != null)
                {
                    if (badge != 0)
                    {
                        selfItem.BadgeText = $"{badge}";
                    }
                    else
                    {
                        selfItem.BadgeText = "";
                    }
                }
                // JeText
                var je = await App.DataModel.GetUserJe();
                // Formats to two decimals, so 12.5 becomes ¥12.50.
                ViewModel.JeText = $"¥{je.ToString("0.00")}";
            });
        }
    }
}
