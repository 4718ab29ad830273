/*
 * Shows a checkout page for one order, with its data in a view model built from an order id and an
 * amount, and reloads that data each time the page appears. On platforms other than Android and
 * iOS, the pay button starts a web payment flow. That flow takes the loaded order's number and
 * amount, builds a payment URL on the resource server, and opens it through Shell on a web page
 * route.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.ViewModels;
using System.Net.Http;
using Xamarin.Essentials;
using System.Net.Http.Headers;
using Acr.UserDialogs;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Web;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToCheckstandPage : ContentPage
    {
        public Button PayButton { get; }
        public ToCheckstandViewModel ViewModel => BindingContext as ToCheckstandViewModel;

        public ToCheckstandPage(long orderId = 0, double zcje = 0)
        {
            InitializeComponent();
            // The view model has to be set before ViewModel is read, because ViewModel casts
            // BindingContext and gives null until then.
            BindingContext = new ToCheckstandViewModel(orderId, zcje);
            ViewModel.Navigation = this.Navigation;
            ViewModel.ContentPage = this;
            PayButton = PayBtn;
            // On Android and iOS no click handler is attached here.
            if (Device.RuntimePlatform != Device.Android && Device.RuntimePlatform != Device.iOS)
            {
                PayButton.Clicked += async (sender, e) => {
                    await H5PayAsync();
                };
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Skips loading when the binding context is not this view model or a load is already
            // running.
            if (ViewModel == null || ViewModel.IsBusy == true)
                return;

            await ViewModel.ExecuteLoadData(false);
        }
        
       
        public async System.Threading.Tasks.Task H5PayAsync()
        {
            // If no order has loaded yet, the method does nothing.
            if (ViewModel.CwOrder != null)
            {
                await Navigation.PopAsync();
                string outOrderNo = ViewModel.CwOrder.OrderNo;//拼接商户订单
                string tradename = "%e8%b4%ad%e4%b9%b0%e6%b3%b0%e5%be%ae%e8%af%be%e8%b5%84%e6%ba%90";//商品名称
                string outMsg = "%e8%b4%ad%e4%b9%b0%e6%b3%b0%e5%be%ae%e8%af%be%e8%b5%84%e6%ba%90";//订单描述
                string payPrice = ViewModel.CwOrder.Je.ToString();//订单总价
                // The query values are joined without more encoding, so the name and description
                // constants are kept in their already percent-encoded form.
                Uri lookUrl = new Uri(new Uri(App.DataModel.AuthHelper.ResourceServer), "AliPayNotify/SubmitAlipay?out_trade_no=" + outOrderNo + "&subject=" + tradename + "&total_fee=" + payPrice + "&body=" + outMsg);
                var loca = Shell.Current.CurrentState;
                // The whole payment URL is encoded again so it travels as one url query value on
                // the WebPage route, which is added to the current Shell location.
                await Shell.Current.GoToAsync($"{loca.Location}/WebPage?url={HttpUtility.UrlEncode(lookUrl.AbsoluteUri)}&title={HttpUtility.UrlEncode("支付")}");
            }
        }

        public async System.Threading.Tasks.Task PayOkAsync()
        {
            await Navigation.PopAsync();
        }
    }
}
