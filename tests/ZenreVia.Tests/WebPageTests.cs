// J14 web pages with the JS bridge: the web sign-in page, whose script hands the app the tokens of the user who signed
// in there (loginSuccess), as the web view's bridge passes the call on; the page shows once its load has finished.
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class WebPageTests
    {
        readonly AppFixture app;

        public WebPageTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheWebSignInPageSignsInThroughTheBridge()
        {
            var login = AccountSteps.OpenSignIn(app);
            app.Run(() => ((LoginOwnerPasswordViewModel)login.BindingContext).WebLoginCommand.Execute(null));
            var view = OrderTests.WebView(app);
            Assert.Equal("/Account/Login/", view.Uri.AbsolutePath);
            Assert.False(app.Run(() => view.IsVisible));
            app.Run(() => view.OnLoadFinished());
            Assert.True(app.Run(() => view.IsVisible));

            // the user signs in on the page; the page that comes back hands the app the tokens
            Assert.Contains("name=\"password\"", new HttpClient().GetStringAsync(view.Uri).Result);
            var signedIn = new HttpClient().PostAsync(view.Uri, new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = "teacher2", ["password"] = "teach456" }))
                .Result.Content.ReadAsStringAsync().Result;
            var handed = Regex.Match(signedIn, @"call\('loginSuccess','([^']*)'\)").Groups[1].Value;
            app.Run(() =>
            {
                view.OnLoadFinished();
                view.InvokeCallback("loginSuccess", handed);
            });

            app.WaitFor(() => app.CurrentPage is OptionPage me && app.Describe(me).Contains("赵强"));
            Assert.Equal(5, Settings.UserId);
        }
    }
}
