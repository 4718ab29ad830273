/*
 * Lets a manager edit a chat group's settings and send them to the server as an update request.
 * When the binding context changes, the page takes a callback from it and queues InitMethod for
 * the Initialized event, which binds the type picker and wires the save button. OnAppearing
 * refills the picker with its three types, and the Loaded handler shows one section only for type
 * 2. Saving builds the request from Data and the picker, reports the outcome, and on success pops
 * the page and notifies the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Code.Common.Enum;
using ZenreVia.Code.ThreadCircleCodes.CircleRequests;
using ZenreVia.Code.ThreadCircleCodes.CircleResults;
using ZenreVia.Code.ThreadCircleCodes.CircleResults.Base;
using ZenreVia.Code.UserCenterCodes.UserRequests;
using ZenreVia.Code.UserCenterCodes.UserResults;
using ZenreVia.Code.UserCenterCodes.UserResults.Base;
using ZenreVia.Models.Requests;
using ZenreVia.Models.Results.FileOrDatas;
using ZenreVia.Pages.Base;
using ZenreVia.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleChatGroupManagerEditPage : ContentPage
    {
        /// <summary>
        /// Picker items for the group's type; the keys 1, 2 and 3 are what SaveData sends as
        /// CodedTypeId.
        /// </summary>
        private readonly List<PopFormViewItem> popListCodedTypeIds = new List<PopFormViewItem>();

        /// <summary>
        /// Notified with this page after a successful save; it stays null if the binding context
        /// carries no callback.
        /// </summary>
        private IPageCallback<ChatGroupInfoPage> callback;

        public TeachingCircleChatGroupManagerEditPage()
        {
            InitializeComponent();
            this.Loaded += TeachingCircleChatGroupManagerEditPage_Loaded;
        }

        private void TeachingCircleChatGroupManagerEditPage_Loaded(object sender, EventArgs e)
        {
            // A null Data or any type other than 2 hides the section, so type 1 or 3 hides it and
            // type 2 shows it.
            if (this.Data?.CodedTypeId != 2 )
            {
                Expander_boup_finish.IsVisible = false;
            }
            else
            {
                Expander_boup_finish.IsVisible = true;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (this.BindingContext == null) return;
            // A null context has already returned above, so this handler is only queued once a
            // context is set.
            this.Initialized += (s, e1) => { this.InitMethod(); };
            if (this.BindingContext is IPageCallback<ChatGroupInfoPage> callback)
            {
                this.callback = callback;

            }
            else if (this.BindingContext is object[] parentValues)
            {
                // When the context is an array, the last element that is a callback is used; if
                // none matches, the field keeps its earlier value.
                dynamic tempCallback = parentValues.LastOrDefault(t => t is IPageCallback<ChatGroupInfoPage>);
                if (tempCallback is IPageCallback<ChatGroupInfoPage> callback1)
                {
                    this.callback = callback1;
                }
            }
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Cleared first so that each appearance does not add the three items again.
            this.popListCodedTypeIds.Clear();
            this.popListCodedTypeIds.Add(new PopFormViewItem
            {
                Key = 1,
                Value = "圈子内用户",
            });
            this.popListCodedTypeIds.Add(new PopFormViewItem
            {
                Key = 2,
                Value = "专业报名用户",
            });
            this.popListCodedTypeIds.Add(new PopFormViewItem
            {
                Key = 3,
                Value = "公开",
            });
            this.popList_CodedTypeIds.BindingContext = this.popListCodedTypeIds;
        }

        #region 初始化、修改赋值方式
        /// <summary>
        /// Binding has to come before InitData, which reads the bound selection.
        /// </summary>
        protected async void InitMethod()
        {
            //第1步：禁用输入框定义
            SetBinding();
            //第2步：初始化数据
            await InitData();
        }

        /// <summary>
        /// 执行绑定
        /// </summary>
        private void SetBinding()
        {
            #region 绑定下拉框
            // The binding is one-way, so a new choice is not written back to the context; SaveData
            // reads SelectItemId directly.
            this.popList_CodedTypeIds.SetBinding(PopEdit.SelectItemIdProperty, "CodedTypeId", BindingMode.OneWay);
            #endregion

            //第3步：注册事件
            btnSave.Clicked += async (s, e) =>
            {
                await _PopupRootService.StartLoadingAsync(_PopupRootView, "正在提交...", async () =>
                {
                    // Copies the image guid from the avatar view into Data before saving; a
                    // context that is not an ImageResult gives null.
                    this.Data.AvatarGuid = (AvatarImage.BindingContext as ImageResult)?.ImageGuid;
                    await SaveData();
                });
            };
        }

        private async Task InitData()
        {
            // Falls back to 0 when the binding gave no selection, so the type is not null when
            // saving.
            this.popList_CodedTypeIds.SelectItemId ??= 0;
            await Task.CompletedTask;
        }
        #endregion

        #region 提交数据
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <returns></returns>
        private async Task SaveData()
        {
            // Most fields come from Data, but the type comes from the picker and the name from the
            // Title view's content, or empty if it has none.
            var result = await new UpdatedTalkingChatGroupRequest
            {
                ProjectNo = this.Data.ProjectNo,
                AvatarGuid = this.Data.AvatarGuid,
                CanSpeakByManage = this.Data.CanSpeakByManage,
                CodedTypeId = this.popList_CodedTypeIds.SelectItemId,
                Content = this.Data.Content,
                ExpireIsLimit = this.Data.ExpireIsLimit,
                ExpireLimitValue = this.Data.ExpireLimitValue,
                FrozenAtFinishByBoup = this.Data.FrozenAtFinishByBoup,
                Id = this.Data.Id,
                IsAudit = this.Data.IsAudit,
                IsPublicRead = this.Data.IsPublicRead,
                Name = Title.Content.ToStringOrEmpty(),
            }.GetResultAsync<UpdatedTalkingChatGroupResult>();
            // State 1 means a reply whose StateCode is positive; 2 means a successful reply with
            // no data or a code of zero or less; 3 means a failed call.
            int state = result.ValidateState(success: async rs =>
            {
                if (null != rs.Data && rs.Data.StateCode > 0)
                {
                    await Service.ShowSuccessAsync("群设置成功");
                    return 1;
                }
                else
                {
                    // Uses the reply's Info first, then the data's StateInfo, then a fixed failure
                    // text.
                    await Service.ShowFailAsync(rs.Info ?? rs.Data?.StateInfo ?? "群设置失败");
                    return 2;
                }
            },
             fail: async result =>
             {
                 await Service.ShowFailAsync(result.Info ?? "群设置失败");
                 return 3;
             });
            // Only state 1 leaves the page; on 2 or 3 the user stays on it and can save again.
            if (state == 1)
            {
                try
                {
                    await Navigation.PopAsync();
                    // The callback runs after the pop, and an exception from either call is caught
                    // here.
                    this.callback?.Invoke(this);
                }
                catch (Exception exp)
                {
                }
            }
        }
        #endregion
    }
}
