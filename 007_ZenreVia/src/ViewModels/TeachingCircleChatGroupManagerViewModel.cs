/*
 * Shows the chat groups the signed-in user owns, sorted into titled sections (ChatGroupGroup)
 * keyed by each group's OwnName. LoadGroupAsync fetches the user's groups once, keeps those whose
 * OwnUserId matches Settings.UserId, and builds sections in a fixed order: institution,
 * department, parent-class or class, then own. After that first load, the AddGroup, UpdateGroup
 * and DeleteGroup messages, sent with App as sender, change GroupItems in place instead of
 * fetching again. The add and edit commands only open pages, and their results come back through
 * those messages.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the sections bound to the view; the message handlers and LoadGroupAsync both
        /// change this same instance.
        /// </summary>
        private ObservableRangeCollection<ChatGroupGroup> _groupItems = new ObservableRangeCollection<ChatGroupGroup>();
        public TeachingCircleChatGroupManagerViewModel()
        {
            Title = "群组管理";

            //订阅群组管理添加完成后的消息，进行数据刷新
            MessagingCenter.Subscribe<App, View_Chat_UserInGroup>(Application.Current, "AddGroup", async (sender, arg) =>
            {
                var group = GroupItems.FirstOrDefault(m => m.GroupGroupName == arg.OwnName);
                if (group == null)
                {
                    group = new ChatGroupGroup();
                    group.GroupGroupName = arg.OwnName;

                    arg.HeadUrl = Utility.GetAvatarSourceUrl(arg.JiguangGroupId, (int)ChatType.Group);
                    group.Add(arg);

                    GroupItems.Add(group);
                }
                else
                {
                    arg.GroupName = arg.GroupName;
                    arg.HeadUrl = Utility.GetAvatarSourceUrl(arg.JiguangGroupId, (int)ChatType.Group);
                    group.Add(arg);
                }

                // The delay runs after the collection has already changed, so it does not hold
                // back the update.
                await Task.Delay(500);
                return;
            });

            //订阅群组管理更新完成后的消息，进行数据刷新
            MessagingCenter.Subscribe<App, View_Chat_Group>(Application.Current, "UpdateGroup", async (sender, arg) =>
            {
                var group = GroupItems.FirstOrDefault(m => m.GroupGroupName == arg.OwnName);
                var groupUser = group?.FirstOrDefault(m => m.GroupId == arg.GroupId);
                if (groupUser != null)
                {
                    groupUser.GroupName = arg.GroupName;
                    groupUser.Description = arg.Description;
                    groupUser.HeadUrl = Utility.GetAvatarSourceUrl(groupUser.JiguangGroupId, (int)ChatType.Group);
                }

                await Task.Delay(500);
                return;
            });

            //订阅群组管理删除完成后的消息，进行数据刷新
            MessagingCenter.Subscribe<App, View_Chat_UserInGroup>(Application.Current, "DeleteGroup", async (sender, arg) =>
            {
                var group = GroupItems.FirstOrDefault(m => m.GroupGroupName == arg.OwnName);
                if (group != null)
                {
                    var groupUser = group?.FirstOrDefault(m => m.GroupId == arg.GroupId);
                    if (groupUser != null)
                    {
                        group.Remove(groupUser);
                    }

                    if (group.Count==0)
                    {
                        GroupItems.Remove(group);
                    }
                }

                await Task.Delay(500);
                return;
            });
        }

        public ObservableRangeCollection<ChatGroupGroup> GroupItems
        {
            get => _groupItems;
            set => SetProperty(ref _groupItems, value);
        }

        /// <summary>
        /// Each read of this property builds a new Command; the add page reports its result through
        /// the AddGroup message.
        /// </summary>
        public ICommand AddGroupCommand => new Command(async () =>
        {
            await Shell.Current.Navigation.PushAsync(new TeachingCircleChatGroupManagerAddPage());
        });

        public ICommand EditGroupCommand => new Command<View_Chat_UserInGroup>(async (View_Chat_UserInGroup o) =>
        {
            if (o == null)
            {
                return;
            }

            // Records the item being edited before navigating, so it is known while the edit page
            // is open.
            CurrentSelectedItem = o;

            await Shell.Current.Navigation.PushAsync(new TeachingCircleChatGroupManagerEditPage(o));
        });

        /// <summary>
        /// Loads only when the base checks pass and nothing else is loading; without a refresh, an
        /// already filled list is kept as it is.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline)
            {
                return;
            }

            if (!IsInline)
            {
                isrefresh = false;
            }

            if (!isrefresh && GroupItems.Count > 0)
            {
                return;
            }

            // IsBusy stays true for the whole load, so a second call that arrives meanwhile
            // returns at the guard above.
            IsBusy = true;

            await LoadGroupAsync(isrefresh);

            IsBusy = false;
        }

        public async Task LoadGroupAsync(bool isrefresh = false)
        {
            LoadStatus = CustomControls.CollectionLoadStatus.StartLoading;

            try
            {
                if (!isrefresh && GroupItems.Count > 0)
                {
                    return;
                }

                List<ChatGroupGroup> groupList = new List<ChatGroupGroup>();

                // The API client is set up with the current token before every request.
                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                var parameters = new Dictionary<string, object>()
                {
                    { "isVisible", true},
                };
                ApiResponse<List<View_Chat_UserInGroup>> response = await WebApi.GetAsync<List<View_Chat_UserInGroup>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetUserInGroups", parameters);
                // A null result leaves GroupItems as it was.
                if (response.ResponseResult == null) { return; }

                // Only groups owned by the current user are kept; each gets a display title such
                // as "Maths(32)" from its GroupName and MemberCount.
                List<View_Chat_UserInGroup> admindescendlist = response.ResponseResult.Where(m => m.OwnUserId == Settings.UserId).ToList();

                foreach (View_Chat_UserInGroup v in admindescendlist)
                {
                    v.Title = $"{v.GroupName}({v.MemberCount})";
                    v.HeadUrl = Utility.GetAvatarSourceUrl(v.JiguangGroupId, (int)ChatType.Group);
                }

                // All institution groups share one section, titled with the OwnName of the first
                // of them.
                List<View_Chat_UserInGroup> schoolRoleItems = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.Institution);
                ChatGroupGroup groupschoolRole;
                if (schoolRoleItems.Count > 0)
                {
                    groupschoolRole = new ChatGroupGroup(schoolRoleItems[0].OwnName, schoolRoleItems);
                    groupList.Add(groupschoolRole);
                }

                List<View_Chat_UserInGroup> schoolDepartmentItems = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.Department);
                if (schoolDepartmentItems.Count > 0)
                {
                    // Department groups are merged by OwnName into any existing section, including
                    // the institution section if its title is the same.
                    foreach (View_Chat_UserInGroup item in schoolDepartmentItems)
                    {
                        ChatGroupGroup group = groupList.FirstOrDefault(m => m.GroupGroupName == item.OwnName);
                        if (group == null)
                        {
                            ChatGroupGroup newgroupdepartment = new ChatGroupGroup(item.OwnName, new List<View_Chat_UserInGroup>() { item });
                            groupList.Add(newgroupdepartment);
                        }
                        else
                        {
                            group.Add(item);
                        }
                    }
                }

                // When parent-class groups exist, each gets its own section: the parent group
                // first, then the class groups with the same OwnKey. For example, a parent with
                // OwnKey 5 collects class groups with OwnKey 5, and a class group with OwnKey 7
                // and no matching parent appears in no section.
                List<View_Chat_UserInGroup> parentClassItems = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.ParentClass);
                if (parentClassItems.Count > 0)
                {
                    foreach (View_Chat_UserInGroup lg in parentClassItems)
                    {
                        List<View_Chat_UserInGroup> linegroups = new List<View_Chat_UserInGroup>();
                        linegroups.Add(lg);

                        List<View_Chat_UserInGroup> gplist = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.Class && m.OwnKey == lg.OwnKey);

                        linegroups.AddRange(gplist);

                        ChatGroupGroup groupClass = new ChatGroupGroup(lg.OwnName, linegroups);
                        groupList.Add(groupClass);
                    }
                }
                else
                {
                    // Without parent-class groups, class groups are grouped by OwnName, just as
                    // department groups are.
                    List<View_Chat_UserInGroup> classItems = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.Class);
                    if (classItems.Count > 0)
                    {
                        foreach (View_Chat_UserInGroup item in classItems)
                        {
                            ChatGroupGroup group = groupList.FirstOrDefault(m => m.GroupGroupName == item.OwnName);
                            if (group == null)
                            {
                                ChatGroupGroup newgroupdepartment = new ChatGroupGroup(item.OwnName, new List<View_Chat_UserInGroup>() { item });
                                groupList.Add(newgroupdepartment);
                            }
                            else
                            {
                                group.Add(item);
                            }
                        }
                    }

                }

                // Own groups form one final section titled with the first item's OwnName.
                List<View_Chat_UserInGroup> parentOwnItems = admindescendlist.FindAll(m => m.Lb == (int)ChatGroupFor.Own);
                if (parentOwnItems.Count > 0)
                {
                    ChatGroupGroup groupOwn = new ChatGroupGroup(parentOwnItems[0].OwnName, parentOwnItems);
                    groupList.Add(groupOwn);
                }

                // ReplaceRange swaps the whole list in one update; an empty result keeps the
                // previous sections.
                if (groupList.Count > 0)
                {
                    await Task.Delay(500);
                    GroupItems.ReplaceRange(groupList);
                }

                await Task.Delay(200);

                LoadStatus = CustomControls.CollectionLoadStatus.AlreadyLoaded;

            }
            catch (Exception her)
            {
                Console.WriteLine(her);
            }
        }
    }
}
