/*
 * Registers a new account for a user signed in with Apple. The form supplies a login name
 * prefilled from the stored Apple email, a display name and a role picked from a two-item list.
 * CompleteCommand posts these with the Apple user id to the auth server and then logs in.
 * BtnCompleteEnabled changes only through the agreement commands: AgreeCommand toggles IsAgree and
 * mirrors it into the flag, while opening the agreement sets both to true. SelectLbCommand keeps
 * one list item selected and copies its Id into UserLb.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using XamControls2;
using XamControls2.ApiHelpers;
using ZenreVia.Models;
using ZenreVia.Helpers;
using System.Collections.ObjectModel;

namespace ZenreVia.ViewModels
{
    /// <summary>
    /// 显示老用户登录账号绑定视图模型
    /// </summary>
    public class MyRegisterForAppleViewModel : BaseViewModel
    {
        private bool _btnCompleteEnabled;
        private string _userName;
        private string _userXm;
        private bool _isAgree;

        /// <summary>
        /// 用户类型（0 学生、1 老师）
        /// </summary>
        public int UserLb { get; set; }

        /// <summary>
        /// The item Ids 0 and 1 are the same UserLb values that CompleteCommand sends to the
        /// server.
        /// </summary>
        private ObservableCollection<ZenreVia.Models.SelItem> _userLbList = new ObservableCollection<ZenreVia.Models.SelItem>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyRegisterForAppleViewModel()
        {
            this.Title = "注册账户";
            _isAgree = false;
            _btnCompleteEnabled = false;
            _userLbList.Add(new ZenreVia.Models.SelItem { Id = 0, Title = "学生"});
            _userLbList.Add(new ZenreVia.Models.SelItem { Id = 1, Title = "老师" });
            // -1 means no role has been picked yet; CompleteCommand rejects any value below 0.
            UserLb = -1;
            UserName = Settings.AppleEmail;
            UserXm = Settings.UserXm;
        }


        /// <summary>
        /// 完成按钮是否激活
        /// </summary>
        public bool BtnCompleteEnabled
        {
            get => _btnCompleteEnabled;
            set => SetProperty(ref _btnCompleteEnabled, value);
        }


        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }


        /// <summary>
        /// 姓名
        /// </summary>
        public string UserXm
        {
            get => _userXm;
            set => SetProperty(ref _userXm, value);
        }


        /// <summary>
        /// 是否勾选同意服务协议
        /// </summary>
        public bool IsAgree
        {
            get => _isAgree;
            set => SetProperty(ref _isAgree, value);
        }


        /// <summary>
        /// 用户类型列表
        /// </summary>
        public ObservableCollection<ZenreVia.Models.SelItem> UserLbList
        {
            get => _userLbList;
            set => SetProperty(ref _userLbList, value);
        }


        /// <summary>
        /// 绑定完成命令
        /// </summary>
        public Command CompleteCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //检查用户登录名是否为空
                    if (string.IsNullOrEmpty(UserName))
                    {
                        await ContentPage.DisplayAlert("信息", "登录名ß不能为空！", "确定");
                        return;
                    }

                    //请用户类型
                    if (UserLb < 0)
                    {
                        await ContentPage.DisplayAlert("信息", "必须选择用户角色！", "确定");
                        return;
                    }

                    //获取AccessToken票据
                    if (string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
                    {
                        // Gets a token only when none is held, so registration can run before the
                        // user has logged in.
                        await App.DataModel.GetAccessTokenCredentialsGrant();
                    }

                    //登录进行绑定
                    WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.AuthServer);
                    Dictionary<string, object> pairs = new Dictionary<string, object>
                    {
                        { "AppleProviderKey", Settings.AppleUserId },
                        { "UserName", UserName },
                        { "Name", UserXm },
                        { "UserLb", UserLb }
                    };
                    var result = await WebApi.PostAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/RegisterForAppleId", pairs);
                    // A positive result means the account was created, and -2 means the login name
                    // is taken. Zero and other negative values get the generic server-error alert.
                    if (result.ResponseResult > 0)
                    {
                        var encOperator = new SymmetricEncrypt();
                        // In place of a password, the login uses an encrypted string of the
                        // current UTC ticks, a comma and "Apple" (for example "<ticks>,Apple"),
                        // with the Apple user id as the user name.
                        string encTimeTicket = encOperator.EncryptString(string.Format("{0},{1}", DateTime.UtcNow.Ticks, "Apple"));
                        await App.DataModel.Login(Settings.AppleUserId, encTimeTicket);
                        await ContentPage.Navigation.PopAsync();
                    }
                    else if (result.ResponseResult == -2)
                    {
                        await ContentPage.DisplayAlert("错误", "用户登录名已经存在了！", "确定");
                    }
                    else
                    {
                        await ContentPage.DisplayAlert("错误", "注册用户时服务器端出了问题，请稍后再试！", "确定");
                    }
                });
            }
        }


        /// <summary>
        /// 用户服务协议
        /// </summary>
        public Command SignupAgreementCommand
        {
             get
            {
                return new Command(async () =>
                {
                    // Opening the agreement counts as agreeing, so both flags are set before the
                    // browser launches.
                    IsAgree = true;
                    BtnCompleteEnabled = true;
                    await Xamarin.Essentials.Browser.OpenAsync(new Uri(new Uri(App.DataModel.AuthHelper.AuthServer), "home/SignupAgreement"));
                });
            }
        }


        /// <summary>
        /// 勾选已阅读
        /// </summary>
        public ICommand AgreeCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Flips the agreement and mirrors the new value into the button flag, so
                    // unticking disables the button again.
                    IsAgree = !IsAgree;
                    if (IsAgree)
                    {
                        BtnCompleteEnabled = true;
                    }
                    else
                    {
                        BtnCompleteEnabled = false;
                    }
                });
            }
        }


        public ICommand SelectLbCommand
        {
            get
            {
                return new Command<SelItem>(o =>
                {
                    // A null parameter is ignored. Otherwise every item is cleared first, so
                    // exactly one role stays selected, and its Id becomes UserLb.
                    if (o != null)
                    {
                        foreach(var it in UserLbList)
                        {
                            it.IsSelected = false;
                        }
                        o.IsSelected = true;
                        UserLb = o.Id;
                    }
                });
            }
        }

    }
}
