using System;
using Xamarin.Forms;
using ZenreVia.Data;
using ZenreVia.Models.Inform;
using ZenreVia.ViewModels;

namespace ZenreVia.Pages
{
    /// <summary>
    /// The teaching circle, RootPage's first detail page: the groups and the friends as tabs. A
    /// tapped inform push opens the informs of its group over it.
    /// </summary>
    public partial class TeachingCircleTabbedPage : TabbedPage
    {
        TeachingCircleChatGroupPage teachingCircleChatGroupPage;
        TeachingFriendListPage teachingFriendListPage;

        public TeachingCircleTabbedPage()
        {
            InitializeComponent();

            BindingContext = new TeachingCircleViewModel();

            teachingCircleChatGroupPage = new TeachingCircleChatGroupPage
            {
                Icon = "chat_group.png"
            };
            teachingFriendListPage = new TeachingFriendListPage();

            // Add order fixes the tab order: the groups, then the friends.
            Children.Add(teachingCircleChatGroupPage);
            Children.Add(teachingFriendListPage);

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
                        await Navigation.PushAsync(new TeachingCircleInformDetailPage(informGroup));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                });
            });
        }
    }
}
