/*
 * Drives a page for binding a phone number to the signed-in user. GetCodeCommand checks the
 * number's format, refuses the number already stored in Settings.PhoneNumber, asks the auth server
 * which account the number is bound to and, if it is free or already this user's, sends an SMS
 * code whose message id is kept in msgId. BindPhoneCommand must come after it: it validates the
 * entered code against msgId, posts the number with Settings.UserId to the server and, on a
 * positive result, saves the number in Settings and leaves the page.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ZenreVia.Helpers;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class MyPhoneNumberViewModel : BaseViewModel
    {
        /// <summary>
        /// Countdown shared by GetCodeCommand and the one-second timer it starts; reset to 59 on
        /// each press.
        /// </summary>
        private int seconds;


        /// <summary>
        /// Constructor
        /// </summary>
        public MyPhoneNumberViewModel()
        {
            Title = "绑定手机号";


            _btnEnabled = true;

            _isGetCodeEnabled = true;

            GetCodeTitle = "获取验证码";
        }


        private bool _btnEnabled;
        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }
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
        /// <summary>
        /// Empty until an SMS code has been sent; BindPhoneCommand refuses to bind while it is
        /// empty.
        /// </summary>
        string msgId = "";

        public Command GetCodeCommand
        {
            get
            {
                return _getCodeCommand ?? new Command(async () =>
                {
                    
                    seconds = 59;

                    // Disabled before validation so repeated presses are blocked during the
                    // awaited checks; every early return below re-enables it.
                    IsGetCodeEnabled = false;

                    // Same format rule as the login page: a group from 130 to 199, then eight
                    // digits, so 13912345678 passes.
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

                    // Comparing with the number stored in Settings stops a request for the number
                    // already recorded for this user.
                    if (Settings.PhoneNumber == PhoneNumber)
                    {
                        await ContentPage.DisplayAlert("错误", "该手机号与当前绑定的相同！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    try
                    {
                        WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);


                        var requestParams = new Dictionary<string, object>();

                        requestParams.Add("phoneNumber", PhoneNumber);

                        var response1 = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/IsBindPhoneNumber", requestParams);

                        // The result is read as an account id: below 0 is treated as a server
                        // error, 0 as unbound, and a value equal to Settings.UserId as bound to
                        // the current user. For example, with UserId 42 a result of 42 or 0 lets
                        // the code be sent, while 57 stops with the already-bound message.
                        if (response1.ResponseResult<0)
                        {
                            await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        if (response1.ResponseResult != 0 && response1.ResponseResult != Settings.UserId)
                        {
                            await ContentPage.DisplayAlert("错误", "该手机号码已经绑定到其它账户！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        // The message id is kept for BindPhoneCommand; if sending throws, msgId
                        // stays unchanged and the catch re-enables the button.
                        msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                    }
                    catch (Exception)
                    {
                        await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    // Counts down from 59: the title shows 58 on the first tick and, when seconds
                    // reaches 0, the button is re-enabled, the original title is restored and
                    // returning false stops the timer.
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


        Command _bindPhoneCommand;

        public Command BindPhoneCommand
        {
            get
            {
                // Checks run in order: a code must have been requested, a code must be entered,
                // and Utility.ValidSmsCodeAsync must accept it for msgId; each failure shows an
                // alert and stops before any request is sent.
                return _bindPhoneCommand ?? new Command(async () =>
                {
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

                    var result = await Utility.ValidSmsCodeAsync(msgId, PhoneCode);

                    if (!result)
                    {
                        await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                        return;
                    }


                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);


                    // Sends the number currently in PhoneNumber together with Settings.UserId to
                    // User/BindPhoneNumber.
                    var requestParams = new Dictionary<string, object>();

                    requestParams.Add("phoneNumber", PhoneNumber);
                    requestParams.Add("userId", Settings.UserId);

                    var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/BindPhoneNumber", requestParams);


                    // Only a positive result counts as success; Settings.PhoneNumber is then
                    // updated, so a later GetCodeCommand press with the same number is refused,
                    // and the page is popped.
                    if (response.ResponseResult > 0)
                    {
                        Settings.PhoneNumber = PhoneNumber;

                        await ContentPage.DisplayAlert("信息", $"已经成功绑定了手机号：{PhoneNumber}！", "确定");

                        await ContentPage.Navigation.PopAsync();

                    }
                    else
                    {
                        await ContentPage.DisplayAlert("信息", $"绑定手机号失败！", "确定");
                    }
                });
            }
        }



    }
}
