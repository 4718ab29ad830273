/*
 * Hosts the app's flyout shell, with a MenuPage as master and one navigation page per menu entry
 * as detail. NavigatePage builds each detail page on its first request, caches it in Pages by
 * MenuType and reuses it afterwards, so each page keeps its navigation stack between switches. The
 * constructor opens the TeachingCircle section. Every appearance of the page schedules a one-off
 * Android update check and a polling check that pushes the phone-number page for a logged-in user
 * who has no stored number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using ZenreVia.Models;

namespace ZenreVia.Pages
{
    public class RootPage : MasterDetailPage
    {
        /// <summary>
        /// Cache of detail pages keyed by menu entry; an entry is added only the first time that
        /// entry is opened.
        /// </summary>
        public Dictionary<MenuType, NavigationPage> Pages { get; set; }
        private bool FirstLoad { get; set; }

        public RootPage()
        {
            Pages = new Dictionary<MenuType, NavigationPage>();

            Master = new MenuPage(this);

            BindingContext = new ViewModels.BaseViewModel
            {
                Title = "学海书院",
                Icon = "slideout.png"
            };

            // Runs after Pages and Master exist, so Detail is set before the page is first shown.
            NavigatePage(MenuType.TeachingCircle);
        }

        /// <summary>
        /// Creates and caches the page for id if needed, shows it as Detail and closes the flyout
        /// on phones. Menu types without a case hit the default branch and return without changing
        /// Detail.
        /// </summary>
        public void NavigatePage(MenuType id)
        {
            Debug.WriteLine($"RootPage NavigatePage Type = {id} UserXm = {Helpers.Settings.UserXm}");
            if (!Pages.ContainsKey(id))
            {
                switch (id)
                {
                    case MenuType.MySchoolbag:
                        // The iOS and Android branches build the same page; only these two
                        // platforms add an entry here.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            Pages.Add(id, new CustomNavigationPage(new StudentBagTabbedPage
                            {
                                Title = "我的书包",

                            }));
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            Pages.Add(id, new CustomNavigationPage(new StudentBagTabbedPage
                            {
                                Title = "我的书包",
                            }));

                        }
                        break;
                    case MenuType.TeachingCircle:

                        if (Device.RuntimePlatform == "iOS")
                        {
                            Pages.Add(id, new CustomNavigationPage(new TeachingCircleTabbedPage
                            {
                                Title = "教学圈",

                            }));
                        }
                        else if (Device.RuntimePlatform == "Android")
                        {
                            Pages.Add(id, new CustomNavigationPage(new TeachingCircleTabbedPage
                            {
                                Title = "教学圈",
                            }));

                        }
                        break;
                    case MenuType.MySchoolTeacher:
                        Pages.Add(id, new CustomNavigationPage(new StudentTeacherPage { Title = "我的老师" }));
                        break;
                    case MenuType.MyOrder:
                        Pages.Add(id, new CustomNavigationPage(new OrderPage { Title = "订单" }));
                        break;
                    case MenuType.Option:
                        Pages.Add(id, new CustomNavigationPage(new OptionPage { Title = "我" }));
                        break;
                    case MenuType.About:
                        Pages.Add(id, new CustomNavigationPage(new AboutPage { Title = "关于" }));
                        break;
                    default:
                        return;
                }
            }

            var newPage = Pages[id];

            // Returning here leaves the previous Detail and the flyout state unchanged.
            if (newPage == null)
                return;

            Detail = newPage;
            SetPresented();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Debug.WriteLine("RootPage OnAppearing App.DataModel.IsLogined" + App.DataModel.IsLogined);

            // Each appearance sets HasAppearing and starts both timers again, so returning to this
            // page schedules fresh checks.
            App.DataModel.HasAppearing = true;

            ScheduleCheckUpdate();
            ScheduleCheckBindPhonenumber();

            if (!FirstLoad)
            {
                FirstLoad = true;
            }

        }

        /// <summary>
        /// On phones and other idioms that are neither desktop nor tablet, the flyout closes after
        /// a selection; on tablets and desktops its state is left as it is.
        /// </summary>
        private void SetPresented()
        {
            if (Device.Idiom != TargetIdiom.Desktop && Device.Idiom != TargetIdiom.Tablet)
            {
                IsPresented = false;
            }
        }

        /// <summary>
        /// On Android this fires once after 120 seconds, because the callback returns false, which
        /// stops the timer. App.DataModel.CheckUpdater then runs on a separate task, so the timer
        /// callback returns at once.
        /// </summary>
        private void ScheduleCheckUpdate()
        {
            if (Device.RuntimePlatform == "Android")
            {

                Device.StartTimer(TimeSpan.FromSeconds(120), () =>
                {
                    Task.Factory.StartNew(async () =>
                    {
                        await App.DataModel.CheckUpdater(this);
                    });
                    return false;
                });

            }
        }

        /// <summary>
        /// Polls every 10 seconds; returning true keeps the timer running and false stops it.
        /// Polling stops when there is no access token or UserId is 0 or less, when a phone number
        /// is stored, or after MyPhoneNumberPage has been pushed once. It continues while Detail is
        /// null or IsPhoneNumberPage is set.
        /// </summary>
        private void ScheduleCheckBindPhonenumber()
        {
            Device.StartTimer(TimeSpan.FromSeconds(10), () =>
            {
                if (!string.IsNullOrEmpty(App.DataModel.Token.AccessToken) && Helpers.Settings.UserId > 0)
                {
                    if (string.IsNullOrEmpty(Helpers.Settings.PhoneNumber))
                    {
                        Debug.WriteLine("" + this.Detail.Navigation.ModalStack.Count);

                        if (Detail != null && !App.DataModel.IsPhoneNumberPage)
                        {

                            // The push is not awaited; the false return right after it ends the
                            // polling.
                            Detail.Navigation.PushAsync(new MyPhoneNumberPage());

                            return false;
                        }
                        else
                        {

                            return true;
                        }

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
    }
}
