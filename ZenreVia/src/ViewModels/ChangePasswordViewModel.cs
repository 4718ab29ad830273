/*
 * Changes the signed-in user's password. The command checks that the new password is not empty and
 * matches the confirmation in Password1, then posts it to User/ChangePassword on the resource
 * server with the current access token. A positive result stores the new password in encrypted
 * form in Settings, shows a success alert and pops the page; any other result or an exception
 * shows an error alert. IsBusy and BtnEnabled are toggled around the request so the button stays
 * off while it runs. The page must set ContentPage and Navigation.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Helpers;
using Xamarin.Forms;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
    public class ChangePasswordViewModel : BaseViewModel
    {
        public ChangePasswordViewModel()
        {
            Title = "修改密码";
            Icon = "Login01.png";

            // Fields are set directly, so no change notices fire during construction; both
            // passwords start empty, so a first tap stops at the empty check.
            _btnEnabled = true;
            _Password1 = "";
            _password = "";
        }

        private bool _btnEnabled;

        public bool BtnEnabled
        {
            get { return _btnEnabled; }
            set { SetProperty(ref _btnEnabled, value, "BtnEnabled"); }
        }

        private string _Password1;

        public string Password1
        {
            get { return _Password1; }
            set { SetProperty(ref _Password1, value, "Password1"); }
        }

        private string _password;

        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value, "Password"); }
        }

        private Command _ChangePassCommand;

        public Command ChangePassCommand
        {
            get
            {
                return _ChangePassCommand
                    ?? (_ChangePassCommand = new Command(async () =>
                    {
                        if (string.IsNullOrEmpty(Password))
                        {
                            await ContentPage.DisplayAlert("错误", "密码不能为空，请检查！", "确定");
                            return;
                        }
                        // The confirmation must match exactly, so "abc" against "abd" stops here
                        // before any request.
                        if (Password != Password1)
                        {
                            await ContentPage.DisplayAlert("错误", "2次输入的密码不一样，请检查！", "确定");
                            return;
                        }
                        try
                        {
                            IsBusy = true;
                            BtnEnabled = false;

                            // The client is set up with the current token and server on every tap,
                            // so a token refreshed since the last call is used.
                            WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);
                            var queryString = new Dictionary<string, object>
                            {
                                { "newPassword", _password }
                            };

                            var response = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.ResourceServer, "User/ChangePassword", queryString);
                            // A result above zero counts as success; zero or a negative value is
                            // reported as a server failure.
                            if (response.ResponseResult > 0)
                            {
                                //更新本地记住的密码
                                var crypt = new SymmetricEncrypt();
                                // Keeps the remembered password in step with the new one, stored
                                // encrypted rather than as typed.
                                Settings.Password = crypt.EncryptString(_password);

                                await ContentPage.DisplayAlert("信息", "密码修改成功！", "确定");
                                await Navigation.PopAsync();
                                // Returns before the reset below, since the page has already been
                                // popped.
                                return;
                            }
                            else
                            {
                                await ContentPage.DisplayAlert("错误", "服务端出现了问题，密码修改失败！", "确定");
                            }

                        }
                        catch (Exception ex)
                        {
                            await ContentPage.DisplayAlert("错误", ex.Message, "确定");
                        }

                        // Reached after a failed or thrown request, turning the button back on for
                        // another try.
                        IsBusy = false;
                        BtnEnabled = true;
                    }));
            }
        }

    }
}
