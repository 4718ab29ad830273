/*
 * Shows the options page, binds it to an OptionViewModel and keeps the view model's user name,
 * avatar and logout flag in step with login state. The constructor clears this page's
 * "LoginSucceed" and "LogoutSucceed" subscriptions, then subscribes to both messages so each
 * handler can update the view model. OnAppearing reloads the avatar from the stored user id
 * whenever the page shows.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZenreVia.Helpers;
using ZenreVia.Controls;
using ZenreVia.ViewModels;
using XamControls;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionPage : ContentPage, IPageLifetime
    {
        public OptionPage()
        {
            InitializeComponent();
            // BindingContext must be set first, because ViewModel reads it back by cast and the
            // next lines would otherwise dereference null.
            BindingContext = new OptionViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;

            //页面清理
            CleanupPage();

            #region 注册消息
            MessagingCenter.Subscribe<string>(this, "LoginSucceed", async (arg) =>
            {
                ViewModel.UserXm = Settings.UserXm;
                ViewModel.AvatarSource = await Utility.GetAvatarFileAsync(Settings.UserId);
                ViewModel.IsLogout = false;
            });

            MessagingCenter.Subscribe<string>(this, "LogoutSucceed", async (arg) =>
            {
                ViewModel.UserXm = "";
                ViewModel.AvatarSource = await Utility.GetAvatarFileAsync(0);
                ViewModel.IsLogout = true;
            });
            #endregion
        }

        #region 得到页面ViewModel,没有数据绑定
        /// <summary>
        /// Yields null if BindingContext holds any other type.
        /// </summary>
        OptionViewModel ViewModel { get => BindingContext as OptionViewModel; }
        #endregion

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await Task.Delay(0);

            //刷新头像
            ViewModel.AvatarSource = await Utility.GetAvatarFileAsync(Settings.UserId);
        }

        #region 页面清理
        /// <summary>
        /// Removes only the subscriptions held by this page instance.
        /// </summary>
        public void CleanupPage()
        {
            MessagingCenter.Unsubscribe<string>(this, "LoginSucceed");
            MessagingCenter.Unsubscribe<string>(this, "LogoutSucceed");
        }
        #endregion
    }
}
