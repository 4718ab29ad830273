// Steps of the tests of J7-J12, J16 and J17 (course bag, learning, teachers, QR): the menu as the user taps it, and
// signing in through the app's own sign-in page.
using System;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using ZenreVia.Models;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    static class LearnSteps
    {
        // Taps the menu entry of that title and goes back to the first page of the detail it shows.
        public static Page Menu(this AppFixture app, string title)
        {
            var detail = app.Run(async () =>
            {
                var root = (RootPage)Application.Current.MainPage;
                var list = root.Master.FindByName<XamControls.SimpleListView>("SimpleListView");
                var view = list.Children.First(v => (v.BindingContext as HomeMenuItem)?.Title == title);
                ((TapGestureRecognizer)view.GestureRecognizers[0]).Command.Execute(null);
                await root.Detail.Navigation.PopToRootAsync(false);
                return ((NavigationPage)root.Detail).RootPage;
            });
            app.WaitFor(() => app.CurrentPage == detail || detail is TabbedPage tabs && app.CurrentPage == tabs.CurrentPage);
            return detail;
        }

        // Signs in on the sign-in page that "我" opens; the app then starts again from a new RootPage.
        public static void SignIn(this AppFixture app, string userName, string password)
        {
            var option = app.Menu("我");
            var appeared = new ManualResetEventSlim();
            var login = app.Run(() =>
            {
                ((OptionViewModel)option.BindingContext).LoginCommand.Execute(null);
                var page = app.CurrentPage;
                page.Appearing += (s, e) => appeared.Set();
                return page;
            });
            Assert.IsType<LoginOwnerPasswordPage>(login);
            Assert.True(appeared.Wait(TimeSpan.FromSeconds(10)));
            var old = app.MainPage;
            app.Run(() =>
            {
                var vm = (LoginOwnerPasswordViewModel)login.BindingContext;
                vm.UserName = userName;
                vm.Password = password;
                vm.LoginCommand.Execute(null);
            });
            app.WaitFor(() => app.MainPage != old && Helpers.Settings.UserId > 0);
        }

        // Waits for a page of type T to be the one on screen and gives it back.
        public static T WaitForPage<T>(this AppFixture app) where T : Page
        {
            app.WaitFor(() => app.CurrentPage is T);
            return (T)app.CurrentPage;
        }
    }
}
