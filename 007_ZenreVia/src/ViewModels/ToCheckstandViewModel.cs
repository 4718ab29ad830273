/*
 * Drives the checkout page for one order. ExecuteLoadData fetches the order by OrderId and Zcje,
 * formats its number, date and amount into display strings, checks whether it was already settled
 * from balance, and fills OrderDetailItems from its detail lines. PayItems holds the one payment
 * choice added in the constructor. GetRSASignedOrderStringAsync reads CwOrder, so it gives a
 * useful result only after the order has been loaded.
 */
using Acr.UserDialogs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Web;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    public class ToCheckstandViewModel : BaseViewModel
    {
        /// <summary>
        /// OrderId and Zcje are sent as the id and zcje values of the first order request.
        /// </summary>
        public long OrderId { get; set; }
        public double Zcje { get; set; }

        public ObservableCollection<OrderDatail> OrderDetailItems { get; } = new ObservableCollection<OrderDatail>();
        public ObservableCollection<PayItem> PayItems { get; } = new ObservableCollection<PayItem>();

        public ToCheckstandViewModel(long orderId = 0, double zcje = 0)
        {
            OrderId = orderId;
            Zcje = zcje;
            Title = "收银台";
            PayItems.Add(new PayItem { Id = 1, PayIcon = "AlipayLogo1.png", Title = "支付宝支付" });
        }

        private Cw_Order _cwOrder;
        public Cw_Order CwOrder
        {
            get => _cwOrder;
            set
            {
                SetProperty(ref _cwOrder, value);
                OnPropertyChanged("CwOrder");
            }
        }

        private string _OrderNo;
        public string OrderNo
        {
            get => _OrderNo;
            set
            {
                SetProperty(ref _OrderNo, value);
                OnPropertyChanged("OrderNo");
            }
        }


        private string _OrderDate;
        public string OrderDate
        {
            get => _OrderDate;
            set
            {
                SetProperty(ref _OrderDate, value);
                OnPropertyChanged("OrderDate");
            }
        }


        private string _OrderJe;
        public string OrderJe
        {
            get => _OrderJe;
            set
            {
                SetProperty(ref _OrderJe, value);
                OnPropertyChanged("OrderJe");
            }
        }

        // 生命周期函数
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);
            
            // Loading happens only when the base step reports no error, a logged-in user, no work
            // in progress and IsInline true.
            if (IsError || IsLogin == false || IsBusy || IsInline == false)
                return;

            // IsBusy is raised around the load; LoadOrderAsync wraps its body in a catch-all, so
            // the flag is normally cleared once it returns.
            IsBusy = true;

            // 加载订单
             await LoadOrderAsync();

            IsBusy = false;
        }

        /// <summary>
        /// 加载订单
        /// </summary>
        /// <returns></returns>
        async Task LoadOrderAsync()
        {
            await Task.Delay(0);
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("id", OrderId);

                dictionary.Add("zcje", Zcje);

                ApiResponse<Cw_Order> response =
                    await WebApi.GetAsync<Cw_Order>(App.DataModel.AuthHelper.ResourceServer, "Cw/GetOrder", dictionary);
                // A null result ends the method through the else branch, leaving the display
                // strings and detail items untouched.
                if (response.ResponseResult != null)
                {
                    // 设置显示
                    CwOrder = response.ResponseResult;
                    OrderNo = "订单号：" + CwOrder.OrderNo;
                    // Year, month and day are inserted as plain unpadded numbers, followed by the
                    // current culture's short-time pattern ('t').
                    OrderDate = $"日期：{CwOrder.CreateDate.Year}年{CwOrder.CreateDate.Month}月{CwOrder.CreateDate.Day}日 {CwOrder.CreateDate:t}";
                    // The amount is formatted with two decimals, so a Je of 12.5 shows as ¥12.50
                    // after the label.
                    OrderJe = $"应付金额：¥{CwOrder.Je:0.00}";

                    // 判断是否使用余额支付
                    dictionary = new Dictionary<string, object>();
                    // This request and the detail request are keyed by the OrderId the server
                    // returned, not the constructor's OrderId.
                    dictionary.Add("id", CwOrder.OrderId);

                    ApiResponse<int> resUsePayValue =
                        await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Cw/IsOneselfPayOrder", dictionary);

                    // 已经通过余额完成了支付
                    if (resUsePayValue.IsError == false && resUsePayValue.ResponseResult > 0)
                    {
                        await ContentPage.DisplayAlert("信息", "已经通过余额完成了支付！", "确定");
                        Navigation.RemovePage(ContentPage);
                    }
                }
                else
                {
                    return;
                }

                // 加载订单详情
                dictionary = new Dictionary<string, object>();
                dictionary.Add("id", CwOrder.OrderId);

                ApiResponse<List<Cw_Order_Datail>> orderDetailresponse =
                    await WebApi.GetAsync<List<Cw_Order_Datail>>(App.DataModel.AuthHelper.ResourceServer, "Cw/GetOrderDetail", dictionary);
                if (orderDetailresponse.ResponseResult != null)
                {
                    foreach (var item in orderDetailresponse.ResponseResult)
                    {
                        string lbInfo = "";
                        // Categories 0 to 3 map to course-type labels; any other value leaves the
                        // label empty.
                        if (item.Category == 0)
                        {
                            lbInfo = "网络课程";
                        }
                        else if (item.Category == 1)
                        {
                            lbInfo = "整册课程";
                        }
                        else if(item.Category == 2)
                        {
                            lbInfo = "微课";
                        }
                        else if (item.Category == 3)
                        {
                            lbInfo = "整册微课";
                        }

                        // Each detail line becomes one display item with its price preformatted to
                        // two decimals, e.g. 9 gives ¥9.00; items are appended, and nothing here
                        // clears the collection first.
                        OrderDetailItems.Add(new OrderDatail()
                        {
                            Category = item.Category,
                            Price = item.Price,
                            HeadTitle = item.HeadTitle,
                            ProductId = item.ProductId,
                            ShopId = item.ShopId,
                            JeString = $"¥{item.Price:0.00}",
                            LbInfo = lbInfo ?? "",
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the requests or the mapping is written to the console and
                // reported to the user with a single alert.
                Console.WriteLine(ex);
                await ContentPage.DisplayAlert("信息", "加载订单失败！", "确定");
            }
        }

        public async Task<string> GetRSASignedOrderStringAsync()
        {
            await Task.Delay(0);
            try
            {
                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                Dictionary<string, object> dictionary
                    = new Dictionary<string, object>();

                // Reads CwOrder directly; if the order has not been loaded, the resulting
                // exception is caught below and an empty string is returned.
                dictionary.Add("orderNo", this.CwOrder.OrderNo);
                dictionary.Add("price", this.CwOrder.Je);
                dictionary.Add("subject", "购买泰微课资源");
                dictionary.Add("body", "购买泰微课资源");

                ApiResponse<string> response =
                    await WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "AliPay/GetRSASignedOrderString", dictionary);

                // Only an error-free response yields its result; errors and exceptions both fall
                // through to the empty string, which callers can test for.
                if (response.IsError == false)
                {
                    return response.ResponseResult;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return "";
        }
    }
}
