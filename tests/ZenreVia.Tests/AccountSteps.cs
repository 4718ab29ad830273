// Steps of the tests of the account, settings, about, orders, web pages and visit history: the menu as
// the user taps it, signing in on the app's own sign-in page, a user of the server's own, the SMS code the server
// "sent", and what the stand-ins write to the screen.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    static class AccountSteps
    {
        // The local cache's tables, which a sign-out drops and a sign-in makes again.
        static readonly string[] CacheTables = { "Course_Book_Ext", "Course_BookWk_Ext", "CourseBookUserExt", "View_Chat_UserInGroup", "View_Circle_Inform_UserInGroup", "View_Circle_InformInUser", "view_Chat_UserInGroup_User" };

        public static bool CacheTablesExist(bool exist) => CacheTables.All(table => System.Threading.Tasks.Task.Run(() => App.DataModel.Db.TabbleIsExist(table)).Result == exist);

        // Taps the menu entry of that title (once the menu of the root page on screen is filled) and gives back the first
        // page of the detail it shows, popped back to (or, not popped, the page on top).
        public static Page OpenMenu(AppFixture app, string title, bool pop = true)
        {
            View entry = null;
            app.WaitFor(() => (entry = ((RootPage)Application.Current.MainPage).Master.FindByName<XamControls.SimpleListView>("SimpleListView")
                .Children.FirstOrDefault(v => (v.BindingContext as HomeMenuItem)?.Title == title)) != null);
            var page = app.Run(async () =>
            {
                var root = (RootPage)Application.Current.MainPage;
                ((TapGestureRecognizer)entry.GestureRecognizers[0]).Command.Execute(null);
                if (pop)
                    await root.Detail.Navigation.PopToRootAsync(false);
                return ((NavigationPage)root.Detail).CurrentPage;
            });
            app.WaitFor(() => app.CurrentPage == page || page is TabbedPage tabs && app.CurrentPage == tabs.CurrentPage);
            return page;
        }

        // "我", then its sign-in (登录 / 注销): the sign-in page, once it has appeared and so signed out, and the sign-out
        // has dropped the cache's tables (which a sign-in makes again).
        public static LoginOwnerPasswordPage OpenSignIn(AppFixture app)
        {
            var option = OpenMenu(app, "我");
            var appeared = new ManualResetEventSlim();
            var login = app.Run(() =>
            {
                ((OptionViewModel)option.BindingContext).LoginCommand.Execute(null);
                var page = (LoginOwnerPasswordPage)app.CurrentPage;
                page.Appearing += (s, e) => appeared.Set();
                return page;
            });
            Assert.True(appeared.Wait(TimeSpan.FromSeconds(10)));
            app.WaitFor(() => Settings.UserId <= 0 && CacheTablesExist(false));
            return login;
        }

        // Signs in by user name and password on the sign-in page of "我"; the app starts again from a new RootPage. Waits
        // until the sign-in has ended: the new RootPage on screen with its menu, the cache's tables made again, and the
        // pages of every earlier RootPage (they still hear the sign-in) and the new one done with the loads that it starts.
        public static void SignInAs(AppFixture app, string userName, string password)
        {
            var login = OpenSignIn(app);
            var old = (RootPage)app.MainPage;
            earlierRoots.Add(old);
            app.Run(() =>
            {
                var vm = (LoginOwnerPasswordViewModel)login.BindingContext;
                vm.UserName = userName;
                vm.Password = password;
                vm.LoginCommand.Execute(null);
            });
            app.WaitFor(() => app.MainPage is RootPage root && root != old && Settings.UserId > 0 && Settings.UserName == userName &&
                              root.Master.FindByName<XamControls.SimpleListView>("SimpleListView").SelectedItem != null && CacheTablesExist(true) &&
                              !earlierRoots.Any(Loading) && !Loading(root));
        }

        static readonly System.Collections.Generic.HashSet<RootPage> earlierRoots = new();

        // Whether a page that the root page's menu opened (or one of its tabs) is loading.
        static bool Loading(RootPage root) => root.Pages.Values.Select(n => n.RootPage)
            .SelectMany(p => p is TabbedPage tabs ? tabs.Children.Prepend(p) : new[] { p }).Any(p => (p.BindingContext as BaseViewModel)?.IsBusy == true);

        // A new pupil on the server (password pw123), with that phone number (and user name); gives back the user's row.
        public static JsonObject NewUser(AppFixture app, string phone = "", string name = null)
        {
            lock (app.Store)
            {
                name ??= "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
                var user = new JsonObject
                {
                    ["UserName"] = name, ["Password"] = "pw123", ["Name"] = "新同学", ["PhoneNumber"] = phone, ["Lb"] = "学生", ["RoleNames"] = "Student",
                    ["Email"] = "", ["SchoolKey"] = "", ["IdentityCard"] = "", ["Sex"] = "", ["StudentCode"] = "", ["StudentNo"] = "", ["GradeId"] = 0,
                    ["ClassId"] = 0, ["AuditResult"] = 0, ["IsAllow"] = false
                };
                app.Store.Add("Users", "UserId", user);
                return user;
            }
        }

        public static string Field(AppFixture app, JsonObject row, string key)
        {
            lock (app.Store)
                return row[key]?.ToString();
        }

        // The code of the SMS that send (run on the app's loop) has the server send to phone, as the user reads it (the
        // server's test route).
        public static string SmsCode(AppFixture app, string phone, Action send)
        {
            string Last() => new HttpClient().GetStringAsync($"{app.Url}/test/SmsCode?phoneNumber={phone}").Result.Trim('"');
            string before = Last(), code = null;
            app.Run(send);
            app.WaitFor(() => (code = Last()) != "null" && code != before);
            return code;
        }
    }

    // What the stand-ins write to the screen (standard output: alerts, toasts, the browser) while it lives, and to
    // standard error (the main loop's FATAL EXCEPTION, where Android would stop the app).
    sealed class ScreenLog : TextWriter
    {
        readonly TextWriter old = Console.Out, oldError = Console.Error;
        readonly StringBuilder seen = new StringBuilder();

        public ScreenLog()
        {
            Console.SetOut(this);
            Console.SetError(this);
        }

        public override Encoding Encoding => old.Encoding;

        public override void Write(char value)
        {
            lock (seen)
                seen.Append(value);
            old.Write(value);
        }

        public override void Write(string value)
        {
            lock (seen)
                seen.Append(value);
            old.Write(value);
        }

        public bool Shows(string text)
        {
            lock (seen)
                return seen.ToString().Contains(text);
        }

        protected override void Dispose(bool disposing)
        {
            Console.SetOut(old);
            Console.SetError(oldError);
            base.Dispose(disposing);
        }
    }
}
