/*
 * Master-detail shell of the app. The menu page is the master, and each menu type maps to a
 * navigation page that is built the first time it is chosen and then cached, so going back to a
 * section reuses its page and navigation stack. The constructor opens the schoolbag section. On
 * appearing, the page marks itself as shown and, on Android, schedules an update check. After each
 * navigation, SetPresented closes the menu on phones.
 */
namespace ZenreVia.Pages
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ZenreVia.Common;
    using ZenreVia.Controls;
    using ZenreVia.Model;
    using Xamarin.Forms;

    public class RootPage : MasterDetailPage
    {
        /// <summary>
        /// Holds the detail page created for each menu type; entries are only ever added.
        /// </summary>
        private Dictionary<MenuType, NavigationPage> Pages { get; set; }

        private bool FirstLoad { get; set; }
        
        public RootPage()
        {
            this.Pages = new Dictionary<MenuType, NavigationPage>();

            this.Master = new MenuPage(this);
            BindingContext = new BaseViewModel()
            {
                Title = "泰微课",
                Icon = "slideout.png"
            };
            NavigateAsync(MenuType.MySchoolbag);
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.DataModel.Configuration.HasAppearing = true;
            ScheduleCheckUpdate();
            if (!this.FirstLoad)
            {
                this.FirstLoad = true;
            }
            this.SetPresented();
        }

        public void NavigateAsync(MenuType id)
        {
            try
            {
                // A menu type with no case below adds nothing, so the lookup after the switch
                // throws KeyNotFoundException; the empty catch swallows it and the current detail
                // stays in place.
                if (!this.Pages.ContainsKey(id))
                {
                    switch (id)
                    {
                        case MenuType.MySchoolbag:
                            this.Pages.Add(id, new TwkNavigationPage(new StudentBagPage { Title = "我的书包" }));
                            break;
                        case MenuType.MySchoolTeacher:
                            this.Pages.Add(id, new TwkNavigationPage(new StudentTeacherPage { Title = "我的老师" }));
                            break;
                        case MenuType.MyOrder:
                            this.Pages.Add(id, new TwkNavigationPage(new OrderPage { Title = "订单" }));
                            break;
                        case MenuType.Option:
                            this.Pages.Add(id, new TwkNavigationPage(new OptionPage { Title = "设置" }));
                            break;                        
                        case MenuType.About:
                            this.Pages.Add(id, new TwkNavigationPage(new AboutPage { Title = "关于" }));
                            break;
                    }
                }
                Page page;
                if ((page = this.Pages[id]) == null)
                {
                    return;
                }
                this.Detail = page;
            }catch(Exception)
            {

            }
            this.SetPresented();
        }

        private void SetPresented()
        {
            // On phones the menu covers the content, so it is hidden; on tablets and desktops it
            // is left as it is.
            if (Device.Idiom != TargetIdiom.Tablet && Device.Idiom != TargetIdiom.Desktop)
            {
                this.IsPresented = false;
            }
        }

        private void ScheduleCheckUpdate()
        {
            if (Device.OS == TargetPlatform.Android)
            {
                // The callback returns false, so this timer fires once after five minutes; the
                // next check is chained by rescheduling on the main thread once the work finishes.
                Device.StartTimer(TimeSpan.FromSeconds(300), () =>
                {
                    Task.Factory.StartNew(async () =>
                    {
                        // OnAppearing sets HasAppearing and this step clears it, so the updater
                        // runs only if the page has appeared since the last check.
                        if (App.DataModel.Configuration.HasAppearing)
                        {
                            App.DataModel.Configuration.HasAppearing = false;
                            await App.DataModel.Configuration.CheckUpdater(this);
                        }
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            this.ScheduleCheckUpdate();
                        });
                    });
                    return false;
                });
            }
        }
    }
}
