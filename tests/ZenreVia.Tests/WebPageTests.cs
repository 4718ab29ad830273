// J14 web pages with the JS bridge: the web sign-in page, whose script hands the app the tokens of the user who signed
// in there (loginSuccess), as the web view's bridge passes the call on.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Server;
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
            app.Run(() => view.OnLoadFinished());
            Assert.True(app.Run(() => view.IsVisible));

            // the web sign-in: the site signs teacher2 in and its page hands the app the tokens, encrypted
            var http = new HttpClient();
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes("YOUR_CLIENT_ID:YOUR_CLIENT_SECRET")));
            var token = JsonNode.Parse(http.PostAsync(app.Url + "/OAuth/Token", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["grant_type"] = "password", ["username"] = "teacher2", ["password"] = "teach456"
            })).Result.Content.ReadAsStringAsync().Result);
            var handed = Store.Encrypt(JsonSerializer.Serialize(new { accessToken = token.S("access_token"), refreshToken = token.S("refresh_token"), expiresIn = 3600 }));
            app.Run(() => view.InvokeCallback("loginSuccess", handed));

            app.WaitFor(() => app.CurrentPage is OptionPage me && app.Describe(me).Contains("赵强"));
            Assert.Equal(5, Settings.UserId);
        }
    }
}
