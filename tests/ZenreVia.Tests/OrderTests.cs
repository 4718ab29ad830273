// Orders and payment: the cart's checkout page hands the total to the checkstand, which makes the order; the
// Alipay renderer's payment is left by the user (the Alipay stand-in), so the order stays unpaid until a payment the
// test makes.
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Server;
using Xamarin.Forms;
using XamControls;
using Xunit;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class OrderTests
    {
        readonly AppFixture app;

        public OrderTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheCartIsOrderedAndStaysUnpaidUntilPaid()
        {
            var user = AccountSteps.NewUser(app, "13900000041");
            lock (app.Store)
                app.Store.Add("Carts", "ShopId", new JsonObject { ["UserId"] = user.I("UserId"), ["Category"] = 2, ["ProductId"] = 2, ["CreateDate"] = Store.Now });
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var orders = AccountSteps.OpenMenu(app, "订单");
            var vm = (OrderViewModel)orders.BindingContext;
            app.WaitFor(() => vm.BadgeText == "1" && vm.JeText == "¥0.00");

            app.Run(() => vm.ToCheckoutCommand.Execute(null));
            var view = WebView(app);
            var checkout = new HttpClient().GetStringAsync(view.Uri).Result;
            Assert.Contains("第一单元 提高练习", checkout);
            var total = Regex.Match(checkout, @"call\('toCheckstand','([^']*)'\)").Groups[1].Value;
            app.Run(() =>
            {
                view.OnLoadFinished();
                view.InvokeCallback("toCheckstand", total);
            });

            // the checkstand waits on the teaching circle's page
            app.WaitFor(() => app.CurrentPage == orders);
            var checkstand = (ToCheckstandPage)AccountSteps.OpenMenu(app, "教学圈", false);
            app.WaitFor(() => app.Describe(checkstand).Contains("应付金额：¥5.00") && app.Describe(checkstand).Contains("第一单元 提高练习"));
            var orderNo = checkstand.ViewModel.CwOrder.OrderNo;

            using (var screen = new ScreenLog())
            {
                app.Run(() => checkstand.PayButton.SendClicked());
                app.WaitFor(() => screen.Shows("Toast: 支付失败!"));
            }
            lock (app.Store)
                Assert.False(app.Store.Find("Orders", "OrderNo", orderNo).B("JsF"));
            Assert.Equal(checkstand, app.CurrentPage);

            Assert.Equal("1", new HttpClient().GetStringAsync($"{app.Url}/test/PayOrder?orderNo={orderNo}").Result);
            orders = AccountSteps.OpenMenu(app, "订单");
            app.Run(() => vm.OrderListCommand.Execute(null));
            Assert.Contains(orderNo + " ¥5.00 已支付", new HttpClient().GetStringAsync(WebView(app).Uri).Result);
        }

        // The web view of the web page on screen, once the page has set it loading.
        internal static HybridWebView WebView(AppFixture app)
        {
            app.WaitFor(() => (app.CurrentPage as WebPage)?.FindByName<HybridWebView>("HybridWebView").Uri != null);
            return app.Run(() => app.CurrentPage.FindByName<HybridWebView>("HybridWebView"));
        }
    }
}
