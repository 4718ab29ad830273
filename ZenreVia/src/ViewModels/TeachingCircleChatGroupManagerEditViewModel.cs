/*
 * Backs the page for editing an existing chat group: its name, description, review flag and icon,
 * its member list, the members' manager flags and the deletion of the group. ExecuteLoadData,
 * reached through CheckRefresh until one load has finished, reads the group's IsNotAudit flag from
 * ChatGroup/GroupBase and then fills GroupMembersList page by page through LoadGroupMembers and
 * LoadData. Member actions find the row by id and call a ChatGroup endpoint. They change the local
 * row only when the server returns a positive count. SaveCommand sends the edited fields and then
 * uploads any icon that AvatarCommand picked and stored in resizedImage. Save and delete announce
 * the result over MessagingCenter and pop the page.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Net;
using Xamarin.Forms;
using XamControls.Helpers;
using XamControls;
using ZenreVia.Models;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using Plugin.Media.Abstractions;
using Plugin.Media;
using Rg.Plugins.Popup.Extensions;
using ZenreVia.Services;
using Acr.UserDialogs;
using Plugin.Permissions.Abstractions;
using Xamarin.Essentials;
using System.Linq;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// Takes the group to edit in its constructor and keeps it in ViewChatGroup. Its GroupId,
    /// JiguangGroupId and UserId feed every request and the checks that protect that user.
    /// </summary>
    public class TeachingCircleChatGroupManagerEditViewModel : BaseViewModel
    {
        #region fields

        /// <summary>
        /// The app-wide DataModel, captured in the constructor. Its HasChanged flag is cleared
        /// after each completed ExecuteLoadData.
        /// </summary>
        private DataModel dataModel;
        /// <summary>
        /// Bytes of the icon picked through AvatarCommand, after resizing. Null until a picture is
        /// chosen. SaveCommand uploads it only when it is non-null and non-empty.
        /// </summary>
        private byte[] resizedImage;
        /// <summary>
        /// Set by LoadData when a page comes back shorter than pageSize. While it is false,
        /// LoadGroupMembers keeps a placeholder row with UserInGroupId -1 at the end of the list.
        /// </summary>
        private bool isLoadFinish;
        /// <summary>
        /// Stops LoadGroupMembers from starting a second load while one is still awaiting the
        /// server.
        /// </summary>
        private bool isLoading;
        private bool _isEditEnabled;
        private bool _isAllowDelete;
        private string _groupName;
        private string _description;
        private string _organizationTitle;
        private string _organizationKeyCode;
        private GroupInType _organizationLb;
        private bool _organizationVisible;
        private bool _isEdit;
        private bool _isNotAudit;
        private string _avatarSource;
        private bool _isMoreBusy;

        private ICommand _loadMoreCommand;
        private ICommand _isManagerCommand;
        private ICommand _removeIsManagerCommand;
        private ICommand _addMemberCommand;
        private ICommand _removeCommand;
        private ICommand _avatarCommand;
        private ICommand _saveCommand;
        private ICommand _deleteCommand;
        private ICommand _getQRCodeCommand;
        private ICommand _closeCommand;
        private ICommand _organizationCommand;
        #endregion

        #region properties
        /// <summary>
        /// Set once ExecuteLoadData has finished. CheckRefresh loads only while it is false.
        /// </summary>
        public bool FirstLoad { get; set; }
        /// <summary>
        /// Image control whose Source AvatarCommand replaces with the resized picture. It must be
        /// assigned before that command runs.
        /// </summary>
        public ImageTap AvatarImage { get; set; }
        public View_Chat_Group ViewChatGroup { get; set; }

        /// <summary>
        /// Members per request, sent as pagesize. LoadData compares the returned count with it.
        /// </summary>
        private int pageSize = 20;
        /// <summary>
        /// Next page to request, starting at 1. LoadData increments it after each non-null reply,
        /// and a refresh resets it to 1.
        /// </summary>
        private int page = 1;

        /// <summary>
        /// Filled by LoadOrganizationAsync. OrganizationCommand and CloseCommand only toggle its
        /// visibility.
        /// </summary>
        private ObservableCollection<ManagerInOrganization> _organizationItems = new ObservableCollection<ManagerInOrganization>();

        public ObservableCollection<ManagerInOrganization> OrganizationItems
        {
            get
            {
                return _organizationItems;
            }
            set
            {
                SetProperty(ref _organizationItems, value);
            }
        }


        public bool IsEditEnabled
        {
            get { return _isEditEnabled; }
            set
            {
                SetProperty(ref _isEditEnabled, value);
                OnPropertyChanged(nameof(IsEditEnabled));
            }
        }

        public bool IsAllowDelete
        {
            get { return _isAllowDelete; }
            set
            {
                SetProperty(ref _isAllowDelete, value);
                OnPropertyChanged(nameof(IsAllowDelete));
            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set
            {
                SetProperty(ref _groupName, value);
                OnPropertyChanged(nameof(GroupName));
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(Description));
            }
        }

        public string OrganizationTitle
        {
            get { return _organizationTitle; }
            set
            {
                SetProperty(ref _organizationTitle, value);
                OnPropertyChanged(nameof(OrganizationTitle));
            }
        }

        public string OrganizationKeyCode
        {
            get { return _organizationKeyCode; }
            set
            {
                SetProperty(ref _organizationKeyCode, value);
                OnPropertyChanged(nameof(OrganizationKeyCode));
            }
        }

        public GroupInType OrganizationLb
        {
            get { return _organizationLb; }
            set
            {
                SetProperty(ref _organizationLb, value);
                OnPropertyChanged(nameof(OrganizationLb));
            }
        }

        public bool OrganizationVisible
        {
            get { return _organizationVisible; }
            set
            {
                SetProperty(ref _organizationVisible, value);
                OnPropertyChanged(nameof(OrganizationVisible));
            }
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set
            {
                SetProperty(ref _isEdit, value);
                OnPropertyChanged(nameof(IsEdit));
            }
        }

        /// <summary>
        /// Loaded from ChatGroup/GroupBase and sent by SaveCommand as isNotAudit 1 or 0.
        /// </summary>
        public bool IsNotAudit
        {
            get
            {
                return _isNotAudit;
            }
            set
            {
                SetProperty(ref _isNotAudit, value);
            }
        }
        public string AvatarSource
        {
            get { return _avatarSource; }
            set
            {
                SetProperty(ref _avatarSource, value);
                OnPropertyChanged(nameof(AvatarSource));
            }
        }

        /// <summary>
        /// True while ExecuteLoadMoreCommand runs. CanExecuteLoadMoreCommand returns false while
        /// this or IsBusy is set.
        /// </summary>
        public bool IsMoreBusy
        {
            get
            {
                return _isMoreBusy;
            }
            set
            {
                SetProperty(ref _isMoreBusy, value);
            }
        }


        #region collections
        /// <summary>
        /// Members shown by the page. The list may end with a placeholder row whose UserInGroupId
        /// is -1. That row marks that more pages remain, and it is the only row for which
        /// CanExecuteLoadMoreCommand returns true.
        /// </summary>
        readonly ObservableRangeCollection<view_Chat_UserInGroup_User> _groupMembersList = new ObservableRangeCollection<view_Chat_UserInGroup_User>();
        public ObservableRangeCollection<view_Chat_UserInGroup_User> GroupMembersList
        {
            get { return _groupMembersList; }
        }

 
        #endregion
        #endregion

        #region commands

        /// <summary>
        /// Created on first read and reused afterwards. The row it receives is checked by
        /// CanExecuteLoadMoreCommand.
        /// </summary>
        public ICommand LoadMoreCommand
        {
            get
            {
                return _loadMoreCommand ?? (_loadMoreCommand = new Command<view_Chat_UserInGroup_User>(async (e) => { await ExecuteLoadMoreCommand(e); }, CanExecuteLoadMoreCommand));
            }
        }

        public bool CanExecuteRefreshCommand()
        {
            return (!IsMoreBusy && !IsBusy);
        }


        /// <summary>
        /// Returns true only for the placeholder row, and only when the list is non-empty and no
        /// load is running. A null item or an empty list returns false first, so item is never
        /// dereferenced when null.
        /// </summary>
        public bool CanExecuteLoadMoreCommand(view_Chat_UserInGroup_User item)
        {
            if (_groupMembersList == null || _groupMembersList.Count == 0 || item == null)
            {
                return false;
            }

            return !IsBusy && !IsMoreBusy && _groupMembersList.Count != 0 && item.UserInGroupId == -1;
        }


 
        /// <summary>
        /// Loads the next page by calling LoadGroupMembers without refresh. That call removes the
        /// placeholder, appends the page and adds a new placeholder if more remain.
        /// </summary>
        public async Task ExecuteLoadMoreCommand(view_Chat_UserInGroup_User item)
        {
            IsMoreBusy = true;

            await Task.Delay(0);

            await LoadGroupMembers();
            // LoadGroupMembers catches its own exceptions, so this reset is also reached after a
            // failed request.
            IsMoreBusy = false;

        }

        /// <summary>
        /// Makes a member a manager. The bound parameter is the row's UserInGroupId as a long. The
        /// request uses that row's GroupId and UserId with isManager 1.
        /// </summary>
        public ICommand IsManagerCommand
        {
            get
            {
                return _isManagerCommand ?? (_isManagerCommand = new Command<long>(async (userInGroupId) =>
                {
                    // Shows a blocking loading mask. Every exit below hides it: row not found,
                    // finished request, or exception.
                    var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {
                        var member = this.GroupMembersList.FirstOrDefault((m) => m.UserInGroupId == userInGroupId);
                        if (member == null)
                        {
                            // The loading dialog is hidden before returning when the row is not found.
                            dlg.Hide();
                            return;
                        }
                        // The API helper is initialised with the current access token and resource
                        // server before each request, as every request in this class does.
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                        var param = new Dictionary<string, object>() {
                                { "groupId", member.GroupId},
                                { "userId", member.UserId},
                                { "isManager", 1}
                            };


                        var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/SetIsManager", param);
                        // SetIsManager replies with an int. Only a positive value updates the row;
                        // zero or less leaves the local flag unchanged and shows no message.
                        if (response.ResponseResult > 0)
                        {
                            member.IsManager = true;
                        }
                        dlg.Hide();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        dlg.Hide();
                    }
                }));
            }
        }

        /// <summary>
        /// Same flow as IsManagerCommand with isManager 0, except that a row whose UserId equals
        /// ViewChatGroup.UserId is refused with an alert before any request.
        /// </summary>
        public ICommand RemoveIsManagerCommand
        {
            get
            {
                return _removeIsManagerCommand ?? (_removeIsManagerCommand = new Command<long>(async (userInGroupId) =>
                {
                    var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                    dlg.Show();
                    try
                    {
                        var member = this.GroupMembersList.FirstOrDefault((m) => m.UserInGroupId == userInGroupId);
                        if (member == null)
                        {
                            dlg.Hide();
                            return;
                        }
                        
                        // Checked before the request, so that user's manager flag is never cleared
                        // from this command.
                        if (member.UserId==ViewChatGroup.UserId)
                        {
                            dlg.Hide();
                            await ContentPage.DisplayAlert("信息", "不能取消群组创建者的管理员权限！", "确定");
                            return;
                        }
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                        var param = new Dictionary<string, object>() {
                                { "groupId", member.GroupId},
                                { "userId", member.UserId},
                                { "isManager", 0}
                            };
                            

                        var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/SetIsManager", param);
                        if (response.ResponseResult > 0)
                        {
                            member.IsManager = false;
                        }
                        dlg.Hide();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        dlg.Hide();
                    }
                }));
            }
        }
 

        public ICommand AddMemberCommand
        {
            get
            {
                return _addMemberCommand ?? (_addMemberCommand = new Command(async () =>
                {
                    await ContentPage.Navigation.PushAsync(new TeachingCircleChatGroupManagerAddMemberPage(ViewChatGroup));
                }));
            }
        }


        /// <summary>
        /// Removes a member by UserId, bound as an int, unlike the manager commands, which take
        /// UserInGroupId as a long. The request carries the group's GroupId and JiguangGroupId. The
        /// row leaves GroupMembersList only after a positive reply; a reply of zero or less shows
        /// an error alert instead.
        /// </summary>
        public ICommand RemoveCommand
        {
            get
            {
                return _removeCommand ?? (_removeCommand = new Command<int>(async (userId) =>
               {
                   // This check runs before the loading mask is shown, so this early return has no
                   // mask to hide.
                   if (userId == ViewChatGroup.UserId)
                   {
                       await ContentPage.DisplayAlert("信息", "不能移除群组创建者！", "确定");
                       return;
                   }
                   var dlg = UserDialogs.Instance.Loading("处理中...", null, null, true, MaskType.Black);
                   dlg.Show();
                   try
                   {
                       WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                       var param = new Dictionary<string, object>() {
                                { "groupId", ViewChatGroup.GroupId},
                                { "jiguangGroupId",ViewChatGroup.JiguangGroupId},
                                { "userId", userId},
                                                                                                                };

                       var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/RemoveUserInGroup", param);
                       if (response.ResponseResult > 0)
                       {
                          // Looked up by UserId after the reply. If no row matches, the list is
                          // left as it is.
                          var member= this.GroupMembersList.FirstOrDefault((e)=>e.UserId==userId);
                           if (member != null)
                           {
                               this.GroupMembersList.Remove(member);
                           }
                           dlg.Hide();
                           return;
                       }

                       dlg.Hide();
                       await ContentPage.DisplayAlert("信息", "移除所属群出现了错误！", "确定");
                   }
                   catch (Exception e)
                   {
                       dlg.Hide();
                       Console.WriteLine(e);
                   }
               }));
            }
        }

        /// <summary>
        /// Lets the user pick a photo when IsEditEnabled is true, then resizes and previews it.
        /// Nothing is sent to the server here; the bytes wait in resizedImage until SaveCommand
        /// runs.
        /// </summary>
        public ICommand AvatarCommand
        {
            get
            {
                return _avatarCommand ?? (_avatarCommand = new Command(async () =>
                {
                    if (!IsEditEnabled)
                        return;
                    await Task.Delay(0);

                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                    // Storage permission is checked first, then photo-picking support. If either
                    // fails, an alert is shown and the command stops.
                    var hasStorage = await Utility.HasRequestPermissionsAsync(Permission.Storage);
                    if (!hasStorage)
                    {
                        await ContentPage.DisplayAlert("信息", ":( 你没有访问存储的权限.", "确定");
                        return;
                    }

                    if (!CrossMedia.Current.IsPickPhotoSupported)
                    {
                        await ContentPage.DisplayAlert("不支持相册", ":( 你没有访问相册的权限.", "确定");
                        return;
                    }

                    var mediaOptions = new PickMediaOptions()
                    {
                        PhotoSize = PhotoSize.Full
                    };

                    // Null when the user cancels the picker, which ends the command without
                    // touching resizedImage or the preview.
                    var selectedImageFile = await CrossMedia.Current.PickPhotoAsync(mediaOptions);

                    if (selectedImageFile == null)
                    {
                        return;
                    }

                    Stream stream = selectedImageFile.GetStream();

                    byte[] byteArray;

                    // Copies the picked file into memory so the whole picture reaches the resizer
                    // as one byte array.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        stream.CopyTo(memoryStream);
                        byteArray = memoryStream.ToArray();
                    }

                    // The result replaces any earlier pick, so only the last chosen picture is
                    // uploaded on save.
                    resizedImage = await ImageResizer.ResizeImage(byteArray, 200, 0);

                    // A null or empty result leaves the preview unchanged, and SaveCommand then
                    // uploads nothing.
                    if (resizedImage != null && resizedImage.Length > 0)
                    {
                        // FromStream takes a factory. Each call wraps the current resizedImage in
                        // a new MemoryStream, so the image can be read more than once.
                        AvatarImage.Source = ImageSource.FromStream(() =>
                        {
                            var memoryStream = new MemoryStream(resizedImage);

                            return memoryStream;
                        });
                    }

                }));
            }
        }

        /// <summary>
        /// Checks GroupName and OrganizationTitle, sends the edit to ChatGroup/Edit, then uploads
        /// the new icon if one was picked.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new Command(async () =>
                 {
                     await Task.Delay(0);

                     if (string.IsNullOrEmpty(GroupName))
                     {
                         await ContentPage.DisplayAlert("信息", "组名不能为空！", "确定");
                         return;
                     }
                     // OrganizationTitle is not among the parameters sent, but saving is refused
                     // until it has a value. LoadOrganizationAsync, for example, sets it from the
                     // first organization returned.
                     if (string.IsNullOrEmpty(OrganizationTitle))
                     {
                         await ContentPage.DisplayAlert("信息", "所属单位不能为空！", "确定");
                         return;
                     }

                     // IsEdit is false while a save is running (after the checks, so a refused
                     // form can be corrected) and is set back to true on the paths that reach the end.
                     IsEdit = false;
                     var dlg = UserDialogs.Instance.Loading("数据保存中...", null, null, true, MaskType.Black);
                     dlg.Show();
                     WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                     // Description is not checked and may be empty. IsNotAudit is converted to 1
                     // or 0.
                     var param = new Dictionary<string, object>() {
                                { "groupId", ViewChatGroup.GroupId},
                                { "jiguangGroupId", ViewChatGroup.JiguangGroupId},
                                { "groupName", GroupName},
                                { "description",Description},
                                {"isNotAudit",  IsNotAudit ? 1 :0},
                            };

                     // The reply is the updated group. A null result takes the error branch, and
                     // no icon upload is attempted.
                     var result = await WebApi.GetAsync<View_Chat_Group>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/Edit", param);

                     if (result.ResponseResult != null)
                     {
                         if (resizedImage != null && resizedImage.Length > 0)
                         {
                             // The upload runs after the edit so the key value comes from the
                             // returned group's GroupId. It passes table, key column, key value
                             // and field names together with the resized bytes and their length.
                             var ret = await WebApi.StoreBinaryToDatabase(App.DataModel.AuthHelper.ResourceServer, "BinaryDatabase/StoreBinaryToDatabase", "Chat_Group", "GroupId", result.ResponseResult.GroupId.ToString(), "GroupIcon", 0, resizedImage.Length, resizedImage);
                             // A reply of -1 takes its own path: IsEdit is restored, an alert is
                             // shown and the page closes without sending the UpdateGroup message.
                             if (ret == -1)
                             {
                                 IsEdit = true;
                                 dlg.Hide();
                                 await ContentPage.DisplayAlert("信息", "已经成功更新了组，但图片上传失败！", "确定");
                                 await Navigation.PopAsync();
                                 return;
                             }
                         }
                         dlg.Hide();
                         // Subscribers to UpdateGroup with View_Chat_Group as sender type receive
                         // the group returned by the server, not ViewChatGroup.
                         MessagingCenter.Send<View_Chat_Group>(result.ResponseResult, "UpdateGroup");
                         await ContentPage.DisplayAlert("信息", "已经成功更新了组！", "确定");
                         await Navigation.PopAsync();
                     }
                     else
                     {
                         dlg.Hide();
                         await ContentPage.DisplayAlert("信息", "保存到服务器时出现了问题！", "确定");
                     }

                     IsEdit = true;
                 }));
            }
        }

        /// <summary>
        /// Asks for confirmation first. Cancelling does nothing, and IsEdit is not touched.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new Command(async () =>
                 {
                     var isYes = await ContentPage.DisplayAlert("注意", "删除群组，其下的所有成员解散！你真想删除该群组吗？", "确定", "取消");
                     if (isYes)
                     {
                         var dlg = UserDialogs.Instance.Loading("群组删除中...", null, null, true, MaskType.Black);
                         dlg.Show();
                         WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                         var param = new Dictionary<string, object>() {
                                { "groupId", ViewChatGroup.GroupId},
                                { "jiguangGroupId", ViewChatGroup.JiguangGroupId},
                            };


                         var response = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/Delete", param);
                         if (response.ResponseResult > 0)
                         {
                             dlg.Hide();
                             // DeleteGroup carries the local ViewChatGroup, because the Delete
                             // call returns only a count.
                             MessagingCenter.Send<View_Chat_Group>(this.ViewChatGroup, "DeleteGroup");
                             // Resolves the IJiguang implementation through DependencyService and
                             // asks it to delete the conversation keyed by JiguangGroupId. This
                             // happens only after the server confirms the delete.
                             DependencyService.Get<IJiguang>().DeleteConversationsGroup(ViewChatGroup.JiguangGroupId);
                             await ContentPage.DisplayAlert("信息", "已经成功删除了组！", "确定");
                             await Navigation.PopAsync();
                         }
                         else
                         {
                             dlg.Hide();
                             await ContentPage.DisplayAlert("信息", "删除群组时出现了问题！", "确定");
                         }

                         IsEdit = true;
                     }

                 }));
            }
        }

        /// <summary>
        /// Builds a link from RedirectUrl, /Circle/AddInGroup/ and GroupId, and shows it in
        /// PopupQRPage with the current name and description. The whole link is URL-encoded, so
        /// with GroupId 42 the tail /Circle/AddInGroup/42 becomes %2FCircle%2FAddInGroup%2F42.
        /// </summary>
        public ICommand GetQRCodeCommand
        {
            get
            {
                return _getQRCodeCommand ?? (_getQRCodeCommand = new Command(async () =>
                {
                    var url = WebUtility.UrlEncode(string.Format("{0}/Circle/AddInGroup/{1}", App.DataModel.AuthHelper.RedirectUrl, ViewChatGroup.GroupId));
                    var groupName = this.GroupName;
                    var groupDescription = this.Description;
                    await ContentPage.Navigation.PushPopupAsync(new PopupQRPage(url, groupName, groupDescription), true);
                }));
            }
        }

        /// <summary>
        /// Hides the organization picker. The selected OrganizationLb, OrganizationKeyCode and
        /// OrganizationTitle keep their values.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new Command(() =>
                {
                    OrganizationVisible = false;
                }));
            }
        }

        /// <summary>
        /// Only reveals the picker. It lists something only after LoadOrganizationAsync has filled
        /// OrganizationItems.
        /// </summary>
        public ICommand OrganizationCommand
        {
            get
            {
                return _organizationCommand ?? (_organizationCommand = new Command(() =>
                {
                    OrganizationVisible = true;
                }));
            }
        }
        #endregion

     

        /// <summary>
        /// Stores the group and sets the starting state. _organizationVisible and _isEdit are
        /// written to the fields directly, so no change notification fires for them, while
        /// IsEditEnabled and IsAllowDelete go through their setters.
        /// </summary>
        public TeachingCircleChatGroupManagerEditViewModel(View_Chat_Group viewChatGroup)
        {
            this.ViewChatGroup = viewChatGroup;
            this.dataModel = App.DataModel;
            this.Title = "修改组";
            this.resizedImage = null;
            _organizationVisible = false;
            _isEdit = true;
            IsEditEnabled = true;
            // A group whose Lb is 5 gets IsAllowDelete false; every other value sets it to true.
            if (viewChatGroup.Lb == 5)
            {
                IsAllowDelete = false;
            }
            else
            {
                IsAllowDelete = true;
            }
        }

        /// <summary>
        /// Loads the group's review flag and a page of members. It returns early while IsInline is
        /// false, leaving FirstLoad unset so CheckRefresh tries again. IsBusy stays true until the
        /// members are in, which also keeps CanExecuteLoadMoreCommand false during this load.
        /// </summary>
        public override async Task ExecuteLoadData(bool isrefresh = false)
        {

            if (!IsInline)
            {
                return;
            }

            IsBusy = true;
          
            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var param = new Dictionary<string, object>() {
                                { "groupId", ViewChatGroup.GroupId},
                            };

            // Only IsNotAudit is taken from the GroupBase reply. A null reply leaves it as it was.
            var groupResult = await WebApi.GetAsync<Chat_Group1>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GroupBase", param);

            if (groupResult.ResponseResult != null)
            {
                IsNotAudit = groupResult.ResponseResult.IsNotAudit;
            }

            await this.LoadGroupMembers(isrefresh);
            IsBusy = false;
            dataModel.HasChanged = false;
            this.FirstLoad = true;
        }

        /// <summary>
        /// Runs a refreshing load only until one ExecuteLoadData has finished. Once FirstLoad is
        /// set, later calls do nothing.
        /// </summary>
        public override async Task CheckRefresh()
        {
            if (!FirstLoad)
            {
                await ExecuteLoadData(true);
            }

        }



        /// <summary>
        /// Fetches organizations from GetManagerInOrganization into OrganizationItems after hiding
        /// the picker, and selects the first one as OrganizationLb, OrganizationKeyCode and
        /// OrganizationTitle. Each item is copied into a new ManagerInOrganization holding only Lb,
        /// KeyCode and Title. With a null or empty reply the list stays empty and the three
        /// selection properties keep their earlier values.
        /// </summary>
        public async Task LoadOrganizationAsync()
        {
            OrganizationVisible = false;
            OrganizationItems.Clear();

            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

            var organizationLb = await WebApi.GetAsync<List<ManagerInOrganization>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetManagerInOrganization");
            if (organizationLb.ResponseResult != null)
            {
                foreach (var organizationItem in organizationLb.ResponseResult)
                {
                    OrganizationItems.Add(new ManagerInOrganization()
                    {
                        Lb = organizationItem.Lb,
                        KeyCode = organizationItem.KeyCode,
                        Title = organizationItem.Title
                    });
                }
            }

            if (OrganizationItems.Count > 0)
            {
                OrganizationLb = OrganizationItems[0].Lb;
                OrganizationKeyCode = OrganizationItems[0].KeyCode;
                OrganizationTitle = OrganizationItems[0].Title;
            }
        }


        /// <summary>
        /// Loads the next page of members into GroupMembersList. A refresh resets page to 1, clears
        /// the list and isLoadFinish, then replaces the contents with the reply; otherwise the
        /// placeholder row is removed and the reply appended. A new placeholder with UserInGroupId
        /// -1 follows while isLoadFinish is false. With pageSize 20, a first page of 20 shows 21
        /// rows; a next reply of 7 replaces the placeholder, sets isLoadFinish, and leaves 27 rows
        /// with no placeholder.
        /// </summary>
        public async Task LoadGroupMembers(bool isrefresh = false)
        {
            if (isLoading)
            {
                return;
            }

            // isLoading is set before the IsInline check and cleared on that early return and at
            // the end, so no path leaves it set.
            isLoading = true;
            if (!IsInline)
            {
                isLoading = false;
                return;
            }
            await Task.Delay(0);
            try
            {
                if (isrefresh)
                {
                    page = 1;
                    _groupMembersList.Clear();
                    isLoadFinish = false;
                }

                var data = await LoadData();
                // A null reply from LoadData leaves the list unchanged. After a refresh, that
                // means the list stays empty.
                if (data != null)
                {
                    if (!isrefresh)
                    {
                        var itemdelete = _groupMembersList.FirstOrDefault((e) => e.UserInGroupId == (-1));
                        _groupMembersList.Remove(itemdelete);
                        _groupMembersList.AddRange(data);
                    }
                    else
                    {
                        _groupMembersList.ReplaceRange(data);
                    }

                    if (!isLoadFinish)
                    {
                        var item = new view_Chat_UserInGroup_User();
                        item.UserInGroupId = -1;
                        _groupMembersList.Add(item);
                    }
                }
            }
            catch (Exception)
            {
            }

            isLoading = false;
        }

        /// <summary>
        /// Requests page number page, with pagesize pageSize, for the group. A non-null reply sets
        /// isLoadFinish when it holds fewer than pageSize rows and advances page. A null reply or
        /// an exception returns null and leaves page and isLoadFinish unchanged.
        /// </summary>
        private async Task<List<view_Chat_UserInGroup_User>> LoadData()
        {
            try
            {


                WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

                var parameters = new Dictionary<string, object>() {
                                { "groupId", ViewChatGroup.GroupId},
                                { "pagesize", pageSize},
                                { "page", page},
                            };

                var ret = await WebApi.GetAsync<List<view_Chat_UserInGroup_User>>(App.DataModel.AuthHelper.ResourceServer, "ChatGroup/GetGroupUsers", parameters);
                if (ret.ResponseResult != null)
                {
                    // A page of exactly pageSize rows counts as unfinished, so one more request is
                    // made. If that request returns 0 rows, isLoadFinish becomes true and no
                    // placeholder is added.
                    isLoadFinish = ret.ResponseResult.Count < pageSize;
                    page++;
                    return ret.ResponseResult;
                }


            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
