/*
 * Drives a phone-number sign-up in two steps: send an SMS code and verify it, then submit name,
 * password and role. GetCodeCommand validates the number, checks it with the auth server, sends
 * the code into msgId and starts a countdown that re-enables the button. NextCommand needs that
 * msgId and a matching code before it moves CurrentPage to 1 and enables CompleteCommand.
 * CompleteCommand registers the account, logs in and pops the page. Each server call first fetches
 * a client-credentials token if none is held, then initialises WebApi against the auth server.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Timers;

using Xamarin.Forms;
using System.Windows.Input;
using Nito.AsyncEx;

using ZenreVia.Helpers;

using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class MyRegisterViewModel : BaseViewModel
    {
        /// <summary>
        /// UserLb starts at -1 so CompleteCommand can tell that no role was picked; the two role
        /// items carry Ids 0 and 1, which SelectLbCommand copies into UserLb.
        /// </summary>
        public MyRegisterViewModel()
        {
            Title = "注册账户";
            _isAgree = false;
            _btnEnabled = false;
            _isGetCodeEnabled = true;
            _btnCompleteEnabled = false;
            GetCodeTitle = "获取验证码";
            _userLbList.Add(new Models.SelItem { Id = 0, Title = "学生" });
            _userLbList.Add(new Models.SelItem { Id = 1, Title = "老师" });
            UserLb = -1;
            _currentPage = 0;
        }

        /// <summary>
        /// Countdown shared by GetCodeCommand and its timer callback; each new request resets it to
        /// 59.
        /// </summary>
        int seconds;

        /// <summary>
        /// Step index: 0 is the phone verification step, and NextCommand sets 1 once the SMS code
        /// checks out.
        /// </summary>
        private int _currentPage;
        public int CurrentPage
        {
            get { return _currentPage; }
            set { SetProperty(ref _currentPage, value); }
        }

        private bool _btnEnabled;
        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }
        }

        /// <summary>
        /// Stays false until NextCommand has verified the SMS code, so registration cannot be
        /// submitted before that.
        /// </summary>
        private bool _btnCompleteEnabled;
        public bool BtnCompleteEnabled
        {
            get { return _btnCompleteEnabled; }
            set { SetProperty(ref _btnCompleteEnabled, value); }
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

        private Command _getCodeCommand;
        /// <summary>
        /// The button is disabled at the start, and every failure path turns it back on before
        /// returning, so a failed request never leaves it stuck off.
        /// </summary>
        public Command GetCodeCommand => _getCodeCommand ??
                    new Command(async () =>
                    {
                        seconds = 59;
                        IsGetCodeEnabled = false;
                        // The number must be one or more three-digit prefixes from 130 to 199
                        // followed by eight digits; for example 13812345678 is 138 plus 12345678
                        // and matches, while 12812345678 does not.
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^(((13[0-9]{1})|(14[0-9]{1})|" +
                               "(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\\d{8})$");
                        if (string.IsNullOrEmpty(PhoneNumber))
                        {
                            await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }
                        if (r.Match(PhoneNumber).Success == false)
                        {
                            await ContentPage.DisplayAlert("错误", "手机号码不正确！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        try
                        {
                            // A missing token is fetched with the client-credentials grant before
                            // WebApi is initialised with it.
                            if (string.IsNullOrEmpty(ShareData.Token.AccessToken))
                            {
                                await Utility.GetAccessTokenCredentialsGrant();
                            }

                            WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                            Dictionary<string, object> ps = new Dictionary<string, object>();
                            ps.Add("phoneNumber", PhoneNumber);
                            // A negative result is a server problem; 0 means the number is
                            // unbound, and any other value is the owning user's id.
                            var res = await WebApi.PostAsync<int>(ShareData.AuthHelper.AuthServer, "User/IsBindPhoneNumber", ps);
                            if (res.ResponseResult < 0)
                            {
                                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                                IsGetCodeEnabled = true;
                                return;
                            }
                            else
                            {
                                // A number already bound to the current user (result equal to
                                // Settings.UserId) is accepted, so only another account's binding
                                // blocks it.
                                if (res.ResponseResult != 0 && res.ResponseResult != Settings.UserId)
                                {
                                    await ContentPage.DisplayAlert("错误", "该手机号码已经绑定到其它账户！", "确定");
                                    IsGetCodeEnabled = true;
                                    return;
                                }
                            }

                            // Sends the same parameters to a second check using the same rules: 0
                            // or the current user's id passes, any other positive id blocks.
                            res = await WebApi.PostAsync<int>(ShareData.AuthHelper.AuthServer, "User/PhoneNumberIsUsername", ps);
                            if (res.ResponseResult < 0)
                            {
                                await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                                IsGetCodeEnabled = true;
                                return;
                            }
                            else
                            {
                                if (res.ResponseResult != 0 && res.ResponseResult != Settings.UserId)
                                {
                                    await ContentPage.DisplayAlert("错误", "该手机号码已经注册了！", "确定");
                                    IsGetCodeEnabled = true;
                                    return;
                                }
                            }

                            // The returned message id is what NextCommand later checks the typed
                            // code against; it stays empty until a send succeeds.
                            msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                        }
                        catch (Exception)
                        {
                            // Any exception from the token, checks or SMS send ends up here; the
                            // countdown is not started.
                            await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }
                        // Ticks once a second: the first tick shows 58, and after 59 ticks seconds
                        // reaches 0, the button and its title are restored, and returning false
                        // stops the timer.
                        Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                        {
                            seconds--;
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

        private Command _nextCommand;
        /// <summary>
        /// Checks run in order: token, a sent code, a non-empty code, then server validation; only
        /// when all pass does the view move to step 1.
        /// </summary>
        public Command NextCommand => _nextCommand ?? new Command(async () =>
        {
            if (string.IsNullOrEmpty(ShareData.Token.AccessToken))
            {
                await Utility.GetAccessTokenCredentialsGrant();
            }

            // msgId is empty until GetCodeCommand has sent a code, so this catches pressing Next
            // before requesting one.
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

            // Validation is done by the server against the message id, not by comparing locally.
            if (await Utility.ValidSmsCodeAsync(msgId, PhoneCode) == false)
            {
                await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                return;
            }

            // Moving to page 1 and enabling the complete button together is what unlocks
            // CompleteCommand's step.
            CurrentPage = 1;
            BtnCompleteEnabled = true;
        });


        private string _userXm;
        public string UserXm
        {
            get { return _userXm; }
            set { SetProperty(ref _userXm, value); }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); }
        }

        private bool _isAgree;
        public bool IsAgree
        {
            get { return _isAgree; }
            set { SetProperty(ref _isAgree, value); }
        }

        private Command _completeCommand;
        /// <summary>
        /// Validates locally before any network call: name present, password strong enough, role
        /// chosen; only then is the token ensured and the registration posted.
        /// </summary>
        public Command CompleteCommand => _completeCommand ??
                    new Command(async () =>
                    {
                        if (string.IsNullOrEmpty(UserXm))
                        {
                            await ContentPage.DisplayAlert("信息", "用户姓名不能为空！", "确定");
                            return;
                        }

                        // PasswordAdvisor scores the password, and anything under 20 is rejected
                        // as too weak.
                        if (PasswordAdvisor.GetPasswordScore(Password) < 20)
                        {
                            await ContentPage.DisplayAlert("信息", "登录密码太弱！", "确定");
                            return;
                        }

                        // Still -1 from the constructor unless SelectLbCommand set it to 0 or 1.
                        if (UserLb < 0)
                        {
                            await ContentPage.DisplayAlert("信息", "必须选择用户角色！", "确定");
                            return;
                        }

                        if (string.IsNullOrEmpty(ShareData.Token.AccessToken))
                        {
                            await Utility.GetAccessTokenCredentialsGrant();
                        }

                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.AuthServer);
                        Dictionary<string, object> ps = new Dictionary<string, object>();
                        ps.Add("PhoneNumber", PhoneNumber);
                        ps.Add("Name", UserXm);
                        ps.Add("Password", Password);
                        ps.Add("UserLb", UserLb);
                        // Registers with the phone number verified earlier; the number is not
                        // re-checked against the regex here.
                        var res = await WebApi.PostAsync<int>(ShareData.AuthHelper.AuthServer, "User/RegisterForPhoneNumber", ps);
                        // A positive result counts as success; zero or negative shows the
                        // server-error alert and keeps the page open.
                        if (res.ResponseResult > 0)
                        {
                            SymmetricEncrypt se = new SymmetricEncrypt(null);
                            // Encrypts a "ticks,1" string built from the current UTC ticks and
                            // passes it as the login code for the new phone number.
                            string code = se.EncryptString(string.Format("{0},{1}", DateTime.UtcNow.Ticks, 1));
                            await Utility.LoginAsync(PhoneNumber, code);
                            await ContentPage.Navigation.PopAsync();
                        }
                        else
                        {
                            await ContentPage.DisplayAlert("错误", "注册用户时服务器端出了问题，请稍后再试！", "确定");
                        }
                    });


        private Command _signupAgreementCommand;
        /// <summary>
        /// Opening the agreement marks it as accepted and enables the button before the external
        /// page is launched, resolved relative to the auth server address.
        /// </summary>
        public Command SignupAgreementCommand => _signupAgreementCommand ?? new Command(async () =>
        {
            IsAgree = true;
            BtnEnabled = true;
            await Xamarin.Essentials.Launcher.OpenAsync(new Uri(new Uri(ShareData.AuthHelper.AuthServer), "home/SignupAgreement"));
        });


        /// <summary>
        /// Toggles acceptance, and BtnEnabled always ends up equal to the new IsAgree value.
        /// </summary>
        public ICommand AgreeCommand => new Command(() =>
        {
            IsAgree = !IsAgree;
            if (IsAgree)
            {
                BtnEnabled = true;
            }
            else
            {
                BtnEnabled = false;
            }
        });


        private ICommand _selectLbCommand;
        /// <summary>
        /// Single selection: all items are cleared first, then the chosen one is marked and its Id
        /// becomes UserLb; a null argument changes nothing.
        /// </summary>
        public ICommand SelectLbCommand => _selectLbCommand ?? new Command<Models.SelItem>((o) =>
        {
            if (o != null)
            {
                foreach (var item in UserLbList)
                {
                    item.IsSelected = false;
                }
                o.IsSelected = true;
                UserLb = o.Id;
            }

        });


        private ObservableCollection<Models.SelItem> _userLbList = new ObservableCollection<Models.SelItem>();
        public ObservableCollection<Models.SelItem> UserLbList
        {
            get { return _userLbList; }
            set { SetProperty(ref _userLbList, value); }
        }

        /// <summary>
        /// Plain auto-property, so setting it raises no change notification.
        /// </summary>
        public int UserLb { get; set; }

        /// <summary>
        /// Starts empty; only a successful SMS send in GetCodeCommand fills it.
        /// </summary>
        private string msgId = "";

    }
}
