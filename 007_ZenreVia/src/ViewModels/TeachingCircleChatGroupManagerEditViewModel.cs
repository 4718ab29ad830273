/*
 * Backs a page for editing one chat group: it loads the group's details, the organizations the
 * user manages and a paged member list, then sends edits, deletions, avatar uploads and member
 * changes to the server. The constructor copies fields from the passed group. It turns on editing
 * and deletion only when the current user owns the group and its Lb is not 5. It also subscribes
 * to app-wide messages that add or remove members from the list. ExecuteLoadDataAsync runs the
 * three loaders in order, and every command or loader that talks to the server first calls
 * WebApi.Init with the current token. Results then update the bound properties, the member list or
 * other subscribers through MessagingCenter.
 */
using System;

using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using System.Linq;

using System.Net;
using System.Threading.Tasks;

using System.IO;


using System.Windows.Input;

using Xamarin.Forms;

using Newtonsoft.Json;

using XamControls2.ApiHelpers;

using ZenreVia.Helpers;
using ZenreVia.Services;
using ZenreVia.Models;
using ZenreVia.CustomControls;



using Plugin.Media;
using Plugin.Media.Abstractions;
using Acr.UserDialogs;


using Rg.Plugins.Popup.Services;


namespace ZenreVia.ViewModels
{
    public class TeachingCircleChatGroupManagerEditViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the resized bytes of the last photo picked in AvatarCommand; the same array feeds
        /// the on-screen image and the upload.
        /// </summary>
        byte[] avatarImageSource;
        /// <summary>
        /// Filled by LoadOrganizationAsync; while it holds any items, a non-refresh load returns
        /// early without calling the server again.
        /// </summary>
        ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();
        /// <summary>
        /// A range collection, so a whole page of members can be appended in one AddRange call.
        /// </summary>
        ObservableRangeCollection<View_Chat_UserInGroup_User> _groupMembersList = new ObservableRangeCollection<View_Chat_UserInGroup_User>();

        /// <summary>
        /// Assigned from outside the view model; LoadGroupInfoAsync and AvatarCommand write its
        /// Source, so it must be set before either runs.
        /// </summary>
        public Image AvatarImage { get; set; }
        /// <summary>
        /// The group passed in at construction; its GroupId and JiguangGroupId are sent with every
        /// group request and key the local avatar cache.
        /// </summary>
        View_Chat_UserInGroup viewChatInGroup;

        /// <summary>
        /// When group is null the constructor returns after setting the title and both flags to
        /// false, so no fields are copied and no message handlers are registered.
        /// </summary>
        public TeachingCircleChatGroupManagerEditViewModel(View_Chat_UserInGroup group)
        {
            Title = "修改组";
            viewChatInGroup = group;

            IsEditEnabled = false;
            IsAllowDelete = false;


            if (group == null)
                return;

            GroupName = group.GroupName;
            Description = group.Description;

            OrganizationKeyCode = group.OwnKey;
            OrganizationLb = (GroupInType)group.Lb;
            OrganizationTitle = group.OwnName;

            // Both flags stay false unless the owner id equals Settings.UserId and Lb is not 5;
            // OrganizationCommand and AvatarCommand check IsEditEnabled and do nothing while it is
            // false.
            if (group.OwnUserId == Settings.UserId && group.Lb != 5)
            {
                IsEditEnabled = true;
                IsAllowDelete = true;
            }


            // Removes the first listed member whose UserId matches the user carried by the
            // message.
            MessagingCenter.Subscribe<App, UserAllInfo_Ext>(Application.Current, "RemoveUserInGroup", async (sender, arg) =>
            {
                var remove = GroupMembersList.FirstOrDefault(m => m.UserId == arg.UserId);
                GroupMembersList.Remove(remove);

                await Task.Delay(500);
            });

            // A null message argument is ignored. Otherwise the member gets its avatar URL the
            // same way paged loads set it and is appended without a check for an existing entry.
            MessagingCenter.Subscribe<App, View_Chat_UserInGroup_User>(Application.Current, "AddUserInGroup", async (sender, arg) =>
            {
                if (arg != null)
                {
                    arg.HeadUrl = Utility.GetAvatarSourceUrl(arg.UserId, 0);
                    GroupMembersList.Add(arg);
                }

                await Task.Delay(500);
            });
        }

        public ObservableCollection<ManagerInOrganization> OrganizationItems { get { return _organizationItems; } }

        public ObservableRangeCollection<View_Chat_UserInGroup_User> GroupMembersList { get { return _groupMembersList; } }

        bool _isEditEnabled;
        public bool IsEditEnabled
        {
            get { return _isEditEnabled; }
            set { SetProperty(ref _isEditEnabled, value); }
        }

        bool _isAllowDelete;
        public bool IsAllowDelete
        {
            get { return _isAllowDelete; }
            set { SetProperty(ref _isAllowDelete, value); }
        }



        string _groupName;
        public string GroupName
        {
            get { return _groupName; }
            set { SetProperty(ref _groupName, value); }
        }

        string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        string _organizationTitle;
        public string OrganizationTitle
        {
            get { return _organizationTitle; }
            set { SetProperty(ref _organizationTitle, value); }
        }

        string _organizationKeyCode;
        public string OrganizationKeyCode
        {
            get { return _organizationKeyCode; }
            set { SetProperty(ref _organizationKeyCode, value); }
        }

        /// <summary>
        /// Set from the group's Lb cast to GroupInType in the constructor, and from the chosen
        /// organization in SelectOrganizerAsync.
        /// </summary>
        GroupInType _organizationLb;
        public GroupInType OrganizationLb
        {
            get { return _organizationLb; }
            set { SetProperty(ref _organizationLb, value); }
        }


        string _avatarSource;
        public string AvatarSource
        {
            get { return _avatarSource; }
            set { SetProperty(ref _avatarSource, value); }
        }

        /// <summary>
        /// Filled from the server's GroupBase result in LoadGroupInfoAsync and sent as 1 or 0 by
        /// SaveCommand.
        /// </summary>
        bool _isNotAudit;
        public bool IsNotAudit
        {
            get { return _isNotAudit; }
            set { SetProperty(ref _isNotAudit, value); }
        }

        /// <summary>
        /// Calls the base load first, because the guards below read state that the base class
        /// keeps.
        /// </summary>
        public override async Task ExecuteLoadDataAsync(bool isrefresh = false)
        {
            await base.ExecuteLoadDataAsync(isrefresh);

            if (IsError || !IsLogin || IsBusy || !IsInline)
                return;

            // For example, on a second visit with three organizations already loaded and isrefresh
            // false, this returns without any request. If the server returned no organizations,
            // Count stays 0 and every visit reloads.
            if (!isrefresh && OrganizationItems.Count > 0)
                return;

            // The busy flag is raised only for a non-refresh load, but it is cleared at the end in
            // both cases.
            if (!isrefresh)
                IsBusy = true;

            // The loaders run one after another: organizations, then the audit flag and avatar,
            // then members.
            await LoadOrganizationAsync();
            await LoadGroupInfoAsync();
            // Passes isrefresh, so on an explicit refresh the paging state is reset here and
            // page 1 is loaded again.
            await LoadGroupMembersAsync(isrefresh);


            IsBusy = false;

        }

        /// <summary>
        /// Each read of the property builds a new Command. Passing false continues from the current
        /// PageNumber, and once IsLoadFinish is set the load returns without a request.
        /// </summary>
        public ICommand LoadMoreDataCommand
        {
            get
            {
                return new Command(async () =>
                {
                    IsBusy = true;
                    
                    await LoadGroupMembersAsync(false);
                    
                    IsBusy = false;
                }, CanExecuteMoreDataCommand);
            }
        }

        public ICommand IsNotAuditCommand
        {
            get
            {
                return new Command(() =>
                {
                    if (!IsEditEnabled)
                        return;
                });
            }
        }

        /// <summary>
        /// Shows one action sheet entry per organization loaded by LoadOrganizationAsync. Picking
        /// one only changes the local fields; SaveCommand does not send them.
        /// </summary>
        public ICommand OrganizationCommand
        {
            get
            {
                return new Command(() =>
                {
                    if (!IsEditEnabled)
                        return;

                    if (OrganizationItems.Count == 0)
                        return;
                    var dialogs = UserDialogs.Instance;


                    // Each Add call captures its own loop item, so the chosen entry passes that
                    // exact organization to SelectOrganizerAsync.
                    var config = new ActionSheetConfig()
                       .SetTitle("请选择")
                       .SetMessage("")
                       .SetUseBottomSheet(false);

                    foreach (var item in OrganizationItems)
                    {
                        config.Add(item.Title, async () => { await SelectOrganizerAsync(item); });

                        config.SetCancel("取消", () =>
                        {

                        });
                    }

                    dialogs.ActionSheet(config);
                });
            }
        }

        /// <summary>
        /// Read and then write storage permissions are checked, and either refusal shows an alert
        /// and stops. The picked photo is resized and shown before the upload; any exception is
        /// only written to the console.
        /// </summary>
        public ICommand AvatarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    if (!IsEditEnabled)
                        return;
                    try
                    {
                        await Task.Delay(0);

                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageRead()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有读取存储的权限.", "确定");
                            return;
                        }

                        if (await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.StorageWrite()) != Xamarin.Essentials.PermissionStatus.Granted)
                        {
                            await ContentPage.DisplayAlert("信息", ":( 你没有写入存储的权限.", "确定");
                            return;
                        }



                        Plugin.Media.Abstractions.MediaFile file = null;

                        file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions { PhotoSize = PhotoSize.Full });
                        if (file == null)
                            return;

                        byte[] imageByteArray;
                        // The photo is copied into a byte array because Utility.ImageResizeToAsync
                        // takes bytes rather than a stream.
                        Stream stream = file.GetStream();
                        using (MemoryStream memStream = new MemoryStream())
                        {
                            stream.CopyTo(memStream);
                            imageByteArray = memStream.ToArray();
                        }

                        avatarImageSource = await Utility.ImageResizeToAsync(imageByteArray, 200, 200);
                        // The lambda opens a fresh MemoryStream over the same array each time the
                        // image source reads it.
                        AvatarImage.Source = ImageSource.FromStream(() => new MemoryStream(avatarImageSource));


                        // The upload is skipped when resizing produced no bytes, so the new
                        // picture is only shown locally.
                        if (avatarImageSource != null && avatarImageSource.Length > 0)
                        {
                           
                            // Stores the bytes against this group's GroupId in the GroupIcon
                            // field, passing the full byte count as the length.
                            var value = await WebApi.StoreBinaryToDatabase(ShareData.AuthHelper.ResourceServer, "BinaryDatabase/StoreBinaryToDatabase", "Chat_Group", "GroupId", viewChatInGroup.GroupId.ToString(),
                              "GroupIcon", 0, avatarImageSource.LongLength, avatarImageSource);
                            // The local cache is written only when the server answers exactly 1.
                            if (value == 1)
                            {
                                // Saved under JiguangGroupId with kind 1, the same key
                                // LoadGroupInfoAsync reads through GetAvatarFileAsync, so the next
                                // load shows this picture.
                                await Utility.SaveAvatarToLocalAsync(viewChatInGroup.JiguangGroupId, 1, avatarImageSource);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }
        }

        /// <summary>
        /// Validation runs before any request: an empty name, a name over 50 characters or a
        /// description over 500 characters stops the save with an alert. A null description passes;
        /// a 50-character name is accepted and a 51-character one is refused.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Task.Delay(200);

                    var dialogs = UserDialogs.Instance;

                    if (string.IsNullOrEmpty(GroupName))
                    {
                        dialogs.Alert("组名不能为空！", "信息", "确定");
                        return;
                    }

                    if (GroupName.Length > 50)
                    {
                        dialogs.Alert("组名不能超过50字！", "信息", "确定");
                        return;
                    }


                    if (Description != null && Description.Length > 500)
                    {
                        dialogs.Alert("描述不能超过50字！", "信息", "确定");
                        return;
                    }

                    var dlg = dialogs.Loading("数据保存中...", null, null, true, MaskType.Black);
                    dlg.Show();


                    // The selected organization fields are not part of the parameters below; only
                    // name, description and the audit flag are sent with the two ids.
                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    var paras = new Dictionary<string, object>();
                    paras.Add("groupId", viewChatInGroup.GroupId);
                    paras.Add("jiguangGroupId", viewChatInGroup.JiguangGroupId);
                    paras.Add("groupName", GroupName);
                    paras.Add("description", Description);
                    paras.Add("isNotAudit", IsNotAudit ? 1 : 0);

                    // Any non-null group in the reply counts as success; the loading dialog is
                    // hidden in both branches before the alert.
                    var response = await WebApi.GetAsync<View_Chat_Group>(ShareData.AuthHelper.ResourceServer, "ChatGroup/Edit", paras);
                    if (response.ResponseResult != null)
                    {
                        dlg.Hide();
                        dialogs.Alert("已经成功更新了组！", "信息", "确定");

                        // Broadcasts the server's updated group to other subscribers; this view
                        // model does not listen for UpdateGroup itself.
                        MessagingCenter.Send<App, View_Chat_Group>(Application.Current as App, "UpdateGroup", response.ResponseResult);
                        await Task.Delay(500);
                    }
                    else
                    {
                        dlg.Hide();
                        dialogs.Alert("提交数据出现了错误！", "信息", "确定");
                    }
                });
            }
        }

        /// <summary>
        /// Nothing is sent unless the user confirms. On success the group is broadcast as deleted,
        /// its Jiguang conversation is removed through the dependency service and this page is
        /// popped.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Task.Delay(200);
                    var dialogs = UserDialogs.Instance;
                    if (await dialogs.ConfirmAsync("删除群组，其下的所有成员解散！你真想删除该群组吗？", "注意", "是", "否") == false)
                        return;


                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    var paras = new Dictionary<string, object>();
                    paras.Add("groupId", viewChatInGroup.GroupId);
                    paras.Add("jiguangGroupId", viewChatInGroup.JiguangGroupId);


                    var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/Delete", paras);


                    // Only a positive number counts as success; zero, a negative value or no value
                    // shows the error alert.
                    var v = response.ResponseResult as int?;

                    if (v != null && v > 0)
                    {
                        MessagingCenter.Send<App, View_Chat_UserInGroup>(Application.Current as App, "DeleteGroup", viewChatInGroup);

                        await Task.Delay(500);


                        DependencyService.Get<IJiguang>().DeleteConversationsGroup(viewChatInGroup.JiguangGroupId);

                        await this.Navigation.PopAsync();
                    }
                    else
                    {
                        dialogs.Alert("删除群组出现了错误，请稍后再试！", "信息", "确定");
                    }
                });
            }
        }

        /// <summary>
        /// Pushes the add-member page for this group through Shell's navigation stack, while
        /// DeleteCommand pops through this.Navigation.
        /// </summary>
        public ICommand AddMemberCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Shell.Current.Navigation.PushAsync(new Pages.TeachingCircleChatGroupManagerAddMemberPage(viewChatInGroup));

                });
            }
        }

        /// <summary>
        /// Builds the join address from Settings.RedirectUrl and the group id, then URL-encodes the
        /// whole address and shows it in a popup with the name and description. For example, group
        /// id 42 gives the path ending in /Circle/AddInGroup/42 before encoding.
        /// </summary>
        public ICommand GetQrCodeCommand
        {
            get
            {
                return new Command(async () =>
                {


                    var url = WebUtility.UrlEncode($"{Settings.RedirectUrl}/Circle/AddInGroup/{viewChatInGroup.GroupId}");
                    var circleTitle = GroupName;
                    var memo = Description;
                    await PopupNavigation.Instance.PushAsync(new Pages.PopupQrPage(url, circleTitle, memo), true);
                });
            }
        }

        /// <summary>
        /// Removes without asking for confirmation. The server is called first, and the member
        /// leaves the local list only after a positive result.
        /// </summary>
        public ICommand RemoveMemberCommand
        {
            get
            {
                return new Command<View_Chat_UserInGroup_User>(async (user) =>
                {
                    if (user == null)
                        return;
                    await Task.Delay(200);
                    var dialogs = UserDialogs.Instance;

                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);


                        var paras = new Dictionary<string, object>();
                        paras.Add("groupId", viewChatInGroup.GroupId);
                        paras.Add("jiguangGroupId", viewChatInGroup.JiguangGroupId);
                        paras.Add("userId", user.UserId);


                        var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", paras);


                        var v = response.ResponseResult as int?;

                        if (v != null && v > 0)
                        {
                            // Matches by UserId, the same key the RemoveUserInGroup message
                            // handler uses.
                            var remove = GroupMembersList.FirstOrDefault(e => e.UserId == user.UserId);
                            if (remove != null)
                                GroupMembersList.Remove(remove);
                        }
                        else
                        {
                            dialogs.Alert("移除所属群出现了错误！", "信息", "确定");
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            }
        }

        /// <summary>
        /// The member is looked up in the loaded list by UserInGroupId; a user not in the list is
        /// ignored without an alert. The request uses that member's own GroupId and UserId.
        /// </summary>
        public ICommand IsManagerCommand
        {
            get
            {
                return new Command<View_Chat_UserInGroup_User>(async (user) =>
                {
                    if (user == null)
                        return;
                    await Task.Delay(200);
                    var dialogs = UserDialogs.Instance;

                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        var member = GroupMembersList.FirstOrDefault(m => m.UserInGroupId == user.UserInGroupId);

                        if (member == null)
                            return;


                        var paras = new Dictionary<string, object>();
                        paras.Add("groupId", member.GroupId);
                        paras.Add("userId", member.UserId);
                        paras.Add("isManager", 1);


                        var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/SetIsManager", paras);


                        var v = response.ResponseResult as int?;

                        if (v != null && v > 0)
                        {
                            // Updates the object passed in by the binding; a failed request leaves
                            // it unchanged and shows no alert.
                            user.IsManager = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            }
        }


        /// <summary>
        /// Same lookup as IsManagerCommand. In addition, it refuses, with an alert, to clear the
        /// manager flag of the member whose UserId equals the group's UserId.
        /// </summary>
        public ICommand RemoveIsManagerCommand
        {
            get
            {
                return new Command<View_Chat_UserInGroup_User>(async (user) =>
                {
                    if (user == null)
                        return;
                    await Task.Delay(200);
                    var dialogs = UserDialogs.Instance;

                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        var member = GroupMembersList.FirstOrDefault(m => m.UserInGroupId == user.UserInGroupId);

                        if (member == null)
                            return;

                        if (member.UserId == viewChatInGroup.UserId)
                        {
                            dialogs.Alert("不能取消群组创建者的管理员权限！", "信息", "确定");
                            return;
                        }

                        var paras = new Dictionary<string, object>();
                        paras.Add("groupId", member.GroupId);
                        paras.Add("userId", member.UserId);
                        paras.Add("isManager", 0);


                        var response = await WebApi.GetAsync<int>(ShareData.AuthHelper.ResourceServer, "ChatGroup/SetIsManager", paras);


                        var v = response.ResponseResult as int?;

                        if (v != null && v > 0)
                        {
                            // Only a positive server result clears the flag on the passed object.
                            user.IsManager = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            }
        }


        /// <summary>
        /// Changes only the view model's organization fields; no request is made here.
        /// </summary>
        async Task SelectOrganizerAsync(ManagerInOrganization organization)
        {
            await Task.Delay(10);

            OrganizationLb = organization.Lb;
            OrganizationKeyCode = organization.KeyCode;
            OrganizationTitle = organization.Title;
        }

        /// <summary>
        /// The list is cleared before the request, so a null reply leaves it empty. Each entry is
        /// copied into a new object holding only Lb, KeyCode and Title.
        /// </summary>
        public async Task LoadOrganizationAsync()
        {
            OrganizationItems.Clear();
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            var response = await WebApi.GetAsync<List<ManagerInOrganization>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetManagerInOrganization");
            if (response.ResponseResult != null)
            {
                foreach (var item in response.ResponseResult)
                    OrganizationItems.Add(new ManagerInOrganization { Lb = item.Lb, KeyCode = item.KeyCode, Title = item.Title });
            }

        }


        /// <summary>
        /// A null GroupBase reply leaves IsNotAudit at its previous value, which is false on first
        /// load.
        /// </summary>
        async Task LoadGroupInfoAsync()
        {
            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

            var paras = new Dictionary<string, object>();
            paras.Add("groupId", viewChatInGroup.GroupId);

            var response = await WebApi.GetAsync<Chat_Group1>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GroupBase", paras);
            if (response.ResponseResult != null)
            {
                IsNotAudit = response.ResponseResult.IsNotAudit;
            }


            // A cached avatar file is shown when one exists; otherwise a gray 40-point icon from
            // the fontawesome resource takes its place.
            var localFileName = await Utility.GetAvatarFileAsync(viewChatInGroup.JiguangGroupId, 1, false);
            if (string.IsNullOrEmpty(localFileName))
            {
                AvatarImage.Source = new FontImageSource()
                {
                    FontFamily = Application.Current.Resources["fontawesome"] as OnPlatform<string>,
                    Glyph = "\uf500",
                    Size = 40,
                    Color = Color.Gray
                };
            }
            else
            {
                AvatarImage.Source = localFileName;
            }
        }


        /// <summary>
        /// Pages through the members using PageNumber, PageSize and IsLoadFinish from the base
        /// class. A refresh first clears the selection, the finish flag, the page number and the
        /// list, so page 1 is fetched into an empty list.
        /// </summary>
        public async Task LoadGroupMembersAsync(bool isrefresh = false)
        {
            if (!IsInline)
                return;

            await Task.Delay(0);


            try
            {

                if (isrefresh)
                {
                    CurrentSelectedItem = null;
                    IsLoadFinish = false;
                    PageNumber = 1;
                    GroupMembersList.Clear();
                }

                // Once the last page is seen, later non-refresh calls return here without a
                // request.
                if (IsLoadFinish)
                    return;

                LoadStatus = CollectionLoadStatus.StartLoading;

                WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                var paras = new Dictionary<string, object>();
                paras.Add("groupId", viewChatInGroup.GroupId);
                paras.Add("pagesize", PageSize);
                paras.Add("page", PageNumber);

                var response = await WebApi.GetAsync<List<View_Chat_UserInGroup_User>>(ShareData.AuthHelper.ResourceServer, "ChatGroup/GetGroupUsers", paras);
                if (response.ResponseResult != null)
                {
                    PageNumber++;
                    // For example, with a PageSize of 20: page 1 returning 20 moves PageNumber to
                    // 2 and keeps loading open, and page 2 returning 7 moves it to 3 and sets
                    // IsLoadFinish. With exactly 40 members, page 3 returns 0 and ends the paging.
                    IsLoadFinish = response.ResponseResult.Count < PageSize;

                    foreach (var item in response.ResponseResult)
                    {
                        // Avatar URLs are filled in before the page is appended, so members appear
                        // with their pictures already set.
                        item.HeadUrl = Utility.GetAvatarSourceUrl(item.UserId, 0);
                    }

                    // A null reply appends nothing and leaves PageNumber unchanged, so the next
                    // call asks for the same page.
                    GroupMembersList.AddRange(response.ResponseResult, NotifyCollectionChangedAction.Add);
                }

                await Task.Delay(100);
                // This is not reached when an exception is thrown, so the catch resets LoadStatus;
                // PageNumber advances only when a page comes back, so a failed page is retried.
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                LoadStatus = CollectionLoadStatus.AlreadyLoaded;
            }
        }

    }
}
