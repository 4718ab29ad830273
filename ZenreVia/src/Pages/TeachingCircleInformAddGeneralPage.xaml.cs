/*
 * Runs the page for composing a teaching-circle notice. The constructor builds the view model from
 * a group id and title, hands it the page's navigation, the page itself and three radio groups,
 * and preselects the first option of each. A zero group id loads organizations and shows the
 * organization and user-range areas; otherwise those areas stay hidden and organization taps are
 * ignored. MessagingCenter messages add URL attachments and refresh the attachment flag, and radio
 * changes go to the view model's async handlers. CleanupPage removes the three subscriptions.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using ZenreVia.Models.Inform;
using ZenreVia.Helpers;
using ZenreVia.Services;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using XamControls;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeachingCircleInformAddGeneralPage : ContentPage, IPageLifetime
    {
        /// <summary>
        /// Casts BindingContext on every read, so it yields null if BindingContext is later
        /// replaced by an object of another type.
        /// </summary>
        TeachingCircleInformAddGeneralViewModel ViewModel
        {
            get { return BindingContext as TeachingCircleInformAddGeneralViewModel; }
        }
        public TeachingCircleInformAddGeneralPage(long groupId, string title)
        {
            InitializeComponent();
            BindingContext = new TeachingCircleInformAddGeneralViewModel(groupId, title);
            ViewModel.Navigation = this.Navigation;

            //将xaml中定义好的控件绑定到viewModel.
            ViewModel.ContentPage = this;
            ViewModel.SendRadioGroup = this.FindByName<RadioGroup>("SendRadioGroup");
            ViewModel.SignforRadioGroup = this.FindByName<RadioGroup>("SignforRadioGroup");
            ViewModel.ToUserRadioGroup = this.FindByName<RadioGroup>("ToUserRadioGroup");
            // Indexing [0] requires SendUserLb, SignforLb and ToUserLb to each hold at least one
            // item, or this throws.
            ViewModel.SendRadioGroup.SelectedItem = ViewModel.SendUserLb[0];
            ViewModel.SignforRadioGroup.SelectedItem = ViewModel.SignforLb[0];
            ViewModel.ToUserRadioGroup.SelectedItem = ViewModel.ToUserLb[0];


            //异步调用接口获取教研圈中可向指定组织机构发送通知的人员
            Device.BeginInvokeOnMainThread(async () => {
                if (ViewModel.GroupId == 0)
                {
                    await ViewModel.LoadOrganizationAsync();
                }
            });

            // Null or empty URLs are ignored. Each message adds a new entry whose ID is a GUID
            // string with its four dashes removed (36 to 32 characters), using the URL as both
            // name and path.
            MessagingCenter.Subscribe<string>(this, "EditUrl", (arg) =>
            {
                if (!string.IsNullOrEmpty(arg))
                {
                    ViewModel.AttachmentPickFileItems.Add(new AttachmentPickFile()
                    {
                        ID = Guid.NewGuid().ToString().Replace("-", ""),
                        FileType = FileType.Url,
                        FileName = arg,
                        FilePathName = arg,
                        Icon = "fileWebPage.png"
                    });
                    // Right after the Add the count is at least 1, so this branch sets
                    // HasAttachment to true.
                    if (ViewModel.AttachmentPickFileItems.Count > 0)
                    {
                        ViewModel.HasAttachment = true;
                    }
                    else
                    {
                        ViewModel.HasAttachment = false;
                    }
                }
            });
            // This handler and the ResourceRemoved one leave the list as it is. They only
            // recompute HasAttachment from the current count, and skip null resources.
            MessagingCenter.Subscribe<View_Resource>(this, "ResourceSelected", (res) =>
            {
                if (res != null)
                {
                    if (ViewModel.AttachmentPickFileItems.Count > 0)
                    {
                        ViewModel.HasAttachment = true;
                    }
                    else
                    {
                        ViewModel.HasAttachment = false;
                    }
                }
            });
            MessagingCenter.Subscribe<View_Resource>(this, "ResourceRemoved", (res) =>
            {
                if (res != null)
                {
                    if (ViewModel.AttachmentPickFileItems.Count > 0)
                    {
                        ViewModel.HasAttachment = true;
                    }
                    else
                    {
                        ViewModel.HasAttachment = false;
                    }
                }
            });
        }

        /// <summary>
        /// Keeps the default back-button behaviour.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reapplied on every appearance. A nonzero group id hides the user-range and
            // organization areas, and zero shows them.
            if(ViewModel.GroupId != 0)
            {
                ViewModel.UserLbVisible = false;
                ViewModel.OrganizationLayoutVisible = false;
            }
            else
            {
                ViewModel.UserLbVisible = true;
                ViewModel.OrganizationLayoutVisible = true;
            }
        }

        /// <summary>
        /// 点选 统一身份认证 中 组织机构
        /// </summary>
        async void OrganizationListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Matches OnAppearing: with a group id the organization list is hidden, so taps do
            // nothing.
            if(ViewModel.GroupId != 0)
            {
                return;
            }
            // Task.Delay(0) is already complete, so the method carries on at once.
            await Task.Delay(0);
            var item = e.Item as ManagerInOrganization;
            if (item != null)
            {
                // Hides the organization list, keeps the tapped item's Lb, KeyCode and Title, then
                // calls MemberListClear.
                ViewModel.OrganizationVisible = false;
                ViewModel.OrganizationLb = item.Lb;
                ViewModel.OrganizationKeyCode = item.KeyCode;
                ViewModel.OrganizationTitle = item.Title;
                ViewModel.MemberListClear();
            }
        }

        /// <summary>
        /// 选择 可设置授权人范围 ViewModel.ToUserLb中的条目时
        /// </summary>
        async void ToUserLb_SelectedItemChanged(object sender, EventArgs e)
        {
            // Reads the group by name instead of using sender. A selected item that isn't a
            // RadioItem is passed as null.
            RadioGroup control = this.FindByName<RadioGroup>("ToUserRadioGroup");
            await ViewModel.ToUserLbSelectedAsync(control.SelectedItem as RadioItem);
        }

        /// <summary>
        /// 选择 发布消息中 发送给的范围 ViewModel.SendUserLb中的条目时
        /// </summary>
        async void SendUserLb_SelectedItemChanged(object sender, EventArgs e)
        {
            RadioGroup control = this.FindByName<RadioGroup>("SendRadioGroup");
            await ViewModel.SendUserLbSelectedAsync(control.SelectedItem as RadioItem);
        }

        /// <summary>
        /// 选择 发布消息中 签收情况 ViewModel.SignforLb中的条目时
        /// </summary>
        async void SignforLb_SelectedItemChanged(object sender, EventArgs e)
        {
            RadioGroup control = this.FindByName<RadioGroup>("SignforRadioGroup");
            await ViewModel.SignforLbSelectedAsync(control.SelectedItem as RadioItem);
        }

        /// <summary>
        /// Unsubscribes the three messages so later messages no longer reach this page's handlers.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "EditUrl");
            MessagingCenter.Unsubscribe<View_Resource>(this, "ResourceSelected");
            MessagingCenter.Unsubscribe<View_Resource>(this, "ResourceRemoved");
        }
    }
}
