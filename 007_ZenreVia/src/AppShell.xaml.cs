/*
 * Sets up the app's Shell. It registers every page type as a navigation route and chooses a hidden
 * or locked flyout based on device idiom. It subscribes to three messages from App: one opens a
 * chat, one opens a group notice, and one handles scanned QR text. It then starts timers for
 * update checks, phone-number binding, badge counts and the privacy-policy prompt. It also hooks
 * Navigating so that a push inside the TeachingCircle or GoldCourse sections hides the sibling
 * tabs, and a pop back to the root shows them again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Forms;
using ZenreVia.ViewModels;
using Rg.Plugins.Popup.Services;
using ZenreVia.Pages;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using ZenreVia.Helpers;
using Newtonsoft.Json;

namespace ZenreVia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppShell : Shell
    {
        /// <summary>
        /// Yields null until BindingContext holds an AppShellViewModel, so the constructor reads it
        /// only after that assignment.
        /// </summary>
        private AppShellViewModel ViewModel => BindingContext as AppShellViewModel;

        /// <summary>
        /// Keys are produced with nameof, so each route string is the page's class name; the
        /// literal "TeachingCircleChatPage" and similar strings built below depend on that. Adding
        /// the same key twice makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, Type> Routes { get; } = new Dictionary<string, Type>();
        public AppShell()
        {
            InitializeComponent();
            //路由设置
            Routes.Add(nameof(AboutPage), typeof(AboutPage));
            Routes.Add(nameof(LoginPage), typeof(LoginPage));
            Routes.Add(nameof(MyRegisterPage), typeof(MyRegisterPage));
            Routes.Add(nameof(MyPhoneNumberUnBindPage), typeof(MyPhoneNumberUnBindPage));
            Routes.Add(nameof(MyPhoneNumberPage), typeof(MyPhoneNumberPage));
            Routes.Add(nameof(ChangePasswordPage), typeof(ChangePasswordPage));
            Routes.Add(nameof(MyProfilePage), typeof(MyProfilePage));
            Routes.Add(nameof(WebPage), typeof(WebPage));
            Routes.Add(nameof(VideoPage), typeof(VideoPage));
            Routes.Add(nameof(ResourcePage), typeof(ResourcePage));
            Routes.Add(nameof(ResourceItemDetailPage), typeof(ResourceItemDetailPage));
            Routes.Add(nameof(CourseBookPage), typeof(CourseBookPage));
            Routes.Add(nameof(ContentCommentPage), typeof(ContentCommentPage));
            Routes.Add(nameof(MyVisitResourcePage), typeof(MyVisitResourcePage));
            Routes.Add(nameof(MyVisitLearnPage), typeof(MyVisitLearnPage));
            Routes.Add(nameof(ResourceLearnPage), typeof(ResourceLearnPage));
            Routes.Add(nameof(StudentTeacherAddPage), typeof(StudentTeacherAddPage));
            Routes.Add(nameof(StudentTeacherResourcPage), typeof(StudentTeacherResourcPage));
            Routes.Add(nameof(StudentThematicListPage), typeof(StudentThematicListPage));
            Routes.Add(nameof(StudentThematicDetailPage), typeof(StudentThematicDetailPage));
            Routes.Add(nameof(TeachingCircleInformDetailPage), typeof(TeachingCircleInformDetailPage));
            Routes.Add(nameof(TeachingCircleChatPage), typeof(TeachingCircleChatPage));
            Routes.Add(nameof(IAPConsumablesPage), typeof(IAPConsumablesPage));
            Routes.Add(nameof(TeachingCircleChatGroupPage), typeof(TeachingCircleChatGroupPage));
            Routes.Add(nameof(TeachingCircleChatGroupAddPage), typeof(TeachingCircleChatGroupAddPage));
            Routes.Add(nameof(TeachingCircleChatGroupManagerPage), typeof(TeachingCircleChatGroupManagerPage));
            Routes.Add(nameof(PrivacyPage), typeof(PrivacyPage));
            Routes.Add(nameof(PrivacyPermissionPage), typeof(PrivacyPermissionPage));
            Routes.Add(nameof(PrivacyQuestionPage), typeof(PrivacyQuestionPage));
            Routes.Add(nameof(PrivacyQuestionAnswerPage), typeof(PrivacyQuestionAnswerPage));
            Routes.Add(nameof(MyRegisterForApplePage), typeof(MyRegisterForApplePage));
            // Routes must be registered here, before any GoToAsync call below uses one of these
            // names as a relative route.
            foreach (var item in Routes)
            {
                Routing.RegisterRoute(item.Key, item.Value);
            }

            // Must come before the ViewModel reads below; without it ViewModel is null and the
            // assignments throw.
            BindingContext = Helpers.ShareData.AppShellViewModelInstance;
            // Phones and any other idiom that is not desktop or tablet get a flyout that opens on
            // demand, while tablets and desktops keep it locked open. Both the view model and the
            // shell itself are set, so bound views and the shell agree.
            if (Device.Idiom != TargetIdiom.Desktop && Device.Idiom != TargetIdiom.Tablet)
            {
                ViewModel.MyFlyoutBehavior = FlyoutBehavior.Flyout;
                FlyoutBehavior = FlyoutBehavior.Flyout;
            }
            else
            {
                ViewModel.MyFlyoutBehavior = FlyoutBehavior.Locked;
                FlyoutBehavior = FlyoutBehavior.Locked;
            }
            //打开消息
            MessagingCenter.Subscribe<App, ChatMessage>(Application.Current as App, "OpenedMessage", (sender, chatMessage) =>
            {
                // The message can arrive off the UI thread, so lookup and navigation are moved
                // onto the main thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await Task.Delay(100);
                        // Filled from the message's target, then given a display name from the
                        // local database when one is found, and finally passed as JSON in the
                        // query string.
                        var chatTo = new ChatTo
                        {
                            Id = chatMessage.TargetId,
                            ConversationType = chatMessage.TargetType
                        };
                        if (chatMessage.TargetType == ChatType.Group)
                        {
                            // A group target id is first mapped to the local group id. If the row
                            // exists but its GroupId is 0, the handler returns without navigating.
                            // If no row exists, navigation goes ahead with Name left unset.
                            long groupId = await Utility.GetGroupFromJiguangGroupId(chatMessage.TargetId);
                            var viewChatUserInGroup = await Helpers.ShareData.Db.GetViewChatUserInGroupOneAsync(groupId);
                            if (viewChatUserInGroup != null)
                            {
                                chatTo.Name = viewChatUserInGroup.Title;
                                if (viewChatUserInGroup.GroupId == 0)
                                {

                                    return;
                                }
                            }
                        }
                        else
                        {
                            // For a single-user chat, a cached user is used when present;
                            // otherwise a record is inserted and its returned name is used.
                            var viewChatUserInGroupUser = await Helpers.ShareData.Db.GetViewChatUserInGroupUserOneAsync(chatMessage.TargetId);
                            if (viewChatUserInGroupUser != null)
                            {
                                chatTo.Name = viewChatUserInGroupUser.Name;
                            }
                            else
                            {
                                var viewChatUserInGroupUserNew = await Helpers.ShareData.Db.InsertViewChatUserInGroupUserAsync((int)chatMessage.TargetId);
                                if (viewChatUserInGroupUserNew != null)
                                {
                                    chatTo.Name = viewChatUserInGroupUserNew.Name;
                                }
                            }
                        }
                        // The JSON is URL-encoded when put in the query, so characters such as
                        // braces, quotes and ampersands survive the round trip to the chat page.
                        string chatToJson = JsonConvert.SerializeObject(chatTo);

                        var pageState = Shell.Current.CurrentState;
                        // The route is appended to the current location, so the chat page is
                        // pushed onto the current section's stack and does not replace it.
                        await Shell.Current.GoToAsync($"{pageState.Location}/TeachingCircleChatPage?chatTo={HttpUtility.UrlEncode(chatToJson)}");
                    }
                    catch (Exception e)
                    {
                        // Any failure in the lookup or the navigation is only written to the
                        // console, and the user stays where they were.
                        Console.WriteLine(e);
                    }

                });
            });
            //打开通知
            MessagingCenter.Subscribe<App, ReceiveInform>(Application.Current as App, "OpenedInform", (sender, receiveInform) =>
            {
                // A null notice is ignored entirely.
                if (receiveInform != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(100);
                        // Navigation happens only when the group is found locally. The notice id
                        // is logged either way, and the title is URL-encoded because it can
                        // contain spaces or reserved characters.
                        var viewGroupSimpleModel = await Helpers.ShareData.Db.GetViewChatUserInGroupOneAsync(receiveInform.GroupId);
                        if (viewGroupSimpleModel != null)
                        {
                            var pageState = Shell.Current.CurrentState;
                            await Shell.Current.GoToAsync($"{pageState.Location}/TeachingCircleInformDetailPage?groupId={viewGroupSimpleModel.GroupId}&title={HttpUtility.UrlEncode(viewGroupSimpleModel.Title)}");
                        }
                        Console.WriteLine($"打开通知：{receiveInform.InformId}");
                    });
                }
            });
            //获取扫描二维码
            MessagingCenter.Subscribe<App, string>(Application.Current as App, "GetQrText", (sender, qrText) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The raw scanned text is passed unchanged to Utility on the main thread,
                    // which decides what it refers to.
                    await Utility.QrTextKnowAsync(qrText);
                });
            });
            // Each of these returns at once; the work runs later on timers or a posted delay.
            ScheduleCheckUpdate();
            ScheduleCheckBindPhonenumber();
            ScheduleSetBadgeCount();
            ScheduleCheckAgreePrivacyPolicy();

            Navigating += AppShell_Navigating;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
        void AppShell_Navigating(object sender, ShellNavigatingEventArgs e)
        {
            #region 跳转判断
            // The checks up to the one on CurrentItem.CurrentItem skip tab handling while the
            // shell or its current section is not yet available, so the indexing below cannot hit
            // null.
            if (Shell.Current == null)
            {
                return;
            }
            if (Shell.Current.CurrentItem == null)
            {
                return;
            }
            if (Shell.Current.CurrentItem.CurrentItem == null)
            {
                return;
            }
            // Navigating to the same location changes nothing.
            if (e.Current.Location.Equals(e.Target.Location))
            {
                return;
            }
            // A ".." target makes every tab of the current item visible again, whatever section is
            // involved.
            if (e.Target.Location.ToString() == "..")
            {
                foreach (var item in Shell.Current.CurrentItem.Items)
                {
                    item.IsVisible = true;
                }
                return;
            }
            //教学圈跳转
            if (e.Current.Location.ToString().Contains("//TeachingCircle") && e.Target.Location.ToString().Contains("//TeachingCircle"))
            {
                // A push, or a navigation with unknown source, hides every section except the
                // current one.
                if (e.Source == ShellNavigationSource.Unknown || e.Source == ShellNavigationSource.Push)
                {
                    foreach (var item in Shell.Current.CurrentItem.Items)
                    {
                        if (item != Shell.Current.CurrentItem.CurrentItem)
                        {
                            item.IsVisible = false;
                        }
                    }
                }
                if (e.Source == ShellNavigationSource.Pop || e.Source == ShellNavigationSource.PopToRoot)
                {
                    // Navigating fires before the pop, so the stack still holds the page that is
                    // leaving. A count of 2 (root plus that page) means the root will be left, and
                    // the tabs return. A count of 3 keeps them hidden on a single pop, while a
                    // pop to root always returns them.
                    if (e.Source == ShellNavigationSource.PopToRoot || Shell.Current.CurrentItem.CurrentItem.Stack.Count <= 2)
                    {
                        foreach (var item in Shell.Current.CurrentItem.Items)
                        {
                            item.IsVisible = true;
                        }
                    }
                }
            }

            //金课跳转
            else if (e.Current.Location.ToString().Contains("//GoldCourse") && e.Target.Location.ToString().Contains("//GoldCourse"))
            {
                // Same rules as the TeachingCircle branch, applied to the "//GoldCourse" section,
                // including the stack count check on pop.
                if (e.Source == ShellNavigationSource.Unknown || e.Source == ShellNavigationSource.Push)
                {
                    foreach (var item in Shell.Current.CurrentItem.Items)
                    {
                        if (item != Shell.Current.CurrentItem.CurrentItem)
                        {
                            item.IsVisible = false;
                        }
                    }
                }
                if (e.Source == ShellNavigationSource.Pop || e.Source == ShellNavigationSource.PopToRoot)
                {
                    if (e.Source == ShellNavigationSource.PopToRoot || Shell.Current.CurrentItem.CurrentItem.Stack.Count <= 2)
                    {
                        foreach (var item in Shell.Current.CurrentItem.Items)
                        {
                            item.IsVisible = true;
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// On iOS only, when navigation switched to another shell item, each item's current section
        /// is popped to its root one after another. Any exception is swallowed, so a failed pop
        /// leaves the remaining stacks as they are.
        /// </summary>
        async void AppShell_Navigated(object sender, ShellNavigatedEventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                try
                {
                    if (Shell.Current != null)
                    {
                        if (e.Previous != null)
                        {
                            if (e.Current != e.Previous)
                            {
                                if (e.Source == ShellNavigationSource.ShellItemChanged)
                                {
                                    foreach (var item in Shell.Current.Items)
                                    {
                                        await item.CurrentItem.CurrentItem.Navigation.PopToRootAsync();
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Nothing is shown once the policy has been accepted. Otherwise the popup opens after two
        /// seconds, once for each AppShell constructed. The same setting gates the update and phone
        /// timers.
        /// </summary>
        private void ScheduleCheckAgreePrivacyPolicy()
        {
            if (Settings.AgreePrivacyPolicy)
            {
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(2000);
                await PopupNavigation.Instance.PushAsync(new PopupPrivacyPolicyPage(), true);
            });
        }
        private void ScheduleCheckUpdate()
        {
            //目前只有安卓才用
            if (Device.RuntimePlatform == "Android")
            {
                // The first tick comes after 120 s. Returning true repeats the timer while the
                // policy is unaccepted; once it is accepted, one update check starts in the
                // background and returning false stops the timer. If acceptance happens at 150 s,
                // for example, the check runs at the 240 s tick.
                Device.StartTimer(TimeSpan.FromSeconds(120), () =>
                {

                    if (!Settings.AgreePrivacyPolicy)
                    {
                        return true;
                    }
                    Task.Factory.StartNew(async () =>
                    {
                        //检查新版本
                        await Utility.CheckUpdater();
                    });
                    return false;
                });
            }
        }
        private void ScheduleCheckBindPhonenumber()
        {
            // Ticks every 10 s until the policy is accepted, then decides once and stops, since
            // every branch after that returns false. Only a user with a non-empty access token, a
            // UserId above 0 and no stored phone number is sent to MyPhoneNumberPage. A user who
            // logs in after that tick is not prompted by this timer.
            Device.StartTimer(TimeSpan.FromSeconds(10), () =>
            {

                if (!Settings.AgreePrivacyPolicy)
                {
                    return true;
                }
                if (!string.IsNullOrEmpty(ShareData.Token.AccessToken) && Settings.UserId > 0)
                {
                    if (string.IsNullOrEmpty(Settings.PhoneNumber))
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            var pageState = Shell.Current.CurrentState;
                            await Shell.Current.GoToAsync($"{pageState.Location}/MyPhoneNumberPage");
                        });
                        return false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            });
        }
        private void ScheduleSetBadgeCount()
        {
            // Repeats every 10 s for the app's lifetime because it always returns true. Each tick
            // starts a new badge update without waiting for the previous one.
            Device.StartTimer(TimeSpan.FromSeconds(10), () =>
            {
                Task.Factory.StartNew(async () =>
                {
                    await Utility.SetBadgeCountAsync();
                });
                return true;
            });
        }
    }
}
