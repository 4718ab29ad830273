using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Services;
using Xamarin.Forms;
using XamControls;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleInformGeneralHasReplyViewModel : BaseViewModel
    {
        private ZenreVia.Models.DataModel dataModel;
        private bool isLoadFinish = false;
        public bool FirstLoad { get; set; }
        public TabView ReplyLbView { get; set; }
        private int replyLb = 0;
        private long informId;
        private InformVm inform;

        private string _groupName = string.Empty;

        private bool _allowSmsTimeout;

        public TeachingCircleInformGeneralHasReplyViewModel(InformVm inform)
        {
            dataModel = App.DataModel;
            Title = "签收人员";
            informId = inform.InformId;
            this.inform = inform;
            // Loads the SMS rule in the background and updates IsSms once it is known.
            // _groupName is filled by the same call and used later by SmsCommand.
            Task task = Task.Run(async () =>
            {
                _allowSmsTimeout = await AllowSmsAsync();
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (replyLb == 0)
                        IsSms = UserList.Count > 0 && _allowSmsTimeout;
                });
            });
        }

        private bool _isSms;
        public bool IsSms
        {
            get { return _isSms; }
            set
            {
                SetProperty(ref _isSms, value);
            }
        }

        private bool _isMoreBusy;
        public bool IsMoreBusy
        {
            get { return _isMoreBusy; }
            set
            {
                SetProperty(ref _isMoreBusy, value);
            }
        }

        private Command _tabReplyLbCommand;
        public Command TabReplyLbCommand => _tabReplyLbCommand ?? new Command(async () =>
        {
            await Task.Delay(0);
            TabViewItem tabItem = ReplyLbView.SelectedItem as TabViewItem;
            if (tabItem != null)
            {
                // The selected tab's Id becomes the isReply filter for both the list and the
                // export, with 0 meaning the unsigned list.
                replyLb = (int)tabItem.Id;
                await ExecuteLoadData(true);
                if (replyLb == 0)
                {
                    IsSms = UserList.Count > 0 && _allowSmsTimeout;
                }
                else
                {
                    IsSms = false;
                }
            }
        });

        private Command _downloadCommand;
        public Command DownloadCommand => _downloadCommand ?? new Command(async () =>
        {
            await Task.Delay(0);
            IsBusy = true;
            try
            {
                var hasPermission = await Utility.HasRequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                // Without storage permission the export stops quietly and clears the busy flag.
                if (!hasPermission)
                {
                    IsBusy = false;
                    return;
                }

                // The token and server are set again before each call so the latest access token
                // is used.
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var dic = new Dictionary<string, object>();
                dic.Add("informId", informId);
                dic.Add("isReply", replyLb);
                var reply = await XamControls.Helpers.WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "Inform/ReplyUsersExcel", dic);
                string fileName = reply.ResponseResult;
                if (!string.IsNullOrEmpty(fileName))
                {
                    // The server sends back either a spreadsheet file name or an error text in the
                    // same string. Only a value containing ".xlsx" is treated as a file name to
                    // download, and anything else is shown to the user.
                    if (fileName.LastIndexOf(".xlsx") > 0)
                    {
                        dic = new Dictionary<string, object>();
                        dic.Add("id", fileName);
                        dic.Add("down", 0);
                        var downResult = await XamControls.Helpers.WebApi.DownloadFileAsync<Stream>(App.DataModel.AuthHelper.ResourceServer, "Down/Get", dic, new System.Threading.CancellationToken());
                        if (!downResult.IsError)
                        {
                            string downFilePathName = DependencyService.Get<IFileManager>().GetDownloadLocalFilePath(fileName);
                            byte[] buffer = new byte[128 * 1024];
                            int bytesRead = 0;
                            long position = 0;
                            using (FileStream fs = new FileStream(downFilePathName, FileMode.Create))
                            {
                                // The stream is copied in 128 KB chunks, with position tracking
                                // where each chunk is written in the file.
                                while ((bytesRead = await downResult.ResponseResult.ReadAsync(buffer, 0, 128 * 1024)) > 0)
                                {
                                    fs.Seek(position, SeekOrigin.Begin);
                                    await fs.WriteAsync(buffer, 0, bytesRead);
                                    position += bytesRead;
                                    await Task.Delay(100);
                                }
                                fs.Close();
                            }
                            await Task.Delay(100);
                            DependencyService.Get<IFileManager>().CallOtherOpenFile(downFilePathName, fileName);
                        }
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("错误", fileName, "确定");
                    }
                }
                else
                {
                    await ContentPage.DisplayAlert("错误", "下载文件失败！", "确定");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            IsBusy = false;
        });

        private int pageSize = 20;
        private int page = 1;
        private int refreshCount = 0;
        private XamControls.Helpers.ObservableRangeCollection<UserAllInfo_InfoReply> _userList = new XamControls.Helpers.ObservableRangeCollection<UserAllInfo_InfoReply>();
        public XamControls.Helpers.ObservableRangeCollection<UserAllInfo_InfoReply> UserList
        {
            get { return _userList; }
            set
            {
                SetProperty(ref _userList, value);
            }
        }

        private ICommand _loadMoreCommand;
        public ICommand LoadMoreCommand => _loadMoreCommand ?? new Command<UserAllInfo_InfoReply>(async e =>
        {
            IsMoreBusy = true;
            await LoadUsersAsync();
            IsMoreBusy = false;
        },
        CanExecuteLoadMoreCommand);

        public bool CanExecuteRefreshCommand()
        {
            return !IsMoreBusy && !IsBusy;
        }

        public bool CanExecuteLoadMoreCommand(UserAllInfo_InfoReply item)
        {
            if (UserList == null || UserList.Count == 0 || item == null)
                return false;
            // Load more fires only from the placeholder row (UserId -1) and never while a refresh
            // or another page load is running.
            return !IsBusy && !IsMoreBusy && UserList.Count != 0 && item.UserId == -1;
        }

        private Command _smsCommand;
        public Command SmsCommand => _smsCommand ?? new Command(async () =>
        {
            // Hiding the button before sending keeps a second tap from sending the reminder twice.
            // It is only shown again by a later tab switch or list load.
            IsSms = false;
            await Task.Delay(0);

            var loadingDlg = Acr.UserDialogs.UserDialogs.Instance.Loading("发送中...");

            loadingDlg.Show();
            try
            {
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var dic = new Dictionary<string, object>();
                dic.Add("informId", informId);
                var LastSmsRemind = await XamControls.Helpers.WebApi.GetAsync<Models.Inform.LastSmsRemind>(App.DataModel.AuthHelper.ResourceServer, "Inform/SetLastSmsRemind", dic);

                JiguangSmsSend jiguangSmsSend = new JiguangSmsSend()
                {
                    InformId = informId,
                    GroupName = _groupName,
                    MessageText = inform.Title.Length > 100? inform.Title.Substring(0, 99) + "..." : inform.Title,
                    ToUsers = new List<int>(),
                };
                // Every row in UserList is sent except a placeholder row (UserId -1).
                foreach (UserAllInfo_InfoReply user in UserList)
                {
                    if (user.UserId != -1)
                        jiguangSmsSend.ToUsers.Add(user.UserId);
                }
                string inputjson = JsonConvert.SerializeObject(jiguangSmsSend);
                var informSmsSendResult = await XamControls.Helpers.WebApi.PostAsync<InformSmsSendResult>(App.DataModel.AuthHelper.AuthServer, "User/SendSmsInform", inputjson);
                loadingDlg.Hide();
                if (informSmsSendResult.ResponseResult == null || informSmsSendResult.ResponseResult.SuccessCount == 0)
                {
                    await ContentPage.DisplayAlert("错误", "短信发送失败！", "确定");
                }
            }
            catch (Exception exx)
            {
                Console.WriteLine(exx);
                loadingDlg.Hide();
                await ContentPage.DisplayAlert("错误", exx.Message, "确定");
            }

        });

        /// <summary>
        /// Does nothing while the page is not inline. FirstLoad is set after a load so that
        /// CheckRefresh reloads only until the first load has run.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            IsBusy = true;
            await LoadUsersAsync(isrefresh);
            IsBusy = false;
            FirstLoad = true;
        }

        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }
        }

        /// <summary>
        /// Paging loader for the reply list. isLoadFinish doubles as a re-entry guard: it is set
        /// before any work and always cleared on exit, so a second non-refresh call while one is
        /// running returns at once. A refresh goes ahead, and a running load that a later refresh
        /// has replaced drops its rows. Between pages it also briefly holds "last page reached".
        /// </summary>
        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (!IsInline)
                return;
            if (isLoadFinish && !isrefresh)
                return;
            isLoadFinish = true;
            int load = isrefresh ? ++refreshCount : refreshCount;
            await Task.Delay(0);
            try
            {
                if (isrefresh)
                {
                    page = 1;
                    isLoadFinish = false;

                }
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var dic = new Dictionary<string, object>();
                dic.Add("informId", informId);
                dic.Add("isReply", replyLb);
                dic.Add("pagesize", pageSize);
                // page is advanced once the page has been received, so the next call asks for the
                // following page. A refresh resets it to 1 first.
                dic.Add("page", page);
                var result = await XamControls.Helpers.WebApi.GetAsync<List<UserAllInfo_InfoReply>>(App.DataModel.AuthHelper.ResourceServer, "Inform/ReplyUsers", dic);
                if (result.ResponseResult != null && load == refreshCount)
                {
                    page++;
                    // A page shorter than pageSize marks the end of the list. With pageSize 20, a
                    // reply of 20 rows asks for another page and a reply of 7 stops.
                    isLoadFinish = result.ResponseResult.Count < pageSize;

                    List<UserAllInfo_InfoReply> replys = result.ResponseResult;
                    foreach (UserAllInfo_InfoReply reply in replys)
                    {
                        reply.ReplyLb = replyLb;
                    }
                    if (!isrefresh)
                    {
                        // The placeholder row with UserId -1 is the "load more" trigger at the end
                        // of the list. It is removed before the new rows are appended so it never
                        // ends up in the middle.
                        UserAllInfo_InfoReply busy = UserList.FirstOrDefault(e => e.UserId == -1);
                        UserList.Remove(busy);
                        UserList.AddRange(replys);
                    }
                    else
                    {
                        UserList.ReplaceRange(replys);
                    }
                    // Reminders are offered only on the unsigned list (replyLb 0), and only when
                    // it has rows and the server time rules allowed it at construction.
                    if (replyLb == 0)
                    {
                        IsSms = UserList.Count > 0 && _allowSmsTimeout;
                    }
                    else
                    {
                        IsSms = false;
                    }
                    // Append a fresh placeholder only when more pages may follow.
                    // CanExecuteLoadMoreCommand accepts only this row, so paging stops once it is
                    // absent.
                    if (!isLoadFinish)
                    {
                        UserAllInfo_InfoReply rLoad = new UserAllInfo_InfoReply();
                        rLoad.UserId = -1;
                        UserList.Add(rLoad);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            isLoadFinish = false;
       }

        /// <summary>
        /// Returns true only when enough minutes have passed since the last reminder, or since the
        /// notice was created if none was sent. Any failure, including a missing setting or group,
        /// yields false.
        /// </summary>
        private async Task<bool> AllowSmsAsync()
        {
            try
            {
                XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                var reply = await XamControls.Helpers.WebApi.GetAsync<string>(App.DataModel.AuthHelper.ResourceServer, "Inform/PublicSetting");
                JObject joPublicSetting = JObject.Parse(reply.ResponseResult);
                if (joPublicSetting == null)
                    return false;
                var dic = new Dictionary<string, object>();
                dic.Add("informId", informId);
                var lastSmsRemindResult = await XamControls.Helpers.WebApi.GetAsync<Models.Inform.LastSmsRemind>(App.DataModel.AuthHelper.ResourceServer, "Inform/GetLastSmsRemind", dic);

                dic = new Dictionary<string, object>();
                dic.Add("groupId", inform.GroupId);
                var response = await XamControls.Helpers.WebApi.GetAsync<ZenreVia.Models.View_Chat_Group>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GroupInfo", dic);
                if (response.ResponseResult == null)
                    return false;
                int Lb = response.ResponseResult.Lb;
                _groupName = response.ResponseResult.GroupName;

                long currentDateTimeTicks = joPublicSetting["CurrentDateTimeTicks"].Value<long>();
                int smsRemindMinute = joPublicSetting["SmsRemindMinute"].Value<int>();
                int smsAllowTeacherGroup = joPublicSetting["SmsAllowTeacherGroup"].Value<int>();
                DateTime smsRemindTime = inform.CreateDate;
                if (lastSmsRemindResult.ResponseResult != null)
                {
                    // Server ticks are UTC. Both times are moved to local time so they are
                    // compared in the same zone as inform.CreateDate.
                    smsRemindTime = new DateTime(lastSmsRemindResult.ResponseResult.LastDateTimeTicks, DateTimeKind.Utc);
                    smsRemindTime = smsRemindTime.ToLocalTime();
                }
                DateTime currentDateTime = new DateTime(currentDateTimeTicks, DateTimeKind.Utc);
                currentDateTime = currentDateTime.ToLocalTime();
                TimeSpan currentDateTimeSpan = new TimeSpan(currentDateTime.Ticks);
                TimeSpan smsRemindDateTimeSpan = new TimeSpan(smsRemindTime.Ticks);
                // Duration() makes the gap absolute, so a reminder time ahead of the server clock
                // also counts as elapsed. For example, a gap of 90 minutes against SmsRemindMinute
                // 60 passes.
                TimeSpan subtractTimeSpan = currentDateTimeSpan.Subtract(smsRemindDateTimeSpan).Duration();
                double totalMinutes = subtractTimeSpan.TotalMinutes;
                if  (totalMinutes > smsRemindMinute)
                {
                    // A positive SmsAllowTeacherGroup allows every group. Otherwise teacher groups
                    // are refused and all other group kinds are allowed.
                    if (smsAllowTeacherGroup > 0)
                        return true;
                    else
                        return Lb == (int)XamControls.Utility.EnumLB.Teacher ? false : true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex);
            }
            return false;
        }
    }
}
