/*
 * Lists the members of one chat group (the ChatTo given to the constructor) one page at a time,
 * with an optional name filter, and opens a one-to-one chat with a chosen member.
 * ExecuteLoadDataAsync and LoadMoreDataCommand call LoadUsersAsync, which requests the page in
 * PageNumber and appends it to UserList; SearcherCommand sets SearchText and reloads from page
 * one. PageNumber, IsLoadFinish and SearchText are shared across these calls, so the filter set by
 * a search also applies to every page loaded after it.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Acr.UserDialogs;
using Nito.AsyncEx;
using ZenreVia.Helpers;
using ZenreVia.CustomControls;
using ZenreVia.Models;
using XamControls2.Models;
using XamControls2.ApiHelpers;
using Newtonsoft.Json;
using System.Web;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupMemberViewModel : BaseViewModel
    {
        /// <summary>
        /// Its Id is sent as the group id on every member request.
        /// </summary>
        private ChatTo _chatTo;//当前群组
        private IUserDialogs _dialogs = UserDialogs.Instance;
        public ObservableRangeCollection<View_Chat_UserInGroup_User> UserList { get; } = new ObservableRangeCollection<View_Chat_UserInGroup_User>();


        public TeachingCircleChatGroupMemberViewModel(ChatTo chatTo)
        {
            Title = $"{chatTo.Name} 成员";
            _chatTo = chatTo;
        }

        string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }

            //当前群组为空，直接退出
            if (!isrefresh && _chatTo == null)
            {
                return;
            }

            // Only a non-refresh load sets IsBusy, but IsBusy is cleared afterwards in either
            // case.
            if (!isrefresh)
            {
                IsBusy = true;//避免客户端应用重复请求
            }

            await LoadUsersAsync(isrefresh);

            IsBusy = false;
        }

        /// <summary>
        /// Appends the next page; whether it may run is decided by CanExecuteMoreDataCommand.
        /// </summary>
        public ICommand LoadMoreDataCommand => new Command(async () =>
        {
            IsBusy = true;
            await LoadUsersAsync();
            IsBusy = false;

        }, () => CanExecuteMoreDataCommand());

        public ICommand SearcherCommand => new Command<object>(async (o) =>
        {
            string keyword = o?.ToString();

            // A blank keyword clears SearchText and reloads the full member list.
            if (string.IsNullOrWhiteSpace(keyword))
            {
                keyword = null;
            }

            IsBusy = true;
            SearchText = keyword;
            await LoadUsersAsync(true);

            IsBusy = false;
        });

        /// <summary>
        /// Does nothing for a null member or for the signed-in user.
        /// </summary>
        public ICommand ChatCommand => new Command<View_Chat_UserInGroup_User>(async (View_Chat_UserInGroup_User friend) =>
        {
            if (friend == null || friend.UserId == Settings.UserId) { return; }

            try
            {
                // The setting checked depends on the user's role and the member's Lb value:
                // teachers are checked against the teacher-to-student and teacher-to-teacher
                // settings, and everyone else against the teacher-to-student and
                // student-to-student settings.
                if (Utility.IsInRole("Teacher"))
                {
                    if (Settings.AllowChatTeacherToStudent == (int)SwitchValue.OFF && friend.Lb == "学生")
                    {
                        _dialogs.Alert("抱歉！你的权限暂不允许创建老师与学生的会话！", "信息", "确定");

                        return;
                    }

                    if (Settings.AllowChatTeacherToTeacher == (int)SwitchValue.OFF && friend.Lb == "老师")
                    {
                        _dialogs.Alert("抱歉！你的权限暂不允许创建老师与老师！", "信息", "确定");

                        return;
                    }
                }
                else
                {
                    if (Settings.AllowChatTeacherToStudent == (int)SwitchValue.OFF && friend.Lb == "老师")
                    {
                        _dialogs.Alert("抱歉！你的权限暂不允许创建学生与老师的会话！", "信息", "确定");

                        return;
                    }

                    if (Settings.AllowChatStudentToStudent == (int)SwitchValue.OFF && friend.Lb == "学生")
                    {
                        _dialogs.Alert("抱歉！你的权限暂不允许创建学生与学生的会话！", "信息", "确定");

                        return;
                    }
                }

                // Pops the member page first, then navigates from the resulting location to the
                // chat page, passing the ChatTo as URL-encoded JSON in the chatTo query parameter.
                await Shell.Current.Navigation.PopAsync();

                var convers = JsonConvert.SerializeObject(new ChatTo() { Id = friend.UserId, Name = friend.Name, ConversationType = ChatType.Single });
                var currentstate = Shell.Current.CurrentState;
                await Shell.Current.GoToAsync($"{currentstate.Location}/TeachingCircleChatPage?chatTo={HttpUtility.UrlEncode(convers)}");
            }
            catch (Exception errr)
            {
                Console.WriteLine(errr);
            }
        });

        /// <summary>
        /// A refresh clears the selection, the list and the finished flag and restarts at page 1.
        /// Each successful page moves PageNumber forward and marks the list finished when fewer
        /// than PageSize rows come back: with PageSize 20, a page of 20 rows continues to page 2,
        /// while 7 rows ends the paging.
        /// </summary>
        public async Task LoadUsersAsync(bool isrefresh = false)
        {
            if (!IsInline)
            {
                return;
            }
            await Task.Delay(0);

            try
            {
                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    UserList.Clear();
                }
                if (IsLoadFinish)
                {
                    return;
                }

                LoadStatus = CollectionLoadStatus.StartLoading;

                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var parameters = new Dictionary<string, object>()
                {
                    { "jiguangGroupId", _chatTo.Id},
                    { "nameLike", SearchText }, 
                    {  "pagesize", PageSize },
                    {  "page", PageNumber}
                };

                ApiResponse<List<View_Chat_UserInGroup_User>> response = await WebApi.GetAsync<List<View_Chat_UserInGroup_User>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetGroupUsers", parameters);

                // On a null result PageNumber stays the same, so the next call asks for the same
                // page again.
                if (response.ResponseResult != null)
                {
                    IsLoadFinish = response.ResponseResult.Count < PageSize;//是否加载完成
                    PageNumber++;
                    foreach (View_Chat_UserInGroup_User user in response.ResponseResult)
                    {
                        user.HeadUrl = Utility.GetAvatarSourceUrl(user.UserId, (int)ChatType.Single);
                    }

                    UserList.AddRange(response.ResponseResult, System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                }

                await Task.Delay(100);

                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
            catch (Exception e)
            {
                // On failure the spinner is stopped and a retry toast is shown; since PageNumber
                // has not moved, loading more retries the same page.
                Console.WriteLine(e);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
                _dialogs.Toast("加载失败，请重试");
            }
        }
    }
}
