/*
 * Runs Alipay payment for the checkout page. On first attach it creates a Handler on the UI thread
 * and hooks the page's pay button. A click either reports that the order is already paid or starts
 * a Java thread. That thread fetches a signed order string from the view model, runs PayTask.PayV2
 * and posts the result dictionary to the Handler tagged SDK_PAY_FLAG. The Handler checks
 * resultStatus. Only "9000" leads to posting the raw result to AliPay/NotityReturn. A positive
 * server reply shows success and calls PayOkAsync; every other outcome shows a failure toast. The
 * Handler is created before the button is hooked, so mHandler is set before any click.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZenreVia.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamControls.Helpers;
using Com.Alipay.Sdk.App;
using Java.Interop;
using Java.Lang;
using Org.Json;
using Thread = Java.Lang.Thread;

[assembly: ExportRenderer(typeof(ToCheckstandPage), typeof(ZenreVia.Droid.Renderers.ToCheckstandPageRenderer))]
namespace ZenreVia.Droid.Renderers
{
    public class ToCheckstandPageRenderer : PageRenderer
    {
        /// <summary>
        /// Tags the Message so the handler's switch routes it; a message with any other What value
        /// is ignored.
        /// </summary>
        private const int SDK_PAY_FLAG = 1;
        private const int SDK_AUTH_FLAG = 2;

        /// <summary>
        /// Created without a Looper, so it runs messages on the thread that built it, here the UI
        /// thread where toasts can be shown.
        /// </summary>
        private Handler mHandler;

        ZenreVia.Pages.ToCheckstandPage page;

        public ToCheckstandPageRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Sets up only when a fresh element is attached; a renderer reused with an old element
            // returns without hooking the button again.
            if (e.OldElement != null || Element == null)
                return;

            mHandler = new Handler(async (msg) => {

                switch (msg.What)
                {
                    case SDK_PAY_FLAG:
                        {
                            string result = "";
                            string resultStatus = "";
                            // If Obj is not a string dictionary, both values stay empty and the
                            // flow ends in the failure toast.
                            IDictionary<string, string> resultDict = msg.Obj as IDictionary<string, string>;
                            if (resultDict != null)
                            {
                                if (resultDict.ContainsKey("resultStatus"))
                                {
                                    resultStatus = resultDict["resultStatus"];
                                }
                                if (resultDict.ContainsKey("result"))
                                {
                                    result = resultDict["result"];
                                }
                            }

                            // Any status other than "9000", including the empty default, shows
                            // failure without contacting the server.
                            if (resultStatus != "9000")
                            {
                                Android.Widget.Toast.MakeText(this.Context, "支付失败!", Android.Widget.ToastLength.Long).Show();
                            }
                            else
                            {
                                // WebApi is re-initialised with the current token and server
                                // before posting.
                                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                                var jsonObject = new System.Collections.Generic.Dictionary<string, object>();
                                // The server receives the Alipay result string unchanged, wrapped
                                // as {"alipayResult": result}.
                                jsonObject.Add("alipayResult",result);
                                var ret=await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "AliPay/NotityReturn", jsonObject);
                                // Only a positive ResponseResult counts as confirmed; zero or
                                // negative shows failure.
                                if (ret.ResponseResult > 0)
                                {
                                    Android.Widget.Toast.MakeText(this.Context, "支付成功!", Android.Widget.ToastLength.Long).Show();

                                    await page.PayOkAsync();
                                }
                                else
                                {
                                    Android.Widget.Toast.MakeText(this.Context, "支付失败!", Android.Widget.ToastLength.Long).Show();
                                }
                            }
                        }
                        break;

                }
            });

            page = e.NewElement as ZenreVia.Pages.ToCheckstandPage;
            if (page != null)
            {
                page.PayButton.Clicked += PayButton_Clicked;
            }
        }

        private async void PayButton_Clicked(object sender, System.EventArgs e)
        {
            // JsF true means the order is already paid, so no new payment is started.
            if (page.ViewModel.CwOrder.JsF)
            {
                await page.DisplayAlert("信息", $"订单：{page.ViewModel.CwOrder.OrderNo}，已经成功支付了！", "确定");
            }
            else
            {
                // The payment call runs on a separate Java thread, and its result returns to the
                // UI thread through mHandler.
                Runnable payRunnable = new Runnable(async() => {
                    PayTask alipay = new PayTask(this.Context as Activity);
                    var payData = await page.ViewModel.GetRSASignedOrderStringAsync();
                    string result = payData;
                    IDictionary<string, string> resultDict = alipay.PayV2(result, true);
                    Message msg = new Message();
                    msg.What = SDK_PAY_FLAG;
                    // If the dictionary is not a Java object, Obj becomes null and the handler
                    // takes the failure path.
                    msg.Obj = resultDict as Java.Lang.Object;
                    mHandler.SendMessage(msg);
                });

                Thread payThread = new Thread(payRunnable);
                payThread.Start();
            }
        }
    }
}
