/*
 * Backs the course bag screen. It reads the grouped bag items held by the shared App.DataModel and
 * loads or refreshes them through ExecuteLoadData. Its commands open the scanner, purchase, course
 * selection, card and learning pages, or remove a book from the bag. Login and connectivity state
 * come from CheckError, whose IsLogin value decides whether IsEmpty or IsListView is set after a
 * load. Commands that move to another page set dataModel.HasChanged, CheckRefresh reloads only
 * while that flag is set, and ExecuteLoadData clears it at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

using ZXing.Net.Mobile.Forms;

using ZenreVia.Helpers;
using ZenreVia.Models;

namespace ZenreVia.ViewModels
{
    public class StudentBagAllViewModel : BaseViewModel
    {
        /// <summary>
        /// A new scanner page is created on every scan, so each push uses a fresh instance.
        /// </summary>
        private ZXingScannerPage _scanPage;

        private readonly DataModel dataModel;

        /// <summary>
        /// LearnCommand or ResourceCommand cache this after the first lookup that finds the
        /// control; it stays null until then.
        /// </summary>
        private ListView listBagView;

        private bool _isLogin;
        private bool _isNotLogin;

        private bool _isShowMenu;

        private bool _isEmpty;
        private bool _isListView;

        private string _activateCardText;

        private Command _qrCodeCommand;
        private Command _addBookCommand;
        private Command _buyBookCommand;
        private Command _selBookCommand;
        private Command _activateCardCommand;
        private Command _removeBookCommand;
        private ICommand _learnCommand;
        private ICommand _resourceCommand;

        public bool FirstLoad { get; set; }

        /// <summary>
        /// Until ExecuteLoadData has real counts, the defaults flag the list rather than the empty
        /// state. CheckError then fills IsLogin, IsNotLogin and the error fields from settings and
        /// connectivity.
        /// </summary>
        public StudentBagAllViewModel()
        {
            dataModel = App.DataModel;
            Title = "课程";
            if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
            {
                Icon = "book_learn1.png";
            }

            IsEmpty = false;
            IsListView = true;

            CheckError();
        }

        /// <summary>
        /// Setting this also sets IsNotLogin to the opposite value, so bindings that need the
        /// negation stay in step.
        /// </summary>
        public bool IsLogin
        {
            get { return _isLogin; }
            set
            {
                SetProperty(ref _isLogin, value);
                IsNotLogin = !value;
            }
        }

        public bool IsNotLogin
        {
            get { return _isNotLogin; }
            set
            {
                SetProperty(ref _isNotLogin, value);
            }
        }

        public bool IsShowMenu
        {
            get { return _isShowMenu; }
            set { SetProperty(ref _isShowMenu, value); }
        }

        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        public bool IsListView
        {
            get { return _isListView; }
            set { SetProperty(ref _isListView, value); }
        }

        public string ActivateCardText
        {
            get { return _activateCardText; }
            set { SetProperty(ref _activateCardText, value); }
        }

        /// <summary>
        /// Closes the add menu, then passes the scanner page and the hosting page to QrScaning
        /// before the push, so scanning is set up by the time the page is shown.
        /// </summary>
        public Command QRCodeCommand
        {
            get
            {
                return _qrCodeCommand ??
                (_qrCodeCommand = new Command(
                async () =>
                {
                    IsShowMenu = false;

                    _scanPage = new ZXingScannerPage();

                    await App.DataModel.QrScaning(_scanPage, ContentPage);

                    await Navigation.PushAsync(_scanPage);
                }));
            }
        }

        /// <summary>
        /// Toggles the add menu. Other commands, and any read of BagAllGroupItems, close it again.
        /// </summary>
        public Command AddBookCommand
        {
            get
            {
                return _addBookCommand ??
                (_addBookCommand = new Command(
                async () =>
                {
                    await Task.Delay(0);
                    IsShowMenu = !IsShowMenu;
                }));
            }
        }

        /// <summary>
        /// Does nothing when the user is not logged in. After the course page is pushed, HasChanged
        /// is set so the next CheckRefresh reloads the bag.
        /// </summary>
        public Command BuyBookCommand
        {
            get
            {
                return _buyBookCommand ??
                (_buyBookCommand = new Command(
                async () =>
                {
                    await Task.Delay(0);

                    if (IsNotLogin) return;

                    IsShowMenu = false;
                    await Navigation.PushAsync(new Pages.CourseBookPage(Pages.CourseBookDataEntity.AllCourse, 0));

                    dataModel.HasChanged = true;
                }));
            }
        }

        public Command SelBookCommand
        {
            get
            {
                return _selBookCommand ??
                (_selBookCommand = new Command(
                async () =>
                {
                    await Task.Delay(0);

                    if (IsNotLogin) return;

                    IsShowMenu = false;
                    await Navigation.PushAsync(new Pages.CourseBookPage(Pages.CourseBookDataEntity.MyCourse, Pages.CourseBookFilterType.BookDetail));

                    dataModel.HasChanged = true;
                }));
            }
        }

        /// <summary>
        /// The branch follows ActivateCardText as set by ExecuteLoadData. When it holds the card
        /// label, a WebPage opens at the relative path resolved against RedirectUrl, with the
        /// access token as a query value; standard Uri resolution drops the last segment of a base
        /// without a trailing slash. Any other text, which on iOS means the product was not inline,
        /// opens the in-app purchase page.
        /// </summary>
        public Command ActivateCardCommand
        {
            get
            {
                return _activateCardCommand ??
                (_activateCardCommand = new Command(
                async () =>
                {
                    await Task.Delay(0);

                    if (IsNotLogin) return;

                    IsShowMenu = false;

                    if (ActivateCardText == "激活卡/充值卡")
                    {
                        var uri = new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), string.Format("App/CardActivate/?access_token={0}", App.DataModel.Token.AccessToken));
                        await Navigation.PushAsync(new Pages.WebPage(uri, "激活卡/充值卡"));
                    }
                    else
                    {
                        await Navigation.PushAsync(new Pages.IAPConsumablesPage());
                    }

                    dataModel.HasChanged = true;
                }));
            }
        }

        /// <summary>
        /// Sends the id to the server first, and its response value is not read. If that call
        /// throws, the catch leaves the local list and database untouched. On success, only the
        /// first group holding the TocId loses that item; the group is dropped when it empties, and
        /// the local row is deleted. An id found in no group changes nothing locally.
        /// </summary>
        public Command RemoveBookCommand
        {
            get
            {
                return _removeBookCommand ??
                (_removeBookCommand = new Command<int>(
                async (tocId) =>
                {
                    await Task.Delay(0);
                    try
                    {
                        XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                        var p = new Dictionary<string, object>();
                        p.Add("id", tocId);

                        var response = await XamControls.Helpers.WebApi.GetAsync<Int64>(
                            App.DataModel.AuthHelper.ResourceServer, "Course/AddOrDelBag", p);

                        foreach (var g in BagAllGroupItems)
                        {
                            var item = g.FirstOrDefault(m => m.TocId == tocId);
                            if (item != null)
                            {
                                g.Remove(item);
                                if (g.Count == 0)
                                {
                                    BagAllGroupItems.Remove(g);
                                }

                                await dataModel.Db.DeleteUser_Student_BagAllAsync(tocId);

                                // Leaving straight after changing BagAllGroupItems means the
                                // foreach never advances over the modified collection, which would
                                // throw.
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }));
            }
        }

        /// <summary>
        /// Marks the tapped book as the list's selection, then opens its learning page; a null
        /// argument does nothing. The ListView is looked up by name on the hosting page only while
        /// the cached field is null, and if the lookup fails the selection is skipped.
        /// </summary>
        public ICommand LearnCommand
        {
            get
            {
                return _learnCommand ??
                new Command<Course_Book_Show>(
                async (book) =>
                {
                    if (book != null)
                    {
                        if (listBagView == null)
                        {
                            listBagView = ContentPage.FindByName<ListView>("ListBagView");
                        }

                        if (listBagView != null)
                        {
                            listBagView.SelectedItem = book;
                        }

                        await Navigation.PushAsync(new Pages.ResourceLearnPage(book));
                    }
                });
            }
        }

        /// <summary>
        /// Uses the same lookup and selection steps as LearnCommand, but opens the resource page
        /// for the book.
        /// </summary>
        public ICommand ResourceCommand
        {
            get
            {
                return _resourceCommand ??
                new Command<Course_Book_Show>(
                async (book) =>
                {
                    if (book != null)
                    {
                        if (listBagView == null)
                        {
                            listBagView = ContentPage.FindByName<ListView>("ListBagView");
                        }

                        if (listBagView != null)
                        {
                            listBagView.SelectedItem = book;
                        }

                        await Navigation.PushAsync(new Pages.ResourcePage(book));
                    }
                });
            }
        }

        /// <summary>
        /// Reading this closes the add menu as a side effect, including each read inside
        /// RemoveBookCommand's loop.
        /// </summary>
        public BagAllGroupList BagAllGroupItems
        {
            get
            {
                IsShowMenu = false;
                return dataModel.BagAllGroupItems;
            }
        }

        /// <summary>
        /// Without a connection the refresh request is downgraded. Example: offline with isrefresh
        /// true, the first call uses false; if that yields zero groups, the second call below
        /// forces a refresh anyway.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            IsShowMenu = false;

            IsBusy = true;

            bool error = false;

            if (!IsInline)
            {
                isrefresh = false;
            }

            try
            {
                var syncToken = new CancellationToken();

                await dataModel.PopulateBagAllItems(syncToken, isrefresh);

                // An empty result triggers one forced refresh, whatever isrefresh was.
                if (dataModel.BagAllGroupItems.Count == 0)
                {
                    await dataModel.PopulateBagAllItems(syncToken, true);
                }

                // When logged out, both flags stay false, so neither the empty state nor the list
                // is flagged visible.
                IsEmpty = (IsLogin && dataModel.BagAllGroupItems.Count == 0);
                IsListView = (IsLogin && dataModel.BagAllGroupItems.Count > 0);
            }
            catch
            {
                error = true;
            }

            // IsBusy stays true until the alert is dismissed, because it is cleared only after
            // this await.
            if (error)
            {
                await ContentPage.DisplayAlert("错误", "不能获取我的课程.", "确定");
            }

            IsBusy = false;

            // On iOS, the card label is used only when GetIOS_IAP_Product returns an item whose
            // IsInline is true. Otherwise the other label remains, and ActivateCardCommand opens
            // the purchase page instead. Other platforms always get the card label.
            if (Device.RuntimePlatform == "iOS")
            {
                ActivateCardText = "智学堂充值";
                var item = await App.DataModel.GetIOS_IAP_Product();
                if (item != null && item.IsInline)
                {
                    ActivateCardText = "激活卡/充值卡";
                }
            }
            else
            {
                ActivateCardText = "激活卡/充值卡";
            }

            // This is cleared even after a failed load, so CheckRefresh will not retry until
            // something sets it again.
            dataModel.HasChanged = false;
        }

        /// <summary>
        /// Reloads with a forced refresh only while HasChanged is set. Login state is read again
        /// first, so the empty and list flags reflect the current user.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (dataModel.HasChanged)
            {
                CheckError();
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// The offline check comes first, so an offline, logged-out user gets the network message.
        /// IsError becomes false only when online and UserId is positive.
        /// </summary>
        public void CheckError()
        {
            IsLogin = Settings.UserId > 0;
            IsNotLogin = !IsLogin;

            if (!IsInline)
            {
                IsError = true;
                ErrorMessage = "对不起，需要连接网络！";
                return;
            }

            if (!IsLogin)
            {
                IsError = true;
                ErrorMessage = "对不起，你还没有登录智学堂！";
                return;
            }

            IsError = false;
        }
    }
}
