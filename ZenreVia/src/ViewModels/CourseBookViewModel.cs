/*
 * Builds the book-selection screen: the user picks a school stage and a publisher, and the screen
 * lists each course's books as switches grouped into table sections. ExecuteLoadData calls
 * LoadSchoolParagraph, which resolves the stage ID, fills the stage list, calls LoadPublisher and,
 * if the table is empty, calls LoadCourses. Both LoadSchoolParagraph and LoadCourses run on the
 * main thread and share one static semaphore, so loads happen one at a time. Each toggled switch
 * calls a server endpoint, chosen by KcLb and Lb, that adds or removes the book from the bag or
 * the cart. Checkout leaves this page and opens a web checkout page.
 */
using Acr.UserDialogs;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ZenreVia.Controls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using XamControls.Helpers;
using Xamarin.Forms;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// View model for one book picker. Lb and KcLb must be set before loading, because LoadCourses
    /// and the toggle handler choose endpoints and selection rules from them.
    /// </summary>
    public class CourseBookViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared application data model, used for the local database, the shopping cart count and
        /// the HasChanged flag.
        /// </summary>
        private DataModel dataModel;
        /// <summary>
        /// True while LoadCourses is rebuilding the table; the tab commands check it and skip
        /// starting a second rebuild.
        /// </summary>
        private bool IsLoading = false;
        /// <summary>
        /// Static, so every instance of this view model shares it: at most one stage load or course
        /// load holds it at a time, across all instances.
        /// </summary>
        private static System.Threading.SemaphoreSlim semaphore = new System.Threading.SemaphoreSlim(1);

        /// <summary>
        /// 课本类别，0：产品课本，其他：教师课本
        /// </summary>
        public int Lb { get; set; }

        /// <summary>
        /// 课本课程类别，0：开课课本，1：未开课课本，2：用户课本
        /// </summary>
        public int KcLb { get; set; }

        /// <summary>
        /// Table that LoadCourses fills, one section per course. It is used without a null check,
        /// so it must be assigned before any load runs.
        /// </summary>
        public TableRoot BooksTableRoot { get; set; }

        /// <summary>
        /// Backing list for the stage tabs. It is filled only by LoadSchoolParagraph, and its Count
        /// tells CheckRefresh whether a first load has happened.
        /// </summary>
        ObservableCollection<SelItem> _schoolParagraphItems = new ObservableCollection<SelItem>();
        ObservableCollection<SelItem> _publisherItems = new ObservableCollection<SelItem>();
        int _schoolParagraphId;
        int _publishId;

        /// <summary>
        /// Restores the last publisher from Settings when the stored value is zero or more;
        /// otherwise PublishId stays 0.
        /// </summary>
        public CourseBookViewModel()
        {
            dataModel = App.DataModel;

            Title = "选择书";

            Icon = "Book01.png";

            if (Settings.PublishId >= 0)
            {
                _publishId = Settings.PublishId;
            }
        }

        /// <summary>
        /// 学段ID
        /// </summary>
        public int SchoolParagraphId
        {
            get { return _schoolParagraphId; }
            set
            {
                // Raises change notification for the stage ID, which the stage tabs and the course
                // query read.
                SetProperty(ref _schoolParagraphId, value);
                OnPropertyChanged(nameof(SchoolParagraphId));
            }
        }

        /// <summary>
        /// 出版社ID
        /// </summary>
        public int PublishId
        {
            get { return _publishId; }
            set
            {
                SetProperty(ref _publishId, value);
                OnPropertyChanged(nameof(PublishId));
            }
        }

        /// <summary>
        /// 分类列表
        /// </summary>
        public ObservableCollection<SelItem> SchoolParagraphItems { get { return _schoolParagraphItems; } }

        /// <summary>
        /// 分类列表
        /// </summary>
        public ObservableCollection<SelItem> PublisherItems { get { return _publisherItems; } }

        /// <summary>
        /// Created on first access and cached, so bindings always get the same Command instance.
        /// </summary>
        Command _tabCommand;
        /// <summary>
        /// 选择分类命令
        /// </summary>
        public Command TabCommand
        {
            get
            {
                // The handler marks the tapped stage tab as selected, then confirms the stage with
                // the server before it changes anything. The server's SchoolParagraphId replaces
                // the tapped Id, and 0 becomes 1. Example: the current stage is 2 and the user
                // taps 3. If the server returns 3, the stage becomes 3, Settings saves it and the
                // courses reload. If the server returns 2, nothing reloads, even though tab 3 now
                // shows as selected.
                return _tabCommand ??
                    (_tabCommand = new Command<SelItem>(async o =>
                       {
                           // Any exception in the handler is caught and discarded, so a failed
                           // request leaves the stage unchanged and shows no message.
                           try
                           {
                               await Task.Delay(0);

                               if (o != null)
                               {
                                   foreach (SelItem item in SchoolParagraphItems)
                                   {
                                       item.IsSelected = false;
                                   }

                                   o.IsSelected = true;

                                   int spId = o.Id;
                                   if (SchoolParagraphId != spId)
                                   {
                                       // The client is set up with the current token before every
                                       // request, so a token refreshed since the last call is
                                       // used.
                                       WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                                       var dicParam = new Dictionary<string, object>();
                                       dicParam.Add("id", spId);
                                       var responseUser = await WebApi.GetAsync<User_Student_Config>(App.DataModel.AuthHelper.ResourceServer, "Course/UserSchoolParagraphId",
                                           dicParam);
                                       if (responseUser.ResponseResult != null)
                                       {
                                           // A null result, such as a failed request, keeps the
                                           // tapped Id as the candidate.
                                           spId = responseUser.ResponseResult.SchoolParagraphId;
                                       }

                                       if (spId == 0) spId = 1;

                                       if (SchoolParagraphId != spId)
                                       {
                                           SchoolParagraphId = spId;
                                           Settings.SchoolParagraphId = SchoolParagraphId;

                                           // While a load is already running, no new load starts.
                                           // That load uses the SchoolParagraphId it reads when it
                                           // builds its query.
                                           if (!IsLoading)
                                           {
                                               LoadCourses();
                                           }
                                       }
                                   }
                               }
                           }
                           catch (Exception)
                           { }
                       }));
            }
        }

        Command _tabPublishCommand;
        /// <summary>
        /// 选择出版社分类命令
        /// </summary>
        public Command TabPublishCommand
        {
            get
            {
                // Publisher tabs change the filter locally and do not ask the server first.
                // Example: the current publisher is 0 ("all") and the user taps publisher 5.
                // PublishId becomes 5, it is saved to Settings, and the courses reload with
                // publishId=5.
                return _tabPublishCommand ??
                    (_tabPublishCommand = new Command<SelItem>(async o =>
                       {
                           try
                           {
                               await Task.Delay(0);

                               if (o != null)
                               {
                                   foreach (SelItem item in PublisherItems)
                                   {
                                       item.IsSelected = false;
                                   }

                                   o.IsSelected = true;

                                   if (PublishId != o.Id)
                                   {
                                       PublishId = o.Id;
                                       Settings.PublishId = o.Id;

                                       if (!IsLoading)
                                       {
                                           LoadCourses();
                                       }
                                   }
                               }
                           }
                           catch (Exception)
                           {}
                       }));
            }
        }

        Command _toCheckoutCommand;
        /// <summary>
        /// 结算命令
        /// </summary>
        public Command ToCheckoutCommand
        {
            get
            {
                // First removes this page from its navigation stack, then builds the checkout
                // address. The relative path is resolved against RedirectUrl using normal Uri
                // rules, and the access token goes in the query string. The page is pushed onto
                // the MySchoolbag tab if the root page has one, otherwise onto TeachingCircle, and
                // only if neither exists onto this page's own navigation.
                return _toCheckoutCommand ??
                    (_toCheckoutCommand = new Command(async () =>
                       {
                           //弹出当前书本页面
                           Navigation.RemovePage(ContentPage);

                           //跳转到结算页面
                           Uri uri = new Uri(new Uri(dataModel.AuthHelper.RedirectUrl),
                                $"App/ToCheckout/?lx=1&access_token={App.DataModel.Token.AccessToken}"
                                );

                           if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.MySchoolbag))
                           {
                               await App.DataModel.RootPage.Pages[MenuType.MySchoolbag].Navigation.PushAsync(
                                   new WebPage(uri, "结算")
                                   );
                           }
                           else if (App.DataModel.RootPage.Pages.ContainsKey(MenuType.TeachingCircle))
                           {
                               await App.DataModel.RootPage.Pages[MenuType.TeachingCircle].Navigation.PushAsync(
                                   new WebPage(uri, "结算")
                                   );
                           }
                           else
                           {
                               await Navigation.PushAsync(new WebPage(uri, "结算"));
                           }
                       }));
            }
        }

        /// <summary>
        /// 重写获取数据
        /// </summary>
        /// <param name="isrefresh"></param>
        /// <returns></returns>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            // Does nothing unless IsInline is true.
            if (!IsInline) return;

            IsBusy = true;

            // LoadSchoolParagraph only queues its work on the main thread and then returns. So
            // IsBusy goes back to false and HasChanged is cleared before the stage, publisher and
            // course requests finish.
            await LoadSchoolParagraph(isrefresh);

            IsBusy = false;

            // Clearing HasChanged marks this screen as up to date. The toggle handler sets it
            // again when a bag change succeeds.
            dataModel.HasChanged = false;
        }

        /// <summary>
        /// 重写检查刷新
        /// </summary>
        /// <returns></returns>
        public async override Task CheckRefresh()
        {
            // Forces a refresh only after the stages have been loaded once. Before that, the first
            // ExecuteLoadData does the initial load.
            if (SchoolParagraphItems.Count > 0)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// 加载学段课本
        /// </summary>
        /// <returns></returns>
        public async Task LoadSchoolParagraph(bool isrefresh)
        {
            // Without isrefresh, an already filled stage list is kept and no request is sent.
            await Task.Delay(0);

            if (!isrefresh && SchoolParagraphItems.Count > 0) return;

            try
            {
                // All of the work runs later on the main thread, because it changes bound
                // collections. The try/catch around it only catches errors raised while queueing,
                // not errors inside the queued code.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Waits for any LoadCourses that is running, so the stage list and the table
                    // are not rebuilt at the same time.
                    await semaphore.WaitAsync();

                    SchoolParagraphItems.Clear();

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    int spId = Settings.SchoolParagraphId;
                    // A stage saved in Settings wins. Only when none is stored (zero or less) does
                    // it ask the server for the user's stage, passing the current
                    // SchoolParagraphId. A null result keeps that ID, 0 becomes 1, and the result
                    // is saved so the next load skips this request.
                    if (spId <= 0)
                    {
                        //获取学段
                        var dicParam = new Dictionary<string, object>();
                        dicParam.Add("id", SchoolParagraphId);
                        var responseUser = await WebApi.GetAsync<User_Student_Config>(App.DataModel.AuthHelper.ResourceServer, "Course/UserSchoolParagraphId",
                           dicParam);
                        if (responseUser.ResponseResult != null)
                        {
                            SchoolParagraphId = responseUser.ResponseResult.SchoolParagraphId;
                        }

                        if (SchoolParagraphId == 0) SchoolParagraphId = 1;

                        Settings.SchoolParagraphId = SchoolParagraphId;
                    }
                    else
                    {
                        SchoolParagraphId = spId;
                        if (SchoolParagraphId == 0)
                        {
                            SchoolParagraphId = 1;
                            Settings.SchoolParagraphId = SchoolParagraphId;
                        }
                    }

                    // The stage list is rebuilt from the server, and only the entry whose ID
                    // equals the resolved stage is marked selected. A null response leaves the
                    // list empty.
                    var response = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
                    if (response.ResponseResult != null)
                    {
                        foreach (var m in response.ResponseResult)
                        {
                            SchoolParagraphItems.Add(new SelItem()
                            {
                                Id = m.SchoolParagraphId,
                                Title = m.SchoolParagraphName,
                                IsSelected = m.SchoolParagraphId == SchoolParagraphId
                            });
                        }
                    }

                    // Publishers are reloaded inside the same semaphore hold, so both tab lists
                    // are ready before any courses are requested.
                    await LoadPublisher();

                    // Courses load here only when the table is empty. On a refresh with rows
                    // already present, the existing rows stay. LoadCourses queues its own
                    // main-thread work, which waits on the semaphore until the release below.
                    if (BooksTableRoot.Count == 0)
                    {
                        LoadCourses();
                    }

                    // Release must run for later loads to proceed. An exception thrown before this
                    // line inside the queued code skips it.
                    semaphore.Release();
                   
                });
            }
            catch (Exception ex)
            {
                semaphore.Dispose();
            }
        }

        /// <summary>
        /// 加载出版社
        /// </summary>
        /// <returns></returns>
        public async Task LoadPublisher()
        {
            // Runs on whatever thread called it. LoadSchoolParagraph calls it from its main-thread
            // block.
            await Task.Delay(0);
            try
            {
                // Clears the list before the request, so a failed request leaves the publisher
                // tabs empty. Exceptions are swallowed.
                PublisherItems.Clear();

                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var response = await WebApi.GetAsync<List<Publisher>>(App.DataModel.AuthHelper.ResourceServer, "Course/KcPublisher");
                if (response.ResponseResult != null)
                {
                    foreach (var m in response.ResponseResult)
                    {
                        // Publisher 0 is shown as the "all" entry, whatever name the server sends
                        // for it. The saved PublishId decides which tab starts selected.
                        PublisherItems.Add(new SelItem()
                        {
                            Id = m.PublisherId,
                            Title = m.PublisherId == 0 ? "所有" : m.PublisherName,
                            IsSelected = m.PublisherId == PublishId
                        });
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// 获取课程课本
        /// </summary>
        /// <returns></returns>
        public void LoadCourses()
        {            
            try
            {
                // Queued on the main thread because it rebuilds the bound table. Holding the
                // semaphore keeps it from overlapping with LoadSchoolParagraph or with another
                // LoadCourses call.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await semaphore.WaitAsync();

                    IsBusy = true;
                    // Set after the semaphore is acquired, so a queued call that is still waiting
                    // does not block the tab commands.
                    IsLoading = true;

                    BooksTableRoot.Clear();

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                    string method;
                    // KcLb 1 and 2 query the not-yet-opened endpoint, and any other value queries
                    // the opened one. KcLb 2 also reads the local bag table, so books already in
                    // the user's bag can be switched on.
                    if (KcLb == 1 || KcLb == 2)
                    {
                        //未开课的课本，含产品课本、教师课本
                        method = "Course/Course_BookWk";
                    }
                    else
                    {
                        method = "Course/Course_Book";
                    }

                    List<CourseBookUserExt> courseBookUserExt = new List<CourseBookUserExt>();
                    if (KcLb == 2)
                    {
                        courseBookUserExt = await dataModel.Db.GetUser_Student_BagAllAsync();
                    }

                    // courseId 0 and isBag 0 are sent as fixed values. The stage and publisher
                    // filters come from the current tabs.
                    var dicParam = new Dictionary<string, object>();
                    dicParam.Add("courseId", 0);
                    dicParam.Add("schoolParagraphId", SchoolParagraphId);
                    dicParam.Add("userId", Settings.UserId);
                    dicParam.Add("isBag", 0);
                    dicParam.Add("publishId", PublishId);
                    var response = await WebApi.GetAsync<List<Course_Book>>(App.DataModel.AuthHelper.ResourceServer, method, dicParam);
                    // A null result counts as an empty list. Sorting by CourseId and then TocIndex
                    // keeps each course's books in table-of-contents order inside its section.
                    IEnumerable<Course_Book> list = (response.ResponseResult ?? new List<Course_Book>())
                                        .OrderBy(m => m.CourseId)
                                        .ThenBy(m => m.TocIndex);
                    var groupCourses = list.ToList().GroupBy(m => m.CourseId).ToList();
                    foreach (var mgroup in groupCourses)
                    {
                        // The first book of the group supplies the section title, shown as "stage
                        // name - course name".
                        Course_Book mbook = list.ToList().Find(m => m.CourseId == mgroup.Key);
                        if (mbook == null) continue;

                        TableSection mTb = new TableSection();
                        mTb.Title = $"{ mbook.SchoolParagraphName} - {mbook.CourseName}";

                        foreach (var mbk in mgroup.ToList())
                        {
                            Course_Book_Selected m = new Course_Book_Selected();
                            m.TocId = mbk.TocId;
                            m.TocTitle = mbk.TocTitle;
                            m.PriceString = "";
                            // IsSelected is set to false a few lines below, before any branch
                            // runs. Its final value comes only from the KcLb and Lb rules that
                            // follow.
                            m.IsSelected = true;

                            CourseBookSwitchCell sw = new CourseBookSwitchCell();

                            m.IsSelected = false;
                            // For KcLb 0 and 1 the rules are the same. For product books (Lb 0), a
                            // BuyId marks the book as owned, and a BagId turns the switch on. For
                            // teacher books, a ShopId (in the cart) turns it on; the label shows
                            // owned if bought, otherwise a price, for example Price 12.5 gives
                            // "¥12.50". A zero price shows no label.
                            if (KcLb == 0) //开课课本
                            {
                                if (Lb == 0)//产品课本
                                {
                                    if (mbk.BuyId > 0)
                                    {
                                        m.PriceString = "已拥有";
                                    }

                                    if (mbk.BagId > 0)
                                    {
                                        m.IsSelected = true;
                                    }
                                }
                                else//教师课本
                                {
                                    if (mbk.ShopId > 0)
                                    {
                                        m.IsSelected = true;
                                    }

                                    if (mbk.BuyId > 0)
                                    {
                                        m.PriceString = "已拥有";
                                    }
                                    else if (mbk.Price > 0)
                                    {
                                        m.PriceString = $"¥{mbk.Price.ToString("0.00")}";
                                    }
                                }
                            }
                            else if (KcLb == 1) //未开课课本
                            {
                                if (Lb == 0)//产品课本
                                {
                                    if (mbk.BuyId > 0)
                                    {
                                        m.PriceString = "已拥有";
                                    }

                                    if (mbk.BagId > 0)
                                    {
                                        m.IsSelected = true;
                                    }
                                }
                                else//教师课本
                                {
                                    if (mbk.ShopId > 0)
                                    {
                                        m.IsSelected = true;
                                    }

                                    if (mbk.BuyId > 0)
                                    {
                                        m.PriceString = "已拥有";
                                    }
                                    else if (mbk.Price > 0)
                                    {
                                        m.PriceString = $"¥{mbk.Price.ToString("0.00")}";
                                    }
                                }
                            }
                            else if (KcLb == 2) //用户课本
                            {
                                // A user book is switched on when the local bag holds a row with
                                // the same TocId. User books never show a price label.
                                var itemBook = courseBookUserExt.Where(s => s.TocId == mbk.TocId).FirstOrDefault();
                                if (itemBook != null)
                                {
                                    m.IsSelected = true;
                                }
                            }

                            // The toggle handler reads the TocId back from this BindingContext, so
                            // the context must be a Course_Book_Selected.
                            sw.BindingContext = m;
                            sw.Toggled += Switchc_OnChangedAsync;

                            mTb.Add(sw);
                        }

                        BooksTableRoot.Add(mTb);
                    }

                    // These flags and the semaphore are reset only when the queued code finishes.
                    // An exception inside it leaves IsLoading true, and the tab commands stop
                    // reloading.
                    IsLoading = false;
                    IsBusy = false;

                    semaphore.Release();
                   
                });
            }
            catch (Exception ex)
            {
                IsLoading = false;
                semaphore.Dispose();
            }
        }        

        /// <summary>
        /// Treats every toggle as a request to flip the server state: the AddOrDel endpoints are
        /// called with only the book's TocId, and the new switch value is not sent. KcLb 0 and 2
        /// use the opened-book endpoints and cart category 1. Any other KcLb uses the
        /// not-yet-opened endpoints and cart category 3.
        /// </summary>
        private async void Switchc_OnChangedAsync(object sender, ToggledEventArgs e)
        {
            var item = sender as CourseBookSwitchCell;
            if (item == null) return;

            var m = item.BindingContext as Course_Book_Selected;
            if (m == null) return;

            long id = m.TocId;
            
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
            var dicPramas = new Dictionary<string, object>();
            if (KcLb == 0 || KcLb == 2)
            {
                if (Lb == 0)
                {
                    dicPramas.Clear();
                    dicPramas.Add("id", id);
                    // A non-zero result means the bag changed, so HasChanged tells other screens
                    // to refresh.
                    var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Course/AddOrDelBag",
                        dicPramas);
                    if (!response.IsError)
                    {
                        if (response.ResponseResult != 0)
                        {
                            dataModel.HasChanged = true;
                        }
                    }
                }
                else
                {
                    dicPramas.Clear();
                    dicPramas.Add("id", id);
                    dicPramas.Add("category", 1);
                    var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Cw/AddOrDelCart",
                        dicPramas);
                    if (!response.IsError)
                    {
                        // A non-zero result is taken as the new cart count and pushed to the data
                        // model. Zero leaves the shown count as it was.
                        var newCount = response.ResponseResult;
                        if (newCount != 0)
                        {
                            await dataModel.UpdateShoppingCartCount(newCount);
                        }
                    }
                }
            }
            else
            {
                if (Lb == 0)
                {
                    dicPramas.Clear();
                    dicPramas.Add("id", id);
                    // Same bag toggle as above, but through the endpoint for not-yet-opened books.
                    var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Course/AddOrDelBagWk",
                        dicPramas);
                    if (!response.IsError)
                    {
                        if (response.ResponseResult != 0)
                        {
                            dataModel.HasChanged = true;
                        }
                    }
                }
                else
                {
                    dicPramas.Clear();
                    dicPramas.Add("id", id);
                    // Category 3 marks the cart entry as a not-yet-opened teacher book, instead of
                    // category 1 for opened ones.
                    dicPramas.Add("category", 3);
                    var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Cw/AddOrDelCart",
                        dicPramas);
                    if (!response.IsError)
                    {
                        var newCount = response.ResponseResult;
                        if (newCount != 0)
                        {
                            await dataModel.UpdateShoppingCartCount(newCount);
                        }
                    }
                }
            }
        }
    }
}
