// Under sign-in: the signed-in session's token (Helpers/Token.cs) is refreshed as it nears its end, against the server's
// refresh grant; the first refresh checks the password the app remembers, and a refused refresh leaves no token.
using System;
using System.Threading;
using Xunit;
using ZenreVia.Helpers;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class TokenTests
    {
        readonly AppFixture app;

        public TokenTests(AppFixture app)
        {
            this.app = app;
        }

        [Theory]
        [InlineData("study123", null, true)]
        [InlineData("study000", null, false)]
        [InlineData("study123", "revoked", false)]
        public void AnEndingTokenIsRefreshed(string remembered, string refreshToken, bool signedIn)
        {
            AccountSteps.SignInAs(app, "student1", "study123");
            var old = Settings.AccessToken;
            var token = app.Run(() =>
            {
                Settings.Password = new SymmetricEncrypt().EncryptString(remembered);
                Settings.RefreshToken = refreshToken ?? Settings.RefreshToken;
                Settings.LastRefreshTimeTicks = DateTime.UtcNow.AddSeconds(50 - Settings.ExpiresIn).Ticks;
                return App.DataModel.Token.AccessToken;
            });
            if (refreshToken != null)
                Assert.Equal("", token);
            else
            {
                Assert.NotEqual(old, token);
                Assert.Equal(2, app.Store.CheckToken(token)?.UserId);
                if (signedIn)
                {
                    Thread.Sleep(1000);
                    Assert.Equal(token, Settings.AccessToken);
                }
                else
                    app.WaitFor(() => Settings.AccessToken == "" && Settings.RefreshToken == "");
            }
            // the session the test ended or left ending is signed out of
            AccountSteps.OpenSignIn(app);
        }
    }
}
