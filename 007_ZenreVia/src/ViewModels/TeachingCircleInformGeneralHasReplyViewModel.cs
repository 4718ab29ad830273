/*
 * Lists the recipients of one inform, split into a "未签收" tab (Id 0) and a "已签收" tab (Id 1). Pages
 * through them from the resource server and lets the user export the list to an Excel file or send
 * SMS reminders. ExecuteLoadDataAsync first calls AllowSmsAsync and caches its answer, then loads
 * the first page. Tab switches and load-more go through LoadUsersAsync, which shares PageNumber,
 * IsLoadFinish and _replyLb. Inform must be set before any load or command runs, since every
 * request reads Inform.InformId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.Settings;
using ZenreVia.CustomControls;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls2.ApiHelpers;
using File = System.IO.File;
using Stream = System.IO.Stream;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformGeneralHasReplyViewModel : BaseViewModel
    {
        public InformVm Inform { get; set; }

        /// <summary>
        /// Id of the selected tab, 0 by default. It is sent to the server as isReply and stamped on
        /// each loaded user.
        /// </summary>
        private int _replyLb;
        IUserDialogs dialogs = UserDialogs.Instance;

        /// <summary>
        /// Cached result of AllowSmsAsync, refreshed only by ExecuteLoadDataAsync. It is combined
        /// with the list count whenever IsSms is recomputed.
        /// </summary>
        private bool _allowSmsTimeout;
        private bool _isSms;

        /// <summary>
        /// Stays empty until AllowSmsAsync gets group info; SmsCommand sends whatever value it
        /// holds at that moment.
        /// </summary>
        private string _groupName = string.Empty;
        public ObservableCollection<SelItem> ReplyLbCategories { get; } = new ObservableCollection<SelItem>();

        /// <summary>
        /// The first tab starts selected, which matches the default _replyLb of 0.
        /// </summary>
        public TeachingCircleInformGeneralHasReplyViewModel()
        {
            ReplyLbCategories.Add(new SelItem { Id = 0, IsSelected = true, Title = "未签收" });
            ReplyLbCategories.Add(new SelItem { Id = 1, IsSelected = false, Title = "已签收" });
        }

        /// <summary>
        /// Shows whether the SMS action is offered: true only on tab 0 with at least one loaded
        /// user and _allowSmsTimeout set. SmsCommand clears it as it starts, so another send needs
        /// a reload.
        /// </summary>
        public bool IsSms
        {
            get => _isSms;
            set => SetProperty(ref _isSms, value);
        }

        private ObservableRangeCollection<UserAllInfo_InfoReply> _userList = new ObservableRangeCollection<UserAllInfo_InfoReply>();
        public ObservableRangeCollection<UserAllInfo_InfoReply> UserList
        {
            get => _userList;
            set => SetProperty(ref _userList, value);
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            // The base load runs first; after it, nothing more happens on error, when logged out,
            // while busy or when offline.
            if (IsError || !IsLogin || IsBusy || !IsInline) return;

            if (!IsInline)
            {
                isrefresh = false;
            }

            // Without a refresh, an already filled list is kept and no request is made.
            if (!isrefresh && UserList.Count > 0) return;

            IsBusy = true;
            // The SMS permission is fetched before the users so that LoadUsersAsync sets IsSms
            // from the fresh value.
            _allowSmsTimeout = await AllowSmsAsync();
            await LoadUsersAsync(isrefresh);
            IsBusy = false;
        }

        /// <summary>
        /// A new Command is built on every read of this property. It appends the next page, and
        /// LoadUsersAsync returns early once IsLoadFinish is set.
        /// </summary>
        public ICommand LoadMoreDataCommand => new Command(async () =>
        {
            IsBusy = true;
            await LoadUsersAsync();
            IsBusy = false;
        }, CanExecuteMoreDataCommand);

        public Command TabReplyLbCommand
        {
            get
            {
                // All tabs are cleared and then the tapped one is marked, so only it stays
                // selected. The list is then reloaded from page 1 for the new Id.
                return new Command<SelItem>(async (SelItem o) =>
                {
                    if (o != null)
                    {
                        foreach (var v in ReplyLbCategories)
                        {
                            v.IsSelected = false;
                        }
                        o.IsSelected = true;
                        _replyLb = o.Id;
                        await LoadUsersAsync(true);
                        // Recomputed here as well because LoadUsersAsync leaves IsSms untouched
                        // when the server returns no result.
                        if (_replyLb == 0)
                        {
                            IsSms = UserList.Count > 0 && _allowSmsTimeout;
                        }
                        else
                        {
                            IsSms = false;
                        }
                    }
                });
            }
        }


        public Command DownloadCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Task.Delay(0);
                    IsBusy = true;
                    try
                    {
                        // Both read and write storage permission must be granted; a refusal of
                        // either ends the command silently and clears IsBusy.
                        var r = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageRead());
                        if (r != PermissionStatus.Granted)
                        {
                            IsBusy = false;
                            return;
                        }

                        var r2 = await Utility.CheckAndRequestPermissionAsync(new Permissions.StorageWrite());
                        if (r2 != PermissionStatus.Granted)
                        {
                            IsBusy = false;
                            return;
                        }


                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var requestPara = new Dictionary<string, object>();
                        requestPara.Add("informId", Inform.InformId);
                        requestPara.Add("isReply", _replyLb);
                        // The server answers with a string for the current tab. If ".xlsx" occurs
                        // after its first character it is treated as the file to open; for example
                        // "files/a.xlsx" gives index 7. Any other non-empty text is shown as the
                        // error message.
                        var url = (await WebApi.GetAsync<string>(ShareData.AuthHelper.ResourceServer, "Inform/ReplyUsersExcel", requestPara)).ResponseResult;
                        if (!string.IsNullOrEmpty(url))
                        {
                            if (url.LastIndexOf(".xlsx", StringComparison.Ordinal) > 0)
                            {
                                requestPara = new Dictionary<string, object>();
                                requestPara.Add("id", url);
                                requestPara.Add("down", 0);
                                var cts = new System.Threading.CancellationTokenSource();
                                // The url string is passed as both the first and second argument,
                                // with the "Down" action against the resource server.
                                await DependencyService.Get<Services.IFileManager>().CallOpenFileFromUrlAsync(url, url, ShareData.AuthHelper.ResourceServer, "Down", cts.Token, false);
                            }
                            else
                            {
                                dialogs.Alert(url, "错误", "确定");
                            }
                        }
                        else
                        {
                            dialogs.Alert("下载文件失败！", "错误", "确定");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are only logged; IsBusy is still reset below because that
                        // step sits outside the catch.
                        Console.WriteLine(ex);
                    }

                    IsBusy = false;

                });
            }
        }

        public Command SmsCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // Hiding the action first keeps it from being triggered again while this send
                    // runs.
                    IsSms = false;
                    await Task.Delay(0);
                    var loadingDlg = dialogs.Loading("发送中...");
                    loadingDlg.Show();
                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var requestPara = new Dictionary<string, object>();
                        requestPara.Add("informId", Inform.InformId);

                        var resultState = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "Inform/SetLastSmsRemind",
                            requestPara);

                        var sms = new JiguangSmsSend();
                        sms.InformId = Inform.InformId;
                        sms.GroupName = _groupName;
                        // Titles longer than 100 characters become the first 99 plus "...". For
                        // example, a 150-character title becomes 102 characters, while a title of
                        // exactly 100 is kept whole.
                        sms.MessageText = Inform.Title.Length > 100 ? Inform.Title.Substring(0, 99) + "..." : Inform.Title;
                        sms.ToUsers = new List<int>();
                        // Only users already loaded into UserList are included, that is, just the
                        // pages fetched so far.
                        foreach (var selItem in UserList)
                        {
                            sms.ToUsers.Add(selItem.UserId);
                        }

                        var smsJson = JsonConvert.SerializeObject(sms);
                        //批量推送极光短信
                        var resultStateSms = await WebApi.PostAsync<InformSmsSendResult>(ShareData.AuthHelper.AuthServer, "User/SendSmsInform", smsJson);

                        loadingDlg.Hide();
                        // The failure alert appears only for a null result or zero successes;
                        // partial success shows nothing.
                        if (resultStateSms.ResponseResult == null || resultStateSms.ResponseResult.SuccessCount == 0)
                        {
                            dialogs.Alert("短信发送失败！", "错误", "确定");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an exception the loading dialog is hidden and the message is shown,
                        // and IsSms stays false.
                        Console.WriteLine(ex);
                        loadingDlg.Hide();
                        dialogs.Alert(ex.Message, "错误", "确定");
                    }
                });
            }
        }

        /// <summary>
        /// Loads one page for the selected tab. A refresh resets paging, clears the list and clears
        /// IsLoadFinish before the request.
        /// </summary>
        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (!IsInline) return;

            try
            {
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    UserList.Clear();
                }

                if (IsLoadFinish) return;

                LoadStatus = CollectionLoadStatus.StartLoading;
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var requestPara = new Dictionary<string, object>();
                requestPara.Add("informId", Inform.InformId);
                requestPara.Add("isReply", _replyLb);
                requestPara.Add("pagesize", PageSize);
                // The post-increment sends the current page and then advances it, so a refresh
                // requests page 1 and leaves PageNumber at 2.
                requestPara.Add("page", PageNumber++);
                var resultInfoView =
                    await WebApi.GetAsync<List<UserAllInfo_InfoReply>>(
                        ShareData.AuthHelper.ResourceServer, "Inform/ReplyUsers", requestPara);
                if (resultInfoView.ResponseResult != null)
                {
                    // A short page marks the end. With PageSize 20, a reply of 13 users stops
                    // further loads, while exactly 20 allows another request, which may come back
                    // empty.
                    IsLoadFinish = resultInfoView.ResponseResult.Count < PageSize;
                    foreach (var userAll in resultInfoView.ResponseResult)
                    {
                        userAll.ReplyLb = _replyLb;
                    }
                    // On refresh the list was already cleared, so ReplaceRange fills it; otherwise
                    // the page is appended.
                    if (!isrefresh)
                    {
                        UserList.AddRange(resultInfoView.ResponseResult);
                    }
                    else
                    {
                        UserList.ReplaceRange(resultInfoView.ResponseResult);
                    }

                    if (_replyLb == 0)
                    {
                        IsSms = UserList.Count > 0 && _allowSmsTimeout;
                    }
                    else
                    {
                        IsSms = false;
                    }
                }
                else
                {
                    // On a null result the list and IsSms keep their previous values.
                    dialogs.Alert("加载失败！", "错误", "确定");
                }

                await Task.Delay(100);

                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // The status is reset here too so the loading indicator does not stay on after a
                // failure.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                dialogs.Alert(ex.Message, "错误", "确定");
            }
        }

        /// <summary>
        /// Decides whether SMS reminders are allowed. It reads the public settings JSON, the last
        /// reminder for this inform and the group info, and also stores the group name. It returns
        /// false when group info is missing or any step throws.
        /// </summary>
        private async Task<bool> AllowSmsAsync()
        {
            try
            {
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var resultSms = await WebApi.GetAsync<string>(ShareData.AuthHelper.ResourceServer, "Inform/PublicSetting");
                var jsonSetting = resultSms.ResponseResult;
                var requestPara = new Dictionary<string, object>();
                requestPara.Add("informId", Inform.InformId);
                var r1 = await WebApi.GetAsync<LastSmsRemind>(ShareData.AuthHelper.ResourceServer, "Inform/GetLastSmsRemind", requestPara);
                requestPara = new Dictionary<string, object>();
                requestPara.Add("groupId", Inform.GroupId);
                var r = await WebApi.GetAsync<View_Chat_Group>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GroupInfo", requestPara);
                if (r.ResponseResult == null) return false;
                var lb = r.ResponseResult.Lb;
                _groupName = r.ResponseResult.GroupName;

                // The anonymous object serves as the shape for DeserializeAnonymousType; any field
                // missing from the JSON keeps its default of 0.
                var anonymousTypeObject = new { CurrentDateTimeTicks = 0L, SmsRemindMinute = 0, SmsAllowTeacherGroup = 0, };
                anonymousTypeObject = JsonConvert.DeserializeAnonymousType(jsonSetting, anonymousTypeObject);
                var serverTicks = anonymousTypeObject.CurrentDateTimeTicks;
                var smsRemindRemind = anonymousTypeObject.SmsRemindMinute;
                var allowTeacherSms = anonymousTypeObject.SmsAllowTeacherGroup;

                // The reference time is the inform's creation date unless a previous reminder
                // exists, whose UTC ticks are converted to local time.
                var createdate = Inform.CreateDate;
                if (r1.ResponseResult != null)
                {
                    createdate = new DateTime(r1.ResponseResult.LastDateTimeTicks, DateTimeKind.Utc);
                    createdate = createdate.ToLocalTime();
                }
                var dt = new DateTime(serverTicks, DateTimeKind.Utc);
                dt = dt.ToLocalTime();
                var t1 = new TimeSpan(dt.Ticks);
                var t2 = new TimeSpan(createdate.Ticks);
                // Duration makes the gap absolute, so the order of the two times does not matter.
                // With SmsRemindMinute 30 and a last reminder at 10:00, a server time of 10:45
                // gives 45 and passes, while 10:20 gives 20 and returns false.
                var diff = t1.Subtract(t2).Duration();

                if (diff.TotalMinutes > smsRemindRemind)
                {
                    // A positive SmsAllowTeacherGroup allows any group; otherwise groups whose Lb
                    // is 4 are refused.
                    if (allowTeacherSms > 0)
                    {
                        return true;
                    }
                    return lb != 4;
                }

                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return false;
        }
    }
}
