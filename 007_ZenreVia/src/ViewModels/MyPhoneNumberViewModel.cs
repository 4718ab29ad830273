/*
 * Binds a new phone number to the signed-in user in two steps. GetCodeCommand validates the
 * number, rejects the one already bound, checks on the auth server who owns it, sends an SMS code
 * and keeps its message id in msgId. BindPhoneCommand then checks PhoneCode against that id and
 * posts the binding. On success it saves the number in Settings.PhoneNumber, sends a
 * BindPhoneNumber message carrying the number, and pops the page.
 */
using System;
using ZenreVia.Models;
using Xamarin.Forms;
using ZenreVia.Helpers;
using System.Text.RegularExpressions;
using XamControls2.ApiHelpers;
using System.Collections.Generic;

namespace ZenreVia.ViewModels
{
    public class MyPhoneNumberViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by a successful send; BindPhoneCommand will not go on while it is empty.
        /// </summary>
        string msgId = "";
        /// <summary>
        /// Countdown for the resend timer, reset to 59 before each send.
        /// </summary>
        int seconds;
        private bool _btnEnabled;
        private string _phoneNumber;
        private string _phoneCode;
        private string _getCodeTitle;
        private bool _isGetCodeEnabled;
        private Command _getCodeCommand;
        private Command _bindPhoneCommand;

        public MyPhoneNumberViewModel()
        {
            Title = "绑定手机号";
            // The bind button starts enabled; no agreement step gates it here.
            _btnEnabled = true;
            _isGetCodeEnabled = true;
            GetCodeTitle = "获取验证码";
        }

        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }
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

        public Command GetCodeCommand
        {
            get
            {
                return _getCodeCommand ?? new Command(async () => {
                    seconds = 59;
                    // Disabled up front so the send can't be repeated mid-request; every early
                    // return turns it back on.
                    IsGetCodeEnabled = false;

                    // Accepts a two-digit prefix from 13 to 19 followed by eight digits:
                    // 13812345678 matches and a ten-digit number does not.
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

                    // Binding the number already saved in Settings is refused before any server
                    // call.
                    if (Settings.PhoneNumber == PhoneNumber)
                    {
                        await ContentPage.DisplayAlert("错误", "该手机号与当前绑定的相同！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }

                    try
                    {
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                        Dictionary<string, object> dict = new Dictionary<string, object>();
                        dict.Add("phoneNumber", PhoneNumber);

                        var response = await WebApi.PostAsync<int>(ShareData.AuthHelper.AuthServer, "User/IsBindPhoneNumber", dict);
                        // A negative result is treated as a server failure.
                        if (response.ResponseResult < 0)
                        {
                            await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        // Result 0 means the number is free, and a positive result is the owning
                        // user id, allowed only when it equals Settings.UserId. With UserId 42,
                        // for example, a result of 42 passes and a result of 7 is refused.
                        if (response.ResponseResult != 0 && response.ResponseResult != Settings.UserId)
                        {
                            await ContentPage.DisplayAlert("错误", "该手机号码已经绑定到其它账户！", "确定");
                            IsGetCodeEnabled = true;
                            return;
                        }

                        // The returned id is kept for ValidSmsCodeAsync in BindPhoneCommand.
                        msgId = await Utility.SendSmsCodeAsync(PhoneNumber);
                    }
                    catch (Exception)
                    {
                        await ContentPage.DisplayAlert("错误", "服务器端暂时出现问题，请稍后再试！", "确定");
                        IsGetCodeEnabled = true;
                        return;
                    }
                    // Once a second the title counts 58 down to 1. At 0 the button and title are
                    // restored, and returning false stops the timer.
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

        public Command BindPhoneCommand
        {
            get
            {
                // The checks run in order: code sent, code entered, code valid. Each failure shows
                // an alert and stops before anything is written on the server.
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

                    if (!await Utility.ValidSmsCodeAsync(msgId, PhoneCode))
                    {
                        await ContentPage.DisplayAlert("错误", "手机验证码错误，请核查！", "确定");
                        return;
                    }

                    WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);

                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict.Add("phoneNumber", PhoneNumber);
                    // The user id comes from Settings, so the binding targets the signed-in
                    // account.
                    dict.Add("userId", Settings.UserId);

                    var response = await WebApi.PostAsync<int>(ShareData.AuthHelper.AuthServer, "User/BindPhoneNumber", dict);
                    // A positive result counts as success; zero or a negative result shows a
                    // failure alert and keeps the page open.
                    if (response.ResponseResult > 0)
                    {
                        Settings.PhoneNumber = PhoneNumber;
                        // Notifies subscribers of "BindPhoneNumber" with the new number, using the
                        // current App as sender.
                        MessagingCenter.Send<App, string>((App)Xamarin.Forms.Application.Current, "BindPhoneNumber", PhoneNumber);
                        await ContentPage.DisplayAlert("信息", string.Format("已经成功绑定了手机号：{0}！", PhoneNumber), "确定");
                        await ContentPage.Navigation.PopAsync();
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("信息", string.Format("绑定手机号失败！"), "确定");
                    }
                });
            }
        }
    }
}
