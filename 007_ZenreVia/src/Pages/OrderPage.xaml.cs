/*
 * Refreshes the order page's header data each time it appears. The shopping cart count goes into
 * this page's badge and into the badge of the home menu item with Id 3, if that item exists. The
 * recharge label depends on the platform, and the user's balance is shown as a currency amount.
 */
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Model;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{ 
    public partial class OrderPage : ContentPage
    {
        private OrderViewModel ViewModel
        {
            get { return BindingContext as OrderViewModel; }
        }
        public OrderPage()
        {
            InitializeComponent();
            BindingContext = new OrderViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            var carts = await App.DataModel.GetShoppingCartCount();
            // A count of 5 gives the badge text "5"; zero gives an empty string rather than "0".
            if (carts != 0)
            {
                ViewModel.BadgeText = string.Format("{0}", carts);
            }
            else
            {
                ViewModel.BadgeText = ""; 
            }
            ViewModel.ActivateCardText = "激活卡/充值卡";
            if (Device.OS == TargetPlatform.iOS)
            {
                // iOS overrides the default label set just above.
                ViewModel.ActivateCardText = "账户充值";
            } 
            var shopping = App.DataModel.HomeMenuItems.Where(m => m.Id == 3).FirstOrDefault();
            if (shopping != null)
            {
                // Reuses the count fetched above, so both badges show the same value.
                if (carts != 0)
                {
                    shopping.BadgeText = string.Format("{0}", carts);
                }
                else
                {
                    shopping.BadgeText = ""; 
                }
            }

            var je = await App.DataModel.GetUserJe();
            // The balance is shown with two decimals, so 12.5 becomes "¥12.50".
            ViewModel.JeText = string.Format("¥{0}", je.ToString("0.00"));
            await Task.Delay(10); 
        }
    }
}
