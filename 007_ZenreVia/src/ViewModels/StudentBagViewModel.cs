/*
 * Drives the student bag screen. It tracks login state from the stored access token, loads bag
 * groups through the data model, and exposes commands that open the scanner, the course-book page
 * in its two modes, and a card-activation or in-app-purchase page. Most of these commands set
 * Configuration.HasChanged, and CheckRefresh reloads only when that flag is set. ExecuteLoadData
 * also picks the activation label, which ActivateCardCommand later reads to choose its target
 * page.
 */
using ZenreVia.Common;
using ZenreVia.Model;
using System;
using System.Threading.Tasks;
using Plugin.Connectivity;

using Plugin.Connectivity.Abstractions;

using Xamarin.Forms;
using SQLite.Net;
using SQLite.Net.Async;
using Newtonsoft.Json;
using System.Net.Http;
using ZenreVia.Helper;
using ZenreVia.Pages;

using ZXing.Mobile;
using ZXing;

using ZXing.Net.Mobile.Forms;


namespace ZenreVia.ViewModels
{
    public class StudentBagViewModel : BaseViewModel
    {
        private ZXingScannerPage _scanPage;

        DataModel dataModel;

        public bool FirstLoad { get; set; }

        public StudentBagViewModel()
        {
            dataModel = App.DataModel;
            Title  = "我的书包";
            Icon = "Book.png";
            IsLogin = !string.IsNullOrEmpty(App.DataModel.Token.AccessToken);
            IsNotLogin = string.IsNullOrEmpty(App.DataModel.Token.AccessToken);
            IsEmpty = false;
            IsListView = true;
            // CheckError runs after the login flags are set because it reads IsLogin.
            CheckError();
         }

        bool _isLogin;
        /// <summary>
        /// Every assignment to IsLogin also sets IsNotLogin to the opposite value, overriding
        /// whatever IsNotLogin held before.
        /// </summary>
        public bool IsLogin { get { return _isLogin; } set { SetProperty(ref _isLogin, value); IsNotLogin = !value; } }


        bool _isNotLogin;
        public bool IsNotLogin { get { return _isNotLogin; } set { SetProperty(ref _isNotLogin, value); }  }

        bool _isShowMenu;
        public bool IsShowMenu { get { return _isShowMenu; } set { SetProperty(ref _isShowMenu, value); } }

        bool _isEmpty;
        public bool IsEmpty { get { return _isEmpty; } set { SetProperty(ref _isEmpty, value); } }

        bool _isListView;
        public bool IsListView { get { return _isListView; } set { SetProperty(ref _isListView, value); } } 

        string _activateCardText;
        public string ActivateCardText { get { return _activateCardText; } set { SetProperty(ref _activateCardText, value); } }  


        Command _qrCodeCommand;
        public Command QRCodeCommand
        {
            get
            {
                // Each command is created on the first get and cached in its field, so every
                // binding shares one instance.
                return _qrCodeCommand ?? (_qrCodeCommand = new Command(async () =>
                {
                    IsShowMenu = false;
                    _scanPage = new ZXingScannerPage();

                    // The scanner page is passed to Configuration.QrScaning together with the
                    // current page before it is pushed.
                    await App.DataModel.Configuration.QrScaning(_scanPage, ContentPage);

                    await Navigation.PushAsync(_scanPage);
                }));
            }
        }

        Command _addBookCommand;
        public Command AddBookCommand
        {
            get
            {
                return _addBookCommand ?? (_addBookCommand = new Command(async () =>
                {
                    await Task.Delay(0);  // Dummy for AWAIT

                    // This toggles the menu, while each of the other four commands hides it.
                    IsShowMenu = !IsShowMenu;
                }));
            }
        }

        Command _buyBookCommand;
        public Command BuyBookCommand
        {
            get
            {
                return _buyBookCommand ?? (_buyBookCommand = new Command(async () =>
                {
                    IsShowMenu = false;

                    // Passes lb 1, whereas SelBookCommand passes 0. HasChanged is set once the
                    // push completes, not when the pushed page closes.
                    await Navigation.PushAsync(
                        new CourseBookPage(1));

                    dataModel.Configuration.HasChanged = true;
                }));
            }
        }

        Command _selBookCommand;
        public Command SelBookCommand
        {
            get
            {
                return _selBookCommand ?? (_selBookCommand = new Command(async () =>
                {
                    IsShowMenu = false;

                    await Navigation.PushAsync(new CourseBookPage(0));

                    dataModel.Configuration.HasChanged = true;
                }));
            }
        }

        Command _activateCardCommand;
        public Command ActivateCardCommand
        {
            get
            {
                return _activateCardCommand ?? (_activateCardCommand = new Command(async () =>
                {
                    await Task.Delay(0);  // Dummy for AWAIT

                    IsShowMenu = false;
                    // The branch depends on the label chosen in ExecuteLoadData: the card label
                    // opens the activation web page, and any other label opens the in-app-purchase
                    // page.
                    if (ActivateCardText == "激活卡/充值卡")
                    {
                        var uri = new Uri(new Uri("https://www.learning.example"), string.Format("App/CardActivate/?access_token={0}", App.DataModel.Token.AccessToken));
                        await Navigation.PushAsync(
                            new WebPage(uri, "激活卡/充值卡"));
                    }
                    else
                    {                         
                        await Navigation.PushAsync(new IAPConsumablesPage());
                    }

                    dataModel.Configuration.HasChanged = true;
                }));
            }
        }

        public BagGroupList BagGroupItems
        {
            get
            {
                // Reading this property, as a binding does, also hides the menu.
                IsShowMenu = false;

                return dataModel.BagGroupItems;
            }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            IsShowMenu = false;
            IsBusy = true;

            bool error = false;
            // When IsInline is false, the sync is asked not to refresh.
            if(!IsInline){
                isrefresh = false;
            }
            try{
                Task<SyncResult> userTask = Empty<SyncResult>.Task;

                userTask = dataModel.SyncBags(isrefresh);

                // Awaiting WhenAll over one task just waits for SyncBags, and any exception from
                // it lands in the catch below.
                SyncResult[] reList = await Task.WhenAll(new Task<SyncResult>[] { userTask });

                // When not logged in, both flags are false. When logged in, 0 groups sets IsEmpty
                // and, for example, 3 groups sets IsListView.
                IsEmpty = _isLogin &&  dataModel.BagGroupItems.Count == 0;
                IsListView = _isLogin && dataModel.BagGroupItems.Count > 0;
             }
             catch{
                    error = true;
             }

            if (error)
            {
                // The alert is shown through a new ContentPage, and IsBusy is cleared afterwards
                // in both cases.
                await new ContentPage().DisplayAlert("错误", "不能打开我的书包.", "确定");
            }

            IsBusy = false;
         
            // On iOS the card label is used only if a product comes back with IsInline set;
            // otherwise the other label stays, which sends ActivateCardCommand to the purchase
            // page.
            if (Device.OS == TargetPlatform.iOS)
            {
                //激活卡/充值卡支付方式
                ActivateCardText = "泰微课充值";

                Cw_IOS_IAP_Product product = await App.DataModel.GetIOS_IAP_Product();
                if (product != null && product.IsInline)
                {
                    ActivateCardText = "激活卡/充值卡";
                }

            }
            else
            {
                ActivateCardText = "激活卡/充值卡";

            }

             // This runs after every load, including one whose sync failed.
             dataModel.Configuration.ConfigurationApplied();
         }

        public override async Task CheckRefresh()
        {
           // Reloads only when a page has set HasChanged, and recomputes the login flags and error
           // state first.
           if (dataModel.Configuration.HasChanged)
            {
                IsLogin = !string.IsNullOrEmpty(App.DataModel.Token.AccessToken);
                IsNotLogin = string.IsNullOrEmpty(App.DataModel.Token.AccessToken);

                CheckError();

                await ExecuteLoadData(isrefresh:true);
            }
        }

        public void CheckError()
        {
            // IsInline is checked before login, so when both are false only the network message is
            // shown.
            if (!IsInline)
            {
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";
            }
            else if (!IsLogin)
            {
                 IsError = true;
                 ErrorMessage = "对不起，你还没有登录泰微课！";
            }
            else
            {
                 IsError = false;       
            }            
        }

    }

}
