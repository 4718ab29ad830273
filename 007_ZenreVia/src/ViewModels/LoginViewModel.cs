/*
 * Drives a login screen with two modes chosen by LoginLb: 0 signs in with a user name and
 * password, and 1 with a phone number and an SMS code. For mode 1, GetCodeCommand checks the
 * number, asks the auth server whether it is bound to an account, sends a code and keeps its
 * message id in msgId. LoginCommand later checks PhoneCode against that id before calling Login.
 * Both modes end in Login, which checks connectivity and input, calls App.DataModel.Login and pops
 * the page on success. The platform and OnlyLogin decide whether Apple sign-in or registration is
 * offered, and the privacy checkbox gates the login button through BtnEnabled.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Text.RegularExpressions;
using ZenreVia.Helpers;
using ZenreVia.Models;

using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Plugin.Settings;
using XamControls2.ApiHelpers;
using ZenreVia.Services;
using System.Drawing;
using System.Collections.Generic;

using Nito.AsyncEx;

namespace ZenreVia.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Message id returned when an SMS code is sent. It stays empty until GetCodeCommand
        /// succeeds, and LoginCommand refuses phone login while it is empty.
        /// </summary>
        string msgId = "";
        /// <summary>
        /// Countdown read by the resend timer; GetCodeCommand resets it to 59 before each send.
        /// </summary>
        int seconds;
        bool _onlyLogin;
        bool _allowWebLogin;
        bool _allowAppleLogin;
        bool _allowRegisterUser;
        /// <summary>
        /// Login mode: 0 is user name and password, 1 is phone and SMS code. LoginLbCommand only
        /// ever sets these two values.
        /// </summary>
        int _loginLb;
        bool _btnEnabled;
        string _userName;
        string _password;
        string _phoneNumber;
        string _phoneCode;
        string _getCodeTitle;
        bool _isGetCodeEnabled;
        bool _isAgreePrivacy;
        Command _getCodeCommand;
        Command _loginLbCommand;
        Command _webLoginCommand;
        Command _registerCommand;

  
        public LoginViewModel()
        {
            Title = "云学堂登录";
            Icon = "Login01.png";
            // The login button starts disabled until the privacy agreement is ticked through
            // AgreePrivacyCommand.
            _btnEnabled = false;
            _isGetCodeEnabled = true;
            LoginLb = 0;
            GetCodeTitle = "获取验证码";
            OnlyLogin = false;

            // iOS offers Apple sign-in instead of registration, and other platforms the reverse.
            // The OnlyLogin setter applies the same rule when it is set to false.
            if (Device.RuntimePlatform == "iOS")
            {
                AllowAppleLogin = true;
                AllowRegisterUser = false;
            }
            else
            {
                AllowAppleLogin = false;
                AllowRegisterUser = true;
            }
        }

        /// <summary>
        /// When true, both Apple sign-in and registration are hidden, and Login then binds
        /// Settings.AppleUserId to the account just signed in. Setting it back to false restores
        /// the per-platform choice.
        /// </summary>
        public bool OnlyLogin
        {
            get { return _onlyLogin; }
            set
            {
                SetProperty(ref _onlyLogin, value);
                if (value)
                {
                    AllowAppleLogin = false;
                    AllowRegisterUser = false;
                }
                else
                {
                    if (Device.RuntimePlatform == "iOS")
                    {
                        AllowAppleLogin = true;
                        AllowRegisterUser = false;
                    }
                    else
                    {
                        AllowAppleLogin = false;
                        AllowRegisterUser = true;
                    }
                }
            }
        }

        public bool AllowWebLogin
        {
            get { return _allowWebLogin; }
            set { SetProperty(ref _allowWebLogin, value); }
        }

        public bool AllowAppleLogin
        {
            get { return _allowAppleLogin; }
            set { SetProperty(ref _allowAppleLogin, value); }
        }

        public bool AllowRegisterUser
        {
            get { return _allowRegisterUser; }
            set { SetProperty(ref _allowRegisterUser, value); }
        }

        public int LoginLb
        {
            get { return _loginLb; }
            set { SetProperty(ref _loginLb, value); }

        }

        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }

        }

        public string UserName
        {
            get { return _userName; }
            set
            {
                SetProperty(ref _userName, value);
            }
        }

        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetProperty(ref _phoneNumber, value); }
        }

        public string PhoneCode
        {
            get { return _phoneCode; }
            set { SetProperty(ref _phoneCode, value); }
        }

        public string GetCodeTitle
        {
            get { return _getCodeTitle; }
            set { SetProperty(ref _getCodeTitle, value); }
        }

        public bool IsGetCodeEnabled
        {
            get { return _isGetCodeEnabled; }
            set { SetProperty(ref _isGetCodeEnabled, value); }
        }

        public bool IsAgreePrivacy
        {
            get { return _isAgreePrivacy; }
            set { SetProperty(ref _isAgreePrivacy, value); }
        }

        public override async Task ExecuteLoadData(bool isrefresh = false)
        {
            await base.ExecuteLoadData(isrefresh);

        }

        /// <summary>
        /// Copies IsAgreePrivacy into BtnEnabled, so the login button follows the checkbox. A new
        /// Command is built on each read of the property.
        /// </summary>
        public Command AgreePrivacyCommand
        {
            get {

                    return new Command(() =>
                    {
                        if (IsAgreePrivacy)
                            BtnEnabled = true;
                        else
                            BtnEnabled = false;

                    });
                }
        }

        public ICommand PrivacyPolicyCommand
        {
            get
            {
                // Opens the privacy policy page in the system-preferred browser with its title bar
                // hidden.
                return new Command(async () => {

                    Uri siteUri = new Uri(@"https://www.learning.example/yssm.htm");
                    var browserLaunchOptions = new BrowserLaunchOptions { TitleMode = BrowserTitleMode.Hide, LaunchMode = BrowserLaunchMode.SystemPreferred };
                    await Browser.OpenAsync(siteUri, browserLaunchOptions);
                });
            }
        }

        public Command GetCodeCommand
        {
            get
            {
                // Validates the number, checks its binding, sends the code, then starts a resend
                // countdown. IsGetCodeEnabled is cleared first so the button can't be pressed
                // again meanwhile, and every early return sets it back.
                return _getCodeCommand ?? new Command(async () => {
                    seconds = 59;
                    IsGetCodeEnabled = false;

                    // Accepts a two-digit prefix from 13 to 19 followed by eight digits, so
                    // 13812345678 matches and 12812345678 does not.
                    Regex regexPhoneNumber = new Regex(@"^(((13[0-9]{1})|(14[0-9]{1})|(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\d{8})$");


                    if (string.IsNullOrEmpty(PhoneNumber))
                    {
                        await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    if (!regexPhoneNumber.Match(PhoneNumber).Success)
                    {
                        await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    try
                    {
                        // Fetches a client-credentials token when none is held yet, because
                        // WebApi.Init below needs an access token before any user has signed in.
                        if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                        {
                            await App.DataModel.GetAccessTokenCredentialsGrant();
                        }

                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);

                        Dictionary<string, object> dict = new Dictionary<string, object>();
                        dict.Add("phoneNumber", PhoneNumber);

                        var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/IsBindPhoneNumber", dict);
                        // A result of zero or less means no account uses this number, so no code
                        // is sent; phone login works only for numbers already bound.
                        if (response.ResponseResult <= 0)
                        {
                            await ContentPage.DisplayAlert("错误", "该手机号没有绑定相关账号！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        // The returned id is kept for ValidSmsCodeAsync in LoginCommand.
                        msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                    }
                    catch (Exception)
                    {
                        // A failure in the token fetch, the binding check or the send re-enables
                        // the button and skips the countdown.
                        await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }
                    // Ticks once a second, so the title shows 58 down to 1 seconds. When seconds
                    // reaches 0, the button is re-enabled, the title restored, and returning false
                    // stops the timer.
                    Device.StartTimer(TimeSpan.FromSeconds(1), () => {
                        seconds -= 1;
                        GetCodeTitle = string.Format("{0}秒后重新获取", seconds);
                        if (seconds <= 0)
                        {
                            IsGetCodeEnabled = true;
                            GetCodeTitle = "获取验证码";
                            return false;
                        }
                        return true;
                    });
                });
            }
        }

        public Command LoginLbCommand
        {
            get
            {
                // Takes the command parameter as a string: "0" selects mode 0, and any other
                // value, null included, selects mode 1.
                return _loginLbCommand ?? new Command<string>((string lb) => {
                    if (lb == "0")
                        LoginLb = 0;
                    else
                        LoginLb = 1;
                });
            }
        }


        public Command LoginCommand
        {
            get
            {
                // Marks the view busy and disables the button before any work. Each failure path
                // below, and the catch, turn both back on. On success Login pops the page and
                // leaves them as they are.
                return new Command(async () => {
                    try
                    {
                        IsBusy = true;
                        BtnEnabled = false;

                        // Ensures an access token exists before either mode runs.
                        if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                        {
                            await App.DataModel.GetAccessTokenCredentialsGrant();
                        }

                        if (LoginLb == 0)
                        {
                            await Login(UserName, Password);
                        }
                        else if (LoginLb == 1)
                        {
                            // Phone mode needs a prior GetCodeCommand, since msgId is empty until
                            // a code has been sent.
                            if (string.IsNullOrEmpty(msgId))
                            {
                                await ContentPage.DisplayAlert("错误", "需要首先获取手机验证码！", "确定");
                                IsBusy = false;
                                BtnEnabled = true;
                                return;
                            }

                            if (string.IsNullOrEmpty(PhoneCode))
                            {
                                await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                                IsBusy = false;
                                BtnEnabled = true;
                                return;
                            }

                            // Checks the entered code against the message id of the code that was
                            // sent.
                            if (!await Utility.ValidSmsCodeAsync(msgId, PhoneCode))
                            {
                                await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                                IsBusy = false;
                                BtnEnabled = true;
                                return;
                            }
                            
                            // Once the code is verified, the password handed to Login is not user
                            // input but the encrypted string "<UtcNow ticks>,1".
                            SymmetricEncrypt se = new SymmetricEncrypt();
                            var encodePhoneNumber = se.EncryptString(string.Format("{0},{1}", DateTime.UtcNow.Ticks, 1));
                            await Login(PhoneNumber, encodePhoneNumber);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                        IsBusy = false;
                        BtnEnabled = true;
                    }
                });
            }
        }

        /// <summary>
        /// Shared by both modes: username is a user name or a phone number, and password is a typed
        /// password or the encrypted string from LoginCommand. Every failed check or failed login
        /// resets IsBusy and BtnEnabled so the user can retry, and the messages depend on LoginLb.
        /// </summary>
        public async Task Login(string username, string password)
        {
            // When IsInline is false, a no-network alert is shown before any server call.
            if (!IsInline)
            {
                await ContentPage.DisplayAlert("错误", "你还没有连接上网络！", "确定");
                IsBusy = false;
                BtnEnabled = true;
                return;
            }

            if (string.IsNullOrEmpty(username))
            {
                await ContentPage.DisplayAlert("错误", LoginLb == 0 ? "用户名不能为空！" : "手机号码没有填写！", "确定");
                IsBusy = false;
                BtnEnabled = true;
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                await ContentPage.DisplayAlert("错误", "密码不能为空！", "确定");
                IsBusy = false;
                BtnEnabled = true;
                return;
            }

            try
            {
                
                // A false result is reported as wrong credentials, while an exception is caught
                // below and reported as a server problem.
                if (await App.DataModel.Login(username, password))
                {
                    
                    // With OnlyLogin, the stored Apple user id is posted to User/BindAppleId for
                    // the newly signed-in account; the result of that post is not checked.
                    if (OnlyLogin)
                    {
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);

                        Dictionary<string, object> dict = new Dictionary<string, object>();
                        dict.Add("AppleProviderKey", Settings.AppleUserId);

                        await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/BindAppleId", dict);
                    }

                    // A successful login closes the login page.
                    await ContentPage.Navigation.PopAsync();
                }
                else
                {
                    IsBusy = false;
                    BtnEnabled = true;

                    if (LoginLb == 0)
                    {
                        await ContentPage.DisplayAlert("登录错误", "用户名或密码不正确！", "确定");
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("登录错误", "手机号账户验证不通过！", "确定");
                    }
                }
            }
            catch (Exception)
            {
                IsBusy = false;
                BtnEnabled = true;
                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
            }
        }

        public Command WebLoginCommand
        {
            get
            {
                // Cached in _webLoginCommand, this command only pops the current page, on the main
                // thread.
                return _webLoginCommand ?? (_webLoginCommand = new Command(() => {
                    Device.BeginInvokeOnMainThread(async () => {
                        await Navigation.PopAsync();
                    });
                }));
            }
        }

        public Command AppleLoginCommand
        {
            get
            {
                // Pops the login page first, then starts the platform's Apple sign-in through the
                // IAppleSign service from DependencyService.
                return new Command(async () =>
                {
                    await Navigation.PopAsync();
                    var wb = DependencyService.Get<IAppleSign>();
                    wb.SignIn();
                });
            }
        }

        public Command RegisterCommand
        {
            get
            {
                // Cached command that replaces the login page with MyRegisterPage by popping first
                // and then pushing, both on the main thread.
                return _registerCommand ?? (_registerCommand = new Command(() => {
                    Device.BeginInvokeOnMainThread(async () => {
                        await Navigation.PopAsync();
                        await Navigation.PushAsync(new Pages.MyRegisterPage());
                    });
                }));
            }
        }
    }
}
