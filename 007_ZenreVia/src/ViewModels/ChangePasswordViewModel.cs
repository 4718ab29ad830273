/*
 * Backs the change-password page with two bound password fields and one command. The command
 * checks the new password's strength and that both entries match, then posts it to the resource
 * server. On success it stores the password encrypted in Settings and pops the page. BtnEnabled
 * and IsBusy are held false during the request so the button can't be pressed again. ContentPage
 * and Navigation must be set before the command runs, since every alert and the final pop go
 * through them.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Helpers;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

namespace ZenreVia.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        bool _btnEnabled;
        string _Password1;
        string _password;

        public ChangePasswordViewModel()
        {
            Title = "修改密码";
            Icon = "Login01.png";

            _btnEnabled = true;
            _Password1 = "";
            _password = "";
        }

        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value); }
        }

        public string Password1
        {
            get { return _Password1; }
            set { SetProperty(ref _Password1, value); }
        }

        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); }
        }

        Command _ChangePassCommand;
        public Command ChangePassCommand
        {
            get
            {
                return _ChangePassCommand ?? (_ChangePassCommand = new Command(async () =>
                {
                    // Strength is checked before the two entries are compared, so a weak password
                    // is rejected even when both match. Scores below 20 fail.
                    if (PasswordAdvisor.GetPasswordScore(Password) < 20)
                    {
                        await ContentPage.DisplayAlert("信息", "登录密码太弱！", "确定");
                        return;
                    }

                    if (Password != Password1)
                    {
                        await ContentPage.DisplayAlert("错误", "2次输入的密码不一样，请检查！", "确定");
                        return;
                    }
                    IsBusy = true;
                    BtnEnabled = false;

                    try
                    {
                        //only Resource server
                        WebApi.Init(ShareData.Token.AccessToken, ShareData.AuthHelper.ResourceServer);
                        var parameters = new Dictionary<string, object>()
                        {
                             { "newPassword",_password }
                        };

                        var respApi = await WebApi.PostAsync<int>(ShareData.AuthHelper.ResourceServer, "User/ChangePassword", parameters);

                        // A positive result counts as success. Zero or a negative value shows the
                        // server-failure alert.
                        if (respApi.ResponseResult > 0)
                        {
                            // Settings stores the encrypted form of the new password, not the
                            // plain text.
                            var setEn = new SymmetricEncrypt(null);
                            Settings.Password = setEn.EncryptString(_password);

                            // The flags are reset here because the return below skips the shared
                            // reset at the end.
                            IsBusy = false;
                            BtnEnabled = true;
                            await ContentPage.DisplayAlert("信息", "密码修改成功！", "确定");

                            await Navigation.PopAsync();
                            return;
                        }
                        else
                            await ContentPage.DisplayAlert("错误", "服务端出现了问题，密码修改失败！", "确定");
                    }
                    catch (Exception ex)
                    {
                        await ContentPage.DisplayAlert("错误", ex.Message, "确定");
                    }
                    // This is reached after a server failure or an exception, and it re-enables
                    // the button for another try.
                    IsBusy = false;
                    BtnEnabled = true;
                }));
            }

        }
    }
}
