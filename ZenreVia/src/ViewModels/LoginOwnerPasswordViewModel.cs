/*
 * Drives a login page that signs a user in either with a user name and password or with a phone
 * number and an SMS code, chosen by LoginLb (0 or 1). For the phone path, GetCodeCommand checks
 * the number, asks the auth server whether it is bound to an account, sends a code and keeps the
 * returned message id in msgId. LoginCommand later validates the entered code against that id
 * before calling Login. Login runs the checks both paths share, calls App.DataModel.Login and on
 * success replaces the app's main page. Two further commands open a web login page or a
 * registration page and drop this page from the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ZenreVia.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class LoginOwnerPasswordViewModel : BaseViewModel
    {
        /// <summary>
        /// Empty until GetCodeCommand gets a message id from Utility.SendSmsCodeAsync; LoginCommand
        /// refuses the phone path while it is empty and later passes it with PhoneCode to
        /// Utility.ValidSmsCodeAsync.
        /// </summary>
        private string msgId = "";


        /// <summary>
        /// Countdown for the resend button; GetCodeCommand sets it to 59 and the timer it starts
        /// decrements it once per second.
        /// </summary>
        private int seconds;
        /// <summary>
        /// Constructor
        /// </summary>
        public LoginOwnerPasswordViewModel()
        {
            Title = "泰微课登录";
            Icon = "Login01.png";
            _btnEnabled = true;

            _isGetCodeEnabled = true;

            // Starts on the user-name-and-password path; LoginLbCommand switches between 0 and 1.
            LoginLb = 0;

            GetCodeTitle = "获取验证码";


        }

        private bool _allowWebLogin;
        public bool AllowWebLogin
        {
            get { return _allowWebLogin; }
            set { SetProperty(ref _allowWebLogin, value); }
        }


        /// <summary>
        /// Selects the login path: 0 sends UserName and Password to Login, 1 uses PhoneNumber with
        /// an SMS code; any other value makes LoginCommand do nothing after the token check.
        /// </summary>
        private int _loginLb;
        public int LoginLb
        {
            get { return _loginLb; }
            set { SetProperty(ref _loginLb, value); }
        }

        /// <summary>
        /// Cleared by Login while a request runs; it stays false after a successful login because
        /// the page is replaced, and is set back on failure or on a caught exception.
        /// </summary>
        private bool _btnEnabled;
        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }
        }


        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }


        private string _password;
        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); }
        }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetProperty(ref _phoneNumber, value); }
        }

        private string _phoneCode;
        public string PhoneCode
        {
            get { return _phoneCode; }
            set { SetProperty(ref _phoneCode, value); }
        }

        private string _getCodeTitle;
        public string GetCodeTitle
        {
            get { return _getCodeTitle; }
            set { SetProperty(ref _getCodeTitle, value); }
        }

        private bool _isGetCodeEnabled;
        public bool IsGetCodeEnabled
        {
            get { return _isGetCodeEnabled; }
            set { SetProperty(ref _isGetCodeEnabled, value); }
        }


        Command _getCodeCommand;

        public Command GetCodeCommand
        {
            get
            {
                return _getCodeCommand ?? new Command(async () =>
                {
                    
                    // The button is disabled before validation so it cannot be pressed again while
                    // the checks and network calls are awaited; each early return below re-enables
                    // it.
                    seconds = 59;

                    IsGetCodeEnabled = false;

                    // Accepts a three-digit group from 130 to 199 followed by eight digits, e.g.
                    // 13812345678 matches as 138 plus 12345678, while 12012345678 fails because
                    // 120 is not an allowed group.
                    var regex = new Regex("^(((13[0-9]{1})|(14[0-9]{1})|(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\\d{8})$");

                    if (string.IsNullOrEmpty(PhoneNumber))
                    {
                        await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    var match = regex.Match(PhoneNumber);

                    if (!match.Success)
                    {
                        await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    try
                    {
                        // Requests an access token only when none is held yet, since WebApi.Init
                        // below is given App.DataModel.Token.AccessToken.
                        if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                        {
                            await App.DataModel.GetAccessTokenCredentialsGrant();
                        }

                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);


                        var requestParams = new Dictionary<string, object>();

                        requestParams.Add("phoneNumber", PhoneNumber);

                        var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/IsBindPhoneNumber", requestParams);


                        // A result of 0 or below is treated as the number not being bound to any
                        // account, so no code is sent.
                        if (response.ResponseResult <= 0)
                        {
                            await ContentPage.DisplayAlert("错误", "该手机号没有绑定相关账号！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                         // Stores the id LoginCommand needs; if sending throws, the assignment
                         // does not happen, msgId keeps its earlier value and the catch re-enables
                         // the button.
                         msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                    }
                    catch (Exception)
                    {
                        await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    // Ticks once per second until the callback returns false. Starting from 59,
                    // the first tick shows 58 and the title counts down to 1; on the tick that
                    // reaches 0 the button is re-enabled and the original title restored, about 59
                    // seconds after the code was sent.
                    Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                    {

                        seconds--;

                        GetCodeTitle = $"{seconds}秒后重新获取";

                        if (seconds <= 0)
                        {
                            IsGetCodeEnabled = true;

                            GetCodeTitle = "获取验证码";

                            return false;
                        }
                        else
                        {
                            return true;
                        }


                    });
                });
            }
        }



        Command _loginLbCommand;

        public Command LoginLbCommand
        {
            get
            {

                // The command parameter is compared as a string: "0" selects password login,
                // anything else, including null, selects the phone path.
                return _loginLbCommand ?? new Command<string>((lb) =>
                {
                    if (lb == "0")
                    {
                        LoginLb = 0;
                    }
                    else
                    {
                        LoginLb = 1;
                    }

                });
            }
        }


        Command _loginCommand;

        public Command LoginCommand
        {
            get
            {

                // Ensures an access token exists first, then dispatches on LoginLb.
                return _loginCommand ?? (_loginCommand = new Command(async () =>
                {
                    if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                    {
                        await App.DataModel.GetAccessTokenCredentialsGrant();
                    }

                    if (LoginLb == 0)
                    {
                        await Login(_userName, _password);
                    }
                    else if (LoginLb == 1)
                    {
                        // The phone path requires GetCodeCommand to have succeeded earlier, and
                        // the entered code is checked against that message id before any login
                        // attempt.
                        if (string.IsNullOrEmpty(msgId))
                        {
                            await ContentPage.DisplayAlert("错误", "需要首先获取手机验证码！", "确定");
                            return;
                        }

                        if (string.IsNullOrEmpty(PhoneCode))
                        {
                            await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                            return;
                        }

                        var result =await Utility.ValidSmsCodeAsync(msgId, PhoneCode);

                        if (!result)
                        {
                            await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                            return;
                        }

                        // Once the code is accepted, Login receives the phone number as user name
                        // and, as password, an encrypted string built from the current UTC tick
                        // count and the literal 1.
                        var crypt = new SymmetricEncrypt(null);
                        var cryptString = crypt.EncryptString($"{DateTime.UtcNow.Ticks},{1}"); ;
                        await Login(PhoneNumber, cryptString);
                    }
                }));
            }
        }

        /// <summary>
        /// Shared by both paths: shows an alert and stops when offline (IsInline false) or when
        /// either argument is null or empty; otherwise it marks the page busy, disables the button
        /// and awaits App.DataModel.Login.
        /// </summary>
        public async Task Login(string username, string password)
        {
            if (!IsInline)
            {
                await ContentPage.DisplayAlert("错误", "你还没有连接上网络！", "确定");
                return;
            }

            if (string.IsNullOrEmpty(username))
            {
                await ContentPage.DisplayAlert("错误", "用户名不能为空！", "确定");
                return;
            }

            if (string.IsNullOrEmpty(password))
            {
                await ContentPage.DisplayAlert("错误", "密码不能为空！", "确定");
                return;
            }

            IsBusy = true;
            BtnEnabled = false;
            // Raises a change notification under the name Login in addition to those raised by the
            // setters above.
            OnPropertyChanged("Login");
            await Task.Delay(0);
            try
            {
                if (await App.DataModel.Login(username, password))
                {



                    App.DataModel.HasChanged = true;

                    // On success a new RootPage is stored in App.DataModel and made the
                    // application's main page, replacing this login page.
                    App.DataModel.RootPage = new Pages.RootPage();

                    App.Current.MainPage = App.DataModel.RootPage;
                }
                else
                {
                    // The failure message follows the current LoginLb, so it names the path the
                    // user chose.
                    if (LoginLb == 0)
                    {
                        await ContentPage.DisplayAlert("登录错误", "用户名或密码不正确！", "确定");
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("登录错误", "手机号账户验证不通过！", "确定");
                    }

                    App.DataModel.HasChanged = true;

                    BtnEnabled = true;
                }

            }
            catch (Exception)
            {
                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                BtnEnabled = true;
            }


            // Reached after success, failure or a caught exception, clearing the busy flag in each
            // case.
            IsBusy = false;


        }

        Command _webLoginCommand;

        public Command WebLoginCommand
        {
            get
            {

                // Builds the web login address relative to App.DataModel.AuthHelper.RedirectUrl,
                // pushes a WebPage on the main thread, then removes this page so going back does
                // not return to it.
                return _webLoginCommand ?? (_webLoginCommand = new Command(() =>
               {
                   Device.BeginInvokeOnMainThread(async () =>
                   {

                       await Navigation.PushAsync(new Pages.WebPage(new Uri(new Uri(App.DataModel.AuthHelper.RedirectUrl), "Account/Login/?isApp=true&isQQ=true"),
                        "登录"));

                       Navigation.RemovePage(ContentPage);
                   });
               }));
            }
        }


        Command _registerCommand;

        public Command RegisterCommand
        {
            get
            {

                // Same pattern as WebLoginCommand: push the registration page, then remove this
                // page from the stack.
                return _registerCommand ?? (_registerCommand = new Command(() =>
                {
                    Device.BeginInvokeOnMainThread(async () =>

                   {

                       await ContentPage.Navigation.PushAsync(new Pages.MyRegisterPage());

                       Navigation.RemovePage(ContentPage);
                   });
               }));
            }
        }
    }
}
