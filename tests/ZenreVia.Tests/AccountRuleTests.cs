// The rules under sign-in, registering and the profile: what the sign-in, the SMS sign-in (and the phone number rule App.PHONEPART), the register
// and the password change refuse, each with the alert the user sees.
using System.Text.RegularExpressions;
using Xunit;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using ZenreVia.ViewModels;

namespace ZenreVia.Tests
{
    [Collection("App")]
    public class AccountRuleTests
    {
        readonly AppFixture app;

        public AccountRuleTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Covers three cases: an empty user name, an empty password, and a wrong password for
        /// student1. Each is refused with its own alert.
        /// </summary>
        [Theory]
        [InlineData("", "study123", "用户名不能为空！")]
        [InlineData("student1", "", "密码不能为空！")]
        [InlineData("student1", "study000", "用户名或密码不正确！")]
        public void ASignInIsRefused(string userName, string password, string alert)
        {
            var login = AccountSteps.OpenSignIn(app);
            using var screen = new ScreenLog();
            app.Run(() =>
            {
                var vm = (LoginOwnerPasswordViewModel)login.BindingContext;
                vm.UserName = userName;
                vm.Password = password;
                vm.LoginCommand.Execute(null);
            });
            app.WaitFor(() => screen.Shows(alert));
            // After a refused sign-in the app stays signed out and the sign-in page stays on top.
            Assert.False(App.DataModel.IsLogined);
            Assert.Equal(login, app.CurrentPage);
        }

        /// <summary>
        /// The first row signs in, since its alert is null. The second sends a wrong code. The
        /// third uses a valid number that no account is bound to. The last three break the phone
        /// rule with a wrong second digit, 10 digits and 12 digits.
        /// </summary>
        [Theory]
        [InlineData("13800000002", true, null)]
        [InlineData("13800000002", false, "手机验证码错误，请核查！")]
        [InlineData("13900000099", true, "该手机号没有绑定相关账号！")]
        [InlineData("12800000002", true, "手机号码不正确！")]
        [InlineData("1380000000", true, "手机号码不正确！")]
        [InlineData("138000000020", true, "手机号码不正确！")]
        public void ASignInBySmsCode(string phone, bool rightCode, string alert)
        {
            // Checks each row against App.PHONEPART itself: only the rows that expect "手机号码不正确！"
            // may fail the pattern. A change to the pattern that lets such a number through, or
            // refuses a good one, fails here.
            Assert.Equal(alert != "手机号码不正确！", Regex.IsMatch(phone, App.PHONEPART));
            var login = AccountSteps.OpenSignIn(app);
            var vm = (LoginOwnerPasswordViewModel)login.BindingContext;
            var old = app.MainPage;
            using var screen = new ScreenLog();
            // Runs with "1" as the argument to LoginLbCommand before the number is set and a code
            // is asked for. SmsCode runs this on the main loop, and so does the app.Run below.
            void GetCode()
            {
                vm.LoginLbCommand.Execute("1");
                vm.PhoneNumber = phone;
                vm.GetCodeCommand.Execute(null);
            }
            // For these two rows the alert comes from the code request itself. Only the request is
            // made: no code is read back and no sign-in is tried.
            if (alert == "手机号码不正确！" || alert == "该手机号没有绑定相关账号！")
                app.Run(GetCode);
            else
            {
                // Reads the code the server records for this number through its test route. It
                // waits until that code differs from the one there before the request.
                var code = AccountSteps.SmsCode(app, phone, GetCode);
                app.Run(() =>
                {
                    // A wrong code is made by putting "0" in front of the sent one, e.g. "123456"
                    // becomes "0123456", so it can never match.
                    vm.PhoneCode = rightCode ? code : "0" + code;
                    vm.LoginCommand.Execute(null);
                });
            }
            if (alert == null)
                app.WaitFor(() => app.MainPage != old && Settings.UserName == "student1");
            else
            {
                app.WaitFor(() => screen.Shows(alert));
                Assert.False(App.DataModel.IsLogined);
            }
        }

        /// <summary>
        /// 13800000001 already belongs to an account in the seeded data. 13900000061 is registered
        /// by the test itself just below.
        /// </summary>
        [Theory]
        [InlineData("13800000001", "该手机号码已经绑定到其它账户！")]
        [InlineData("13900000061", "该手机号码已经注册了！")]
        public void ARegisterRefusesATakenNumber(string phone, string alert)
        {
            if (phone == "13900000061")
                AccountSteps.NewUser(app, "", phone);
            var login = AccountSteps.OpenSignIn(app);
            app.Run(() => ((LoginOwnerPasswordViewModel)login.BindingContext).RegisterCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyRegisterPage);
            using var screen = new ScreenLog();
            app.Run(() =>
            {
                var vm = (MyRegisterViewModel)app.CurrentPage.BindingContext;
                vm.PhoneNumber = phone;
                vm.GetCodeCommand.Execute(null);
            });
            app.WaitFor(() => screen.Shows(alert));
            // The number is refused before any SMS goes out, so nothing written to the screen
            // reads "SMS to".
            Assert.False(screen.Shows("SMS to"));
        }

        /// <summary>
        /// The two rows are an empty password pair and two entries that differ.
        /// </summary>
        [Theory]
        [InlineData("", "", "密码不能为空，请检查！")]
        [InlineData("pw456", "pw457", "2次输入的密码不一样，请检查！")]
        public void APasswordChangeIsRefused(string password, string again, string alert)
        {
            // A fresh user keeps the final check tied to its known pw123, not to any password
            // another test has changed.
            var user = AccountSteps.NewUser(app);
            AccountSteps.SignInAs(app, AccountSteps.Field(app, user, "UserName"), "pw123");
            var me = AccountSteps.OpenMenu(app, "我");
            app.Run(() => ((OptionViewModel)me.BindingContext).ProfileCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is MyProfilePage);
            app.Run(() => ((MyProfileViewModel)app.CurrentPage.BindingContext).ChangePassCommand.Execute(null));
            app.WaitFor(() => app.CurrentPage is ChangePasswordPage);
            using var screen = new ScreenLog();
            app.Run(() =>
            {
                var vm = (ChangePasswordViewModel)app.CurrentPage.BindingContext;
                vm.Password = password;
                vm.Password1 = again;
                vm.ChangePassCommand.Execute(null);
            });
            app.WaitFor(() => screen.Shows(alert));
            Assert.IsType<ChangePasswordPage>(app.CurrentPage);
            // The server row must still hold pw123, so a refused change never reached the server.
            Assert.Equal("pw123", AccountSteps.Field(app, user, "Password"));
        }
    }
}
