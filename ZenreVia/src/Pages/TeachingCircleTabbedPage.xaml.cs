using System;
using System.Linq;
using Xamarin.Forms;
using ZenreVia.Data;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    /// <summary>
    /// The teaching circle, RootPage's first detail page: the groups, the friends and the informs
    /// as tabs. A tapped inform push opens the informs of its group over it, a tapped IM
    /// notification its chat; either brings the circle to screen first.
    /// </summary>
    public partial class TeachingCircleTabbedPage : TabbedPage
    {
        TeachingCircleChatGroupPage teachingCircleChatGroupPage;
        TeachingFriendListPage teachingFriendListPage;
        TeachingCircleInformPage teachingCircleInformPage;

        public TeachingCircleTabbedPage()
        {
            InitializeComponent();

            BindingContext = new TeachingCircleViewModel();

            teachingCircleChatGroupPage = new TeachingCircleChatGroupPage
            {
                Icon = "chat_group.png"
            };
            teachingFriendListPage = new TeachingFriendListPage();
            teachingCircleInformPage = new TeachingCircleInformPage();

            // Add order fixes the tab order: the groups, the friends, then the informs.
            Children.Add(teachingCircleChatGroupPage);
            Children.Add(teachingFriendListPage);
            Children.Add(teachingCircleInformPage);

            // Keeps the screen title in step with the selected tab's own Title.
            this.CurrentPageChanged += (sender, e) =>
            {
                this.Title = this.CurrentPage?.Title ?? string.Empty;
            };

            CurrentPage = teachingCircleChatGroupPage;

            // A push the user tapped (IsActive false) opens its group's informs; one that only
            // arrived is left to the pages that show it.
            MessagingCenter.Subscribe<ReceiveInform>(this, "ReceiverInform", receiveInform =>
            {
                if (receiveInform.IsActive)
                    return;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        var group = receiveInform.GroupId > 0 ? await new DataAccessLayer().GetViewChatUserInGroupOneAsync(receiveInform.GroupId) : null;
                        var informGroup = new View_Circle_Inform_UserInGroup
                        {
                            GroupId = receiveInform.GroupId,
                            GroupName = group?.GroupName ?? "通知",
                            JiguangGroupId = group?.JiguangGroupId ?? 0
                        };
                        ShowCircle();
                        await Navigation.PushAsync(new TeachingCircleInformDetailPage(informGroup));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            });

            // A tapped IM notification opens its chat; the empty ChatTo sent when no chat is open
            // (Id 0) only tells the lists to refresh.
            MessagingCenter.Subscribe<ChatTo>(this, "ReceiverMessage", chatTo =>
            {
                if (chatTo.Id == 0)
                    return;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        ShowCircle();
                        await Navigation.PushAsync(new TeachingCircleChatPage(chatTo));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            });
        }

        /// <summary>
        /// Brings the circle to screen by picking it in the menu, which calls
        /// RootPage.NavigatePage(MenuType.TeachingCircle): the menu then shows the circle as the
        /// page on screen, and a tap on the page that was there before leaves it again.
        /// </summary>
        static void ShowCircle()
        {
            App.DataModel.RootPage.Master.FindByName<XamControls.SimpleListView>("SimpleListView").SelectedItem = App.DataModel.HomeMenuItems.First(m => m.MenuType == MenuType.TeachingCircle);
        }
    }
}
