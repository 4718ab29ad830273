/*
 * Drives a two-step phone registration form. Step one checks the phone number, asks the auth
 * server whether the number is already bound to or used as a username, and sends an SMS code. That
 * code is then verified before the view moves to page 1. Step two posts the name, password and
 * role to create the account, logs in, and replaces this page with the profile page. The msgId
 * from the SMS send links GetCodeCommand to NextCommand, and the seconds field links the countdown
 * timer to the button title.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

using ZenreVia.Models;
using XamControls.Helpers;
using ZenreVia.Helpers;
using ZenreVia.Pages;

namespace ZenreVia.ViewModels
{
    public class MyRegisterViewModel : BaseViewModel
    {
        /// <summary>
        /// Selected role ID: -1 means nothing is chosen, and the list offers 0 and 1.
        /// CompleteCommand refuses any negative value and otherwise sends this number as "UserLb".
        /// </summary>
        public int UserLb { get; set; }

        public MyRegisterViewModel()
        {
            Title = "注册账户";
            _btnEnabled = true;
            _isGetCodeEnabled = true;
            _btnCompleteEnabled = false;
            GetCodeTitle = "获取验证码";
            _userLbList.Add(new RadioItem { ID = 0, Name = "学生" });
            _userLbList.Add(new RadioItem { ID = 1, Name = "老师" });
            // -1 is the unselected sentinel that CompleteCommand checks for, so the user must pick
            // a role explicitly.
            UserLb = -1;

            // Page 0 is the phone and code step. Only a successful NextCommand moves the view to
            // page 1.
            _currentPage = 0;
        }

        /// <summary>
        /// Countdown shared between GetCodeCommand, which resets it to 59, and the one-second timer
        /// callback, which decrements it.
        /// </summary>
        private int seconds;

        private int _currentPage;
        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                SetProperty(ref _currentPage, value);
            }
        }

        private bool _btnEnabled;
        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set
            {
                SetProperty(ref _btnEnabled, value);
            }
        }

        /// <summary>
        /// Stays false until NextCommand has verified the SMS code, so the final step cannot be
        /// finished from page 0.
        /// </summary>
        private bool _btnCompleteEnabled;
        public bool BtnCompleteEnabled
        {
            get { return _btnCompleteEnabled; }
            set
            {
                SetProperty(ref _btnCompleteEnabled, value);
            }
        }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                SetProperty(ref _phoneNumber, value);
            }
        }

        private string _phoneCode;
        public string PhoneCode
        {
            get { return _phoneCode; }
            set
            {
                SetProperty(ref _phoneCode, value);
            }
        }

        private string _getCodeTitle;
        public string GetCodeTitle
        {
            get { return _getCodeTitle; }
            set
            {
                SetProperty(ref _getCodeTitle, value);
            }
        }

        /// <summary>
        /// Cleared as soon as GetCodeCommand starts. Every early return sets it back to true, and
        /// otherwise it is restored only when the countdown reaches zero.
        /// </summary>
        private bool _isGetCodeEnabled;
        public bool IsGetCodeEnabled
        {
            get { return _isGetCodeEnabled; }
            set
            {
                SetProperty(ref _isGetCodeEnabled, value);
            }
        }

        private string _userXm;
        public string UserXm
        {
            get { return _userXm; }
            set
            {
                SetProperty(ref _userXm, value);
            }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                SetProperty(ref _password, value);
            }
        }

        /// <summary>
        /// Role choices for the radio list. Their ID values are the numbers UserLb is expected to
        /// hold.
        /// </summary>
        private ObservableCollection<RadioItem> _userLbList = new ObservableCollection<RadioItem>();
        public ObservableCollection<RadioItem> UserLbList
        {
            get { return _userLbList; }
            set
            {
                SetProperty(ref _userLbList, value);
            }
        }

        private Command _getCodeCommand;
        public Command GetCodeCommand
        {
            get
            {
                // The command validates the number, runs two server checks, sends the SMS, and
                // then starts the resend countdown. Every failure shows an alert and re-enables
                // the button instead of throwing.
                return _getCodeCommand ??
                       new Command(async () =>
                       {
                           // The countdown is reset before validation. A rejected number leaves it
                           // at 59, but no timer runs in that case.
                           seconds = 59;
                           // Disabled before any await, so taps during the server calls cannot
                           // start a second send.
                           IsGetCodeEnabled = false;

                           // Accepts digit strings made of one or more two-digit prefixes from 13
                           // to 19, followed by eight digits. For example, an 11-digit number
                           // starting with 139 matches.
                           var regexp = new System.Text.RegularExpressions.Regex(@"^(((13[0-9]{1})|(14[0-9]{1})|(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\d{8})$");
                           // Checked separately because Regex.Match throws on a null input.
                           if (string.IsNullOrEmpty(PhoneNumber))
                           {
                               await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                               IsGetCodeEnabled = true;
                               return;
                           }
                           var match = regexp.Match(PhoneNumber);
                           if (!match.Success)
                           {
                               await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                               IsGetCodeEnabled = true;
                               return;
                           }
                           try
                           {
                               // A client-credentials token is fetched only when none is held yet.
                               // Both server calls below depend on it.
                               if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                               {
                                   await App.DataModel.GetAccessTokenCredentialsGrant();
                               }
                               WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                               var query = new System.Collections.Generic.Dictionary<string, object>();
                               query.Add("phoneNumber", PhoneNumber);
                               // Result: a negative value is a server error, 0 means the number is
                               // free, and a positive ID means the number belongs to that user. A
                               // match with Settings.UserId is allowed through.
                               var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/IsBindPhoneNumber", query);
                               if (response.ResponseResult < 0)
                               {
                                   await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                                   IsGetCodeEnabled = true;
                                   return;
                               }
                               else if (response.ResponseResult != 0 && response.ResponseResult != Settings.UserId)
                               {
                                   await ContentPage.DisplayAlert("错误", "该手机号码已经绑定到其它账户！", "确定");
                                   IsGetCodeEnabled = true;
                                   return;
                               }
                               // The same query dictionary is reused, this time to check whether
                               // the number is already someone's username. The results are read
                               // with the same rules as above.
                               response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/PhoneNumberIsUsername", query);
                               if (response.ResponseResult < 0)
                               {
                                   await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                                   IsGetCodeEnabled = true;
                                   return;
                               }
                               else if (response.ResponseResult != 0 && response.ResponseResult != Settings.UserId)
                               {
                                   await ContentPage.DisplayAlert("错误", "该手机号码已经注册了！", "确定");
                                   IsGetCodeEnabled = true;
                                   return;
                               }

                               // The returned message ID is what NextCommand later passes to
                               // ValidSmsCodeAsync. It stays empty until this send succeeds.
                               msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                           }
                           catch (Exception)
                           {
                               // Any exception from the token fetch, the checks or the SMS send
                               // ends here with a generic alert and a re-enabled button.
                               await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                               IsGetCodeEnabled = true;
                               return;
                           }
                           // Ticks once per second. The first tick shows 58, and after 59 ticks
                           // seconds reaches 0, the title is restored, and returning false stops
                           // the timer.
                           Device.StartTimer(new TimeSpan(0, 0, 1), () =>
                           {
                               seconds -= 1;
                               GetCodeTitle = $"{seconds}秒后重新获取";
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

        /// <summary>
        /// An empty value means no code has been sent yet. NextCommand uses this to refuse
        /// verification.
        /// </summary>
        private string msgId = "";
        private Command _nextCommand;
        public Command NextCommand
        {
            get
            {
                // Verifies the SMS code against the stored msgId and, on success, advances the
                // form to page 1 and enables the complete button.
                return _nextCommand ??
                       new Command(async () =>
                       {
                           if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                           {
                               await App.DataModel.GetAccessTokenCredentialsGrant();
                           }
                           // Checked before the code text, so a user who never requested a code
                           // sees the request-first alert.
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

                           // Each of the two early checks and this check returns without changing
                           // the page, so a wrong code leaves the user on page 0.
                           var isCodeValid = await Utility.ValidSmsCodeAsync(msgId, PhoneCode);
                           if (!isCodeValid)
                           {
                               await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                               return;
                           }

                           CurrentPage = 1;
                           BtnCompleteEnabled = true;
                       });
            }
        }

        private Command _completeCommand;
        public Command CompleteCommand
        {
            get
            {
                // Validates the step-two fields, registers the account, and on success logs in and
                // swaps to the profile page. Otherwise it shows a server error alert.
                return _completeCommand ??
                       new Command(async () =>
                       {
                           if (string.IsNullOrEmpty(UserXm))
                           {
                               await ContentPage.DisplayAlert("信息", "用户姓名不能为空！", "确定");
                               return;
                           }
                           if (string.IsNullOrEmpty(Password))
                           {
                               await ContentPage.DisplayAlert("信息", "登录密码不能为空！", "确定");
                               return;
                           }
                           // This catches the -1 default, so registration always carries a role
                           // chosen from the list.
                           if (UserLb < 0)
                           {
                               await ContentPage.DisplayAlert("信息", "必须选择用户角色！", "确定");
                               return;
                           }
                           if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                           {
                               await App.DataModel.GetAccessTokenCredentialsGrant();
                           }
                           // Re-initialised here because this command can run with a token fetched
                           // just above.
                           WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                           var query = new System.Collections.Generic.Dictionary<string, object>();
                           // The keys here are capitalised, unlike the "phoneNumber" key used by
                           // the checks in GetCodeCommand.
                           query.Add("PhoneNumber", PhoneNumber);
                           query.Add("Name", UserXm);
                           query.Add("Password", Password);
                           query.Add("UserLb", UserLb);
                           var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/RegisterForPhoneNumber", query);
                           // Only a positive result counts as success. Zero and negative results
                           // both fall to the error alert.
                           if (response.ResponseResult > 0)
                           {
                               var symmetricEncrypt = new SymmetricEncrypt(null);
                               // The credential passed to Login is the encrypted text of the
                               // current UTC tick count, a comma and 1, rather than the typed
                               // password.
                               var tokenString = symmetricEncrypt.EncryptString($"{DateTime.UtcNow.Ticks},{1}");
                               var loggedOn = await App.DataModel.Login(PhoneNumber, tokenString);

                               // The registration page is popped first. The profile page is then
                               // pushed onto the root page's detail navigation, but only when a
                               // detail page exists.
                               await ContentPage.Navigation.PopAsync();
                               if (App.DataModel.RootPage.Detail != null)
                               {
                                   await App.DataModel.RootPage.Detail.Navigation.PushAsync(new MyProfilePage());
                               }
                           }
                           else
                           {
                               await ContentPage.DisplayAlert("错误", "注册用户时服务器端出了问题，请稍后再试！", "确定");
                           }
                       });
            }
        }

        private Command _signupAgreementCommand;
        public Command SignupAgreementCommand
        {
            get
            {
                return _signupAgreementCommand ??
                       new Command(() =>
                       {
                           // The path is resolved relative to AuthServer using Uri's relative
                           // rules. If the server address has a path without a trailing slash, its
                           // last segment is replaced rather than extended.
                           Device.OpenUri(new Uri(new Uri(App.DataModel.AuthHelper.AuthServer), "home/SignupAgreement"));
                       });
            }
        }
    }
}
