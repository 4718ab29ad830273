/*
 * Recharge page that builds no content of its own and offers async helpers. They pop the page,
 * return the result of GetUserJe, and return the id of the iOS IAP product.
 */
using System;

using Xamarin.Forms;
using System.Threading.Tasks;
using ZenreVia.Model;


namespace ZenreVia.Pages
{
    public class IAPConsumablesPage : ContentPage
    {
        public IAPConsumablesPage()
        {
            Title = "充值";
        }

        public async Task CompleteIAPAsync()
        {
			await Navigation.PopAsync();
        }

        public async Task<double> UserJe()
        {
             double result = await App.DataModel.GetUserJe();
             return result;
        }

        public async Task<string> BuyProductId()
        {
            Cw_IOS_IAP_Product Buy_IOS_IAP_Product = await App.DataModel.GetIOS_IAP_Product();
            // A null product gives an empty string instead of null.
            if (Buy_IOS_IAP_Product != null)
                return Buy_IOS_IAP_Product.ProductId;
            else
                return "";
        }
    }
}
