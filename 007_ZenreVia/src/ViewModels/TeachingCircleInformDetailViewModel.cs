/*
 * Drives a group's notification list: it pages notices from the server and a local database cache,
 * turns each cached row into an InformVm for display, and handles replies and navigation for them.
 * LoadInformItemAsync is the core path. It first syncs one server page into the cache, then reads
 * cached rows page by page, then switches to server queries by creation time once the cache runs
 * short, and on the first page also pulls newer items. _currentGetDateTime and
 * _currentIsDbloadFinish carry the paging cursor between calls, and PageNumber advances once per
 * load. A MessagingCenter subscription inserts pushed notices for the current GroupId at the top
 * of the list, and the reply commands post to the server before touching the cache row and the
 * item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Services;
using TZenreVia.Models;
using Newtonsoft.Json;
using Acr.UserDialogs;
using ZenreVia.Pages;
using Xamarin.Essentials;
using Nito.AsyncEx;
using XamControls2.ApiHelpers;
using System.Web;
using ZenreVia.CustomControls;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 教研圈班级通知--页面ViewModel
    /// </summary>
    public class TeachingCircleInformDetailViewModel : BaseViewModel
    {

        /// <summary>
        /// Time cursor for server paging. The constructor sets it from the server's current ticks
        /// as local time. After that it takes the UTC creation date of the last row of each short
        /// cache page or of each server page, and its Ticks are sent as createDateTicks.
        /// </summary>
        private DateTime _currentGetDateTime = new DateTime();
        /// <summary>
        /// 通知列表数据
        /// </summary>
        public ObservableRangeCollection<InformVm> InformItems { get; } = new ObservableRangeCollection<InformVm>();

        /// <summary>
        /// 通知新增后的处理方法
        /// </summary>
        public Action<InformVm, Boolean> OnInformAdded { get; set; }



        /// <summary>
        /// Set once a cache page returns fewer than PageSize rows. From then on, loads skip the
        /// cache read and query the server by creation time from _currentGetDateTime.
        /// </summary>
        private bool _currentIsDbloadFinish = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public TeachingCircleInformDetailViewModel()
        {
            ShareData.TryGetLocation();

            //获取服务器当前时间
            AsyncContext.Run(async () =>
            {
                // AsyncContext.Run blocks the constructor until this finishes, so
                // _currentGetDateTime holds the server time before any load can start. WebApi.Init
                // is called with the current token and resource server before each request in this
                // class.
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var res = await WebApi.GetAsync<long>(ShareData.AuthHelper.ResourceServer, "Inform/CurrentDateTimeTicks");
                // The server ticks are read as UTC and converted to local time here, while later
                // cursor values are stored with ToUniversalTime. Example: ticks for 08:00 UTC
                // become 16:00 on a device at UTC+8.
                _currentGetDateTime = new DateTime(res.ResponseResult, DateTimeKind.Utc).ToLocalTime();
            });

            // Subscribes with this view model as the subscriber, which MessagingCenter holds
            // weakly, so the handler goes away together with the instance.
            MessagingCenter.Subscribe<App, Models.Inform.ReceiveInform>(this, "ReceiveInform", async (App sender, Models.Inform.ReceiveInform receiveInform) =>
            {

                // A null payload is ignored entirely, and no ReadedReceiveInform is sent for it.
                if (receiveInform != null)
                {
                    // Notices for another group return here, before any request and without
                    // sending ReadedReceiveInform.
                    if (receiveInform.GroupId != this.GroupId) { return; }

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    // Fetches this user's full row for the pushed informId, so it can be cached
                    // and shown the same way as a paged item.
                    var param = new Dictionary<string, object>
                    {
                        { "userId", Settings.UserId },
                        { "informId", receiveInform.InformId }
                    };
                    var res = await WebApi.GetAsync<ZenreVia.Models.Inform.View_Circle_InformInUser>(ShareData.AuthHelper.ResourceServer, "Inform/InformInUserInfo", param);

                    if (res.ResponseResult != null)
                    {
                        var item = res.ResponseResult;
                        // The row is cached only when no row with this InformToId exists, so a
                        // repeated push does not duplicate the cache row. The list still gets a
                        // new entry on each push.
                        var existItem = await ShareData.Db.GetViewInformInUserOneAsync(item.InformToId);
                        if (existItem == null)
                        {
                            await ShareData.Db.InsertViewInformInUserAsync(item);
                        }
                        var infoVm = GetInformVm(item);
                        // 插入通知
                        InformItems.Insert(0, infoVm);
                        // Subscribers receive the new view model with false as the second
                        // argument, after it is already at index 0 of InformItems.
                        OnInformAdded?.Invoke(infoVm, false);
                    }

                    // Sent for every non-null push to this group, even when the fetch returned no
                    // row.
                    MessagingCenter.Send(Xamarin.Forms.Application.Current as App, "ReadedReceiveInform", receiveInform);
                }

            });
        }

        private String _groupName;
        /// <summary>
        /// 班级名称
        /// </summary>
        public String GroupName
        {
            get { return _groupName; }
            set => SetProperty(ref _groupName, value);
        }

        private int _groupId;
        /// <summary>
        /// 班级ID
        /// </summary>
        public int GroupId
        {
            get { return _groupId; }
            // GroupId filters pushed notices and scopes every server query, cache read and cache
            // update in this class, so it has to be set before loading.
            set => SetProperty(ref _groupId, value);
        }


        /// <summary>
        /// 登录成功后执行
        /// </summary>
        /// <returns></returns>
        public async override Task OnLoginSucceedAsync()
        {
            await base.OnLoginSucceedAsync();
            // After login the list is reloaded with refresh, which clears it and restarts paging
            // at page 1.
            await ExecuteLoadDataAsync(true);
        }

        /// <summary>
        /// 退出登录成功后执行
        /// </summary>
        /// <returns></returns>
        public async override Task OnLogoutSucceedAsync()
        {
            await base.OnLogoutSucceedAsync();
            // Only the displayed list is cleared. PageNumber and the cache cursor are reset by the
            // next refreshed load, not here.
            InformItems.Clear();
        }

        /// <summary>
        /// 登录失败后执行的方法
        /// </summary>
        /// <returns></returns>
        public async override Task OnLoginFailAsync()
        {
            await base.OnLoginFailAsync();
            InformItems.Clear();
        }

        /// <summary>
        /// 加载页面数据
        /// </summary>
        /// <param name="isrefresh">是否强制刷新</param>
        /// <returns></returns>
        public async override Task ExecuteLoadDataAsync(Boolean isrefresh = false)
        {
            // Runs the base load first, then the guards. Nothing happens on error, when logged
            // out, while another load holds IsBusy, or when IsInline is false.
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError)
            {
                return;
            }
            if (!IsLogin)
            {
                return;
            }
            if (IsBusy)
            {
                return;
            }
            if (!IsInline)
            {
                return;
            }

            // Without refresh, a list that already has items is kept as is, so calling this again
            // does not reload or append.
            if (!isrefresh)
            {
                if (InformItems.Count > 0)
                {
                    return;
                }
            }

            // LoadInformItemAsync catches its own exceptions, so the reset of IsBusy below is
            // still reached when a load fails inside it.
            IsBusy = true;

            if (isrefresh)
            {
                // Clears the visible list before the load starts. LoadInformItemAsync resets
                // paging for the same refresh.
                InformItems.Clear();
            }

            await LoadInformItemAsync(isrefresh);

            IsBusy = false;

        }


        /// <summary>
        /// 上滑加载更多
        /// </summary>
        public ICommand LoadMoreDataCommand
        {
            get
            {
                // A new Command is built on each get. CanExecuteMoreDataCommand, which is not
                // defined in this class, decides whether it may run.
                return new Command(async () =>
                {
                    IsBusy = true;

                    // Loads the next page without refresh. LoadInformItemAsync returns early once
                    // IsLoadFinish is set, so scrolling past the end costs no requests.
                    await LoadInformItemAsync();

                    IsBusy = false;

                }, CanExecuteMoreDataCommand);
            }
        }

        /// <summary>
        /// 接受邀请
        /// </summary>
        public ICommand AcceptCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                    {
                        // The loading dialog is hidden in the finally block, so it closes on
                        // success, on a server failure and on an exception alike.
                        var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                        dlg.Show();
                        try
                        {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        // Builds "lat,lng". With no current location both parts are empty, giving
                        // just ",".
                        var latandlng = $"{ShareData.CurrentLocation?.Latitude},{ShareData.CurrentLocation?.Longitude}";

                        // replyResult 1 records acceptance. CancelCommand calls the same endpoint
                        // with 0.
                        var param = new Dictionary<string, object>
                        {
                            { "informToId", item.InformToId },
                            { "replyResult", 1 },
                            { "latAndLng",latandlng }
                        };
                        var res = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/Reply", param);
                        // A result of zero or less counts as failure: the user is alerted and
                        // neither the cache row nor the item changes.
                        if (res.ResponseResult <= 0)
                        {
                            UserDialogs.Instance.Alert("服务器端暂时出现问题，请稍后再试！", "错误", "确定");
                            return;
                        }

                        // The cache row is updated only once the server has recorded the reply.
                        var llres = await ShareData.Db.UpdateViewInformInUserAsync(item.InformId, this.GroupId, 1);

                        // Clearing IsNotReply marks the item as answered in the bound list without
                        // a reload.
                        item.IsNotReply = false;


                        // Only invitations (InformLb 0) get a result label here. It matches what
                        // GetInformVm shows for a cached invitation whose ReplyResult is 1.
                        if (item.InformLb == 0)
                        {
                            item.ResultText = "同意";
                        }
                        }
                        finally
                        {
                            dlg.Hide();
                        }
                    });
            }
        }


        /// <summary>
        /// 取消邀请
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    // A null parameter returns before any dialog is shown.
                    if (item == null) { return; }

                    var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    var latandlng = $"{ShareData.CurrentLocation?.Latitude},{ShareData.CurrentLocation?.Longitude}";

                    // replyResult 0 records refusal of the invitation.
                    var param = new Dictionary<string, object>
                    {
                        { "informToId", item.InformToId },
                        { "replyResult", 0 }
                    };
                    // A result of zero or less alerts and returns, leaving the cache row and the
                    // item unchanged.
                    var res = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/Reply", param);
                    if (res.ResponseResult <= 0)
                    {
                        UserDialogs.Instance.Alert("服务器端暂时出现问题，请稍后再试！", "错误", "确定");
                        return;
                    }

                    // Updates the cached row for this inform and group with reply value 0.
                    var llres = await ShareData.Db.UpdateViewInformInUserAsync(item.InformId, this.GroupId, 0);

                    item.IsNotReply = false;

                    if (item.InformLb == 0)
                    {
                        // Shows the refusal label at once. GetInformVm gives the same text to an
                        // answered invitation whose ReplyResult is not 1.
                        item.ResultText = "拒绝";
                    }
                    }
                    finally
                    {
                        dlg.Hide();
                    }

                });
            }
        }


        /// <summary>
        /// 教学设计查看
        /// </summary>
        public ICommand LearnViewCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // The page address is resolved against RedirectUrl. The relative path carries
                    // OtherId, and the query carries the client IP and the access token.
                    var baseUri = new Uri(ShareData.AuthHelper.RedirectUrl);
                    var uriString = $"App/TeacherLearnView/{item.OtherId}?clientIP={ShareData.ClientIp}&lx=1&access_token={ShareData.Token.AccessToken}";
                    var uri = new Uri(baseUri, uriString);
                    var url = uri.AbsoluteUri;
                    var shellNavigationState = Shell.Current.CurrentState;
                    // Both the full URL and the title are URL-encoded, so each stays a single
                    // query value in the Shell route appended to the current location.
                    await Shell.Current.GoToAsync($"{shellNavigationState.Location}/WebPage?url={HttpUtility.UrlEncode(url)}&title={HttpUtility.UrlEncode(item.Title)}");

                });
            }
        }

        /// <summary>
        /// 教学评估查看
        /// </summary>
        public ICommand QuestionViewCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    var baseUri = new Uri(ShareData.AuthHelper.RedirectUrl);
                    // Same steps as LearnViewCommand, but for the question page path.
                    var uriString = $"App/TeacherResourceQuestions/{item.OtherId}?clientIP={ShareData.ClientIp}&lx=1&access_token={ShareData.Token.AccessToken}";
                    var uri = new Uri(baseUri, uriString);
                    var url = uri.AbsoluteUri;
                    var shellNavigationState = Shell.Current.CurrentState;
                    await Shell.Current.GoToAsync($"{shellNavigationState.Location}/WebPage?url={HttpUtility.UrlEncode(url)}&title={HttpUtility.UrlEncode(item.Title)}");
                });
            }
        }

        /// <summary>
        /// 邀请回复教学设计
        /// </summary>
        public ICommand LearnAnsCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // Pushed onto the navigation stack with OtherId, rather than reached through a
                    // Shell route like the view commands.
                    await Shell.Current.Navigation.PushAsync(new TeachingCircleInformAddLearnResultPage(item.OtherId));

                });
            }
        }

        /// <summary>
        /// 回复教学评估
        /// </summary>
        public ICommand QuestionAnsCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    await Shell.Current.Navigation.PushAsync(new TeachingCircleInformAddQuestionResultPage(item.OtherId));
                });
            }
        }


        /// <summary>
        /// 信息采集终止（提交不提交信息）
        /// </summary>
        public ICommand GatherDataStopCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // The dialog is hidden in finally, so it closes whether the request succeeds,
                    // fails or throws.
                    var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    var param = new Dictionary<string, object>
                    {
                        { "informToId", item.InformToId }
                    };
                    // Calls GatherDataStop with the recipient row id. A result of zero or less
                    // alerts and leaves the cache and the item unchanged.
                    var res = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/GatherDataStop", param);
                    if (res.ResponseResult <= 0)
                    {
                        UserDialogs.Instance.Alert("服务器端暂时出现问题，请稍后再试！", "错误", "确定");
                        return;
                    }

                    // Updates the cache row with reply value 1, as AcceptCommand does, but leaves
                    // ResultText unchanged.
                    var llres = await ShareData.Db.UpdateViewInformInUserAsync(item.InformId, this.GroupId, 1);

                    item.IsNotReply = false;
                    }
                    finally
                    {
                        dlg.Hide();
                    }

                });
            }
        }

        /// <summary>
        /// 信息采集查看结果页面
        /// </summary>
        public ICommand GatherDataResultCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // This address is resolved against ResourceServer, not RedirectUrl. It opens
                    // in a pushed WebPage instead of a Shell route.
                    var baseUri = new Uri(ShareData.AuthHelper.ResourceServer);
                    var uriString = $"Home/GatherDataResultPage/{item.OtherId}?access_token={ShareData.Token.AccessToken}";
                    var uri = new Uri(baseUri, uriString);

                    await Shell.Current.Navigation.PushAsync(new WebPage("信息采集结果", uri.AbsoluteUri));

                });
            }
        }

        /// <summary>
        /// 信息采集填写页面
        /// </summary>
        public ICommand GatherDataEditCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // Opens the edit page for this item's OtherId with a fixed title and true as
                    // the third argument.
                    await Shell.Current.Navigation.PushAsync(new TeachingCircleInformEditGatherDataPage(item.OtherId, "填写信息", true));

                });
            }
        }

        /// <summary>
        /// 点击按钮查看未回复明细
        /// </summary>
        public ICommand NotReplyCommand
        {
            get
            {
                return new Command<InformVm>(async item =>
                {
                    if (item == null) { return; }

                    // The whole view model is passed to the page, not just OtherId.
                    await Shell.Current.Navigation.PushAsync(new TeachingCircleInformGeneralHasReplyPage(item));

                });
            }
        }

        /// <summary>
        /// 加载通知数据
        /// </summary>
        public async Task LoadInformItemAsync(bool isrefresh = false)
        {
            // Any exception is written to the console and swallowed. A failure after the load
            // starts can leave LoadStatus at StartLoading and PageNumber unadvanced.
            try
            {
                if (!IsInline)
                {
                    return;
                }

                // A refresh resets the selection, the finish flag, the page counter and the list,
                // so this call loads page 1.
                if (isrefresh)
                {
                    CurrentSelectedItem = null;

                    IsLoadFinish = false;
                    this.PageNumber = 1;
                    InformItems.Clear();
                }

                // Once a server page came back short, further loads return here until a refresh.
                if (IsLoadFinish)
                {
                    return;
                }

                LoadStatus = CustomControls.CollectionLoadStatus.StartLoading;
                
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                // Step one syncs one server page of this user's notices for the group into the
                // cache (readType 0), inserting rows whose InformToId is not cached yet. These
                // rows reach the list only through the cache read below.
                var useparam = new Dictionary<string, object>
                {
                    { "userId", Settings.UserId },
                    { "groupId", this.GroupId },
                    { "readType", 0 },
                    { "pagesize", this.PageSize },
                    { "page", this.PageNumber }
                };
                var userres = await WebApi.GetAsync<List<ZenreVia.Models.Inform.View_Circle_InformInUser>>(ShareData.AuthHelper.ResourceServer, "Inform/InformInUserSearch", useparam);
                if (userres.ResponseResult != null)
                {
                    foreach (var item in userres.ResponseResult)
                    {
                        var existItem = await ShareData.Db.GetViewInformInUserOneAsync(item.InformToId);
                        if (existItem == null)
                        {
                            await ShareData.Db.InsertViewInformInUserAsync(item);
                        }
                    }
                }


                List<ZenreVia.Models.Inform.View_Circle_InformInUser> items = new List<ZenreVia.Models.Inform.View_Circle_InformInUser>();


                //1.本地加载
                if (!_currentIsDbloadFinish)
                {
                    // While the cache is not exhausted, the list page comes from the cache at the
                    // same PageNumber. Example: with PageSize 10, page 3 returning 4 rows marks
                    // the cache finished and moves the cursor to the fourth row's creation date.
                    var dbInform = await ShareData.Db.GetViewInformInUserAsync(Convert.ToInt64(GroupId), PageNumber, PageSize);
                    if (dbInform != null)
                    {
                        if (dbInform.Count < PageSize)
                        {
                            _currentIsDbloadFinish = true;
                            if (dbInform.Count > 0)
                            {
                                // The last row's creation date, in UTC, becomes the starting point
                                // for the server query that follows.
                                _currentGetDateTime = dbInform[dbInform.Count - 1].CreateDate.ToUniversalTime();
                            }
                        }
                        foreach (var item in dbInform)
                        {
                            items.Add(item);
                        }
                    }
                }

                //1.服务端(当前时间向后取N条)
                if (_currentIsDbloadFinish && !IsLoadFinish)
                {
                    // Runs in the same call as a short cache page. It asks for up to PageSize
                    // notices past _currentGetDateTime (isNew false) and always uses page 1,
                    // because the cursor moves instead of the page.
                    var param = new Dictionary<string, object>
                    {
                        { "userId", Settings.UserId },
                        { "groupId", this.GroupId },
                        { "isNew", false },
                        { "createDateTicks", _currentGetDateTime.Ticks },
                        { "pagesize", this.PageSize },
                        { "page", 1 }
                    };
                    var res = await WebApi.GetAsync<List<ZenreVia.Models.Inform.View_Circle_InformInUser>>(ShareData.AuthHelper.ResourceServer, "Inform/InformInUserForCreateDateSearch", param);

                    if (res.ResponseResult != null)
                    {
                        // A short server page means no more data, so later loads stop at the
                        // IsLoadFinish check. Example: PageSize 10 and 7 rows returned gives true.
                        IsLoadFinish = res.ResponseResult.Count < this.PageSize;

                        if (res.ResponseResult.Count > 0)
                        {
                            // Moves the cursor to the last returned row, so the next load
                            // continues after it.
                            _currentGetDateTime = res.ResponseResult[res.ResponseResult.Count - 1].CreateDate.ToUniversalTime();
                        }

                        foreach (var item in res.ResponseResult)
                        {
                            // Only rows not cached yet are inserted and listed, so rows already
                            // shown from the cache are not added a second time.
                            var existItem = await ShareData.Db.GetViewInformInUserOneAsync(item.InformToId);
                            if (existItem == null)
                            {
                                await ShareData.Db.InsertViewInformInUserAsync(item);
                                items.Add(item);
                            }
                        }
                    }
                }


                //1.服务端(当前时间向前取N条)
                if (this.PageNumber == 1 && items.Count > 0)
                {
                    // On the first page, the creation date of items[0], in UTC, is the bound for
                    // fetching up to 100 notices with isNew true.
                    var maxCreateDate = items[0].CreateDate;
                    var maxTime = maxCreateDate.ToUniversalTime();

                    // Rows with the same InformId as items[0] are skipped below, so that boundary
                    // item is not listed twice.
                    var lastInformId = items[0].InformId;

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    var param = new Dictionary<string, object>
                    {
                        { "userId", Settings.UserId },
                        { "groupId", this.GroupId },
                        { "isNew", true },
                        { "createDateTicks", maxTime.Ticks },
                        { "pagesize", 100 },
                        { "page", 1 }
                    };
                    var res = await WebApi.GetAsync<List<ZenreVia.Models.Inform.View_Circle_InformInUser>>(ShareData.AuthHelper.ResourceServer, "Inform/InformInUserForCreateDateSearch", param);
                    if (res.ResponseResult != null)
                    {
                        foreach (var item in res.ResponseResult)
                        {
                            if (item.InformId == lastInformId)
                            {
                                continue;
                            }
                            var existItem = await ShareData.Db.GetViewInformInUserOneAsync(item.InformToId);
                            // These rows are listed but not cached. Inserting each one at index 0
                            // reverses the order in which the server returned them.
                            if (existItem == null)
                            {
                                items.Insert(0, item);
                            }
                        }
                    }
                }

                List<InformVm> list = new List<InformVm>();
                foreach (var item in items)
                {
                    var vm = GetInformVm(item);
                    list.Add(vm);
                }

                // The page's view models are appended at the end of the list in one call, after
                // all requests are done.
                InformItems.AddRange(list);

                // PageNumber advances even when nothing was loaded, so the next cache read asks
                // for the following page.
                PageNumber++;

                await Task.Delay(100);

                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;


            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Builds the display view model from a cached row. It parses the content and action JSON
        /// and copies the shared fields, then sets IsNotReply and ResultText by InformLb (0, 1 or
        /// 5). Any other InformLb keeps the InformVm defaults for those two.
        /// </summary>
        private InformVm GetInformVm(ZenreVia.Models.Inform.View_Circle_InformInUser item)
        {
            Models.Inform.InformContent content = null;
            // Empty content JSON leaves content null, so Title becomes null and no files are
            // listed.
            if (!String.IsNullOrEmpty(item.InformContentJson))
            {
                content = JsonConvert.DeserializeObject<Models.Inform.InformContent>(item.InformContentJson);
            }

            var vm = new InformVm
            {
                InformToId = item.InformToId,
                InformId = item.InformId,
                SendUserId = item.SendUserId,
                SendUserXm = item.SendUserXm,
                GroupId = item.GroupId,
                InformLb = item.InformLb,
                OtherId = item.OtherId
            };
            if (!String.IsNullOrEmpty(item.ActionJson))
            {
                vm.Action = JsonConvert.DeserializeObject<Models.Inform.InformAction>(item.ActionJson);
            }

            vm.CreateDate = item.CreateDate;
            vm.CreateTimeString = Utility.GetShortStringDateTime(item.CreateDate);
            vm.HeadUrl = Utility.GetAvatarSourceUrl(item.SendUserId, 0);
            vm.Title = content?.ContentText;

            // For an invitation: if answered, ResultText shows accept or refuse, decided by
            // ReplyResult 1 versus any other value. If unanswered and sent by the current user, it
            // shows the action's wait text. If sent by someone else, it stays open for reply with
            // empty text.
            if (vm.InformLb == 0) //邀请
            {
                if (item.IsReply)
                {
                    if (item.ReplyResult == 1)
                    {
                        vm.ResultText = "同意";
                    }
                    else
                    {
                        vm.ResultText = "拒绝";
                    }
                }
                else
                {
                    if (item.SendUserId == Settings.UserId)
                    {
                        vm.IsNotReply = false;
                        vm.ResultText = vm.Action.WaitText;
                    }
                    else
                    {
                        vm.IsNotReply = true;
                        vm.ResultText = "";
                    }

                }
            }
            else if (vm.InformLb == 1) //一般通知
            {
                // For a general notice: if answered, IsNotReply is true only when there is an
                // action and the current user is the sender. If unanswered, it is true whenever an
                // action exists.
                if (item.IsReply)
                {
                    vm.ResultText = "";
                    if (vm.Action != null && item.SendUserId == Settings.UserId)
                    {
                        vm.IsNotReply = true;
                    }
                    else
                    {
                        vm.IsNotReply = false;
                    }
                }
                else
                {
                    if (vm.Action != null)
                    {
                        vm.IsNotReply = true;
                    }
                    else
                    {
                        vm.IsNotReply = false;
                    }

                }

                if (content?.Files != null && content.Files.Count > 0)
                {
                    foreach (var fileItem in content.Files)
                    {
                        var iconNone = string.Empty;

                        // Each file's Icon name is matched case-insensitively against fixed names
                        // to pick the IconGlyph string. Unmatched names leave IconGlyph empty.
                        switch ((fileItem.Icon).ToLower())
                        {
                            case "filewebpage.png": iconNone = "\uF57E"; break;
                            case "filefile.png": iconNone = "\uF15C"; break;
                            case "filepicture.png": iconNone = "\uF1C5"; break;
                            case "filemovie.png": iconNone = "\uF1C8"; break;
                            case "fileword.png": iconNone = "\uF1C2"; break;
                            case "fileexcel.png": iconNone = "\uF1C3"; break;
                            case "filepowerpoint.png": iconNone = "\uF1C4"; break;
                            default:
                                break;
                        }

                        // Title appends the formatted size in parentheses when Length is positive.
                        // A zero or negative Length shows the bare file name.
                        vm.Files.Add(new FileVm
                        {
                            FileType = fileItem.FileType,
                            FileName = fileItem.FileName,
                            FileUrl = fileItem.FileUrl,
                            Title = fileItem.Length > 0 ? (fileItem.FileName + "(" + Utility.FormatBytes(fileItem.Length) + ")") : fileItem.FileName,
                            Icon = fileItem.Icon,
                            PreviewIcon = fileItem.PreviewIcon,
                            Length = fileItem.Length,
                            PreviewIconVisible = !String.IsNullOrEmpty(fileItem.PreviewIcon),
                            IconGlyph = iconNone
                        });
                    }

                    // HasFile is true only when content lists at least one file.
                    vm.HasFile = true;
                }
                else
                {
                    vm.HasFile = false;
                }
            }
            else if (vm.InformLb == 5)
            {
                // For InformLb 5 the item stays open until the cached row records a reply.
                vm.IsNotReply = !item.IsReply;
            }

            return vm;
        }
    }
}
