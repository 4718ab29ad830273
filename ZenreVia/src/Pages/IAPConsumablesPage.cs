/*
 * Top-up page that reads the user's balance and the iOS in-app purchase product from
 * App.DataModel, and pops itself off the navigation stack when CompleteIAPAsync is called.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    public class IAPConsumablesPage : ContentPage
    {
        public IAPConsumablesPage ()
        {
            Title = "充值";
        }

        public async Task CompleteIAPAsync()
        {
            await this.Navigation.PopAsync();
        }

        public async Task<double> UserJe()
        {
            double je = await App.DataModel.GetUserJe();
            return je;
        }

        public async Task<string> BuyProductId ()
        {
            Cw_IOS_IAP_Product cw = await App.DataModel.GetIOS_IAP_Product();

            if (cw != null)
                return cw.ProductId;
            // Callers get an empty string, not null, when no product is returned.
            return "";
        }
    }
}
