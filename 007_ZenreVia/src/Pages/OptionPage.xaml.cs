/*
 * Options page that builds its own view model, gives it the page's navigation and the page itself,
 * and opens the login page when the login button is clicked. Each time the page appears, it sets
 * the view model's login label from the configured current user.
 */
using System;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;

namespace ZenreVia.Pages
{
    /// <summary>
    /// 选项页面
    /// </summary>
    public partial class OptionPage : ContentPage
    {
        /// <summary>
        /// 视图模型
        /// </summary>
        private OptionViewModel ViewModel => BindingContext as OptionViewModel;

        /// <summary>
        /// 页面构造函数
        /// </summary>
        public OptionPage()
        {
            InitializeComponent();

            // ViewModel casts BindingContext, so this assignment must come first or the following
            // lines would dereference null.
            BindingContext = new OptionViewModel();
            ViewModel.Navigation = Navigation;
            ViewModel.ContentPage = this;
            ViewModel.IsBusy = false;
        }

        /// <summary>
        /// 登录事件
        /// </summary>
        private async void Login_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LoginOwnerPasswordPage());
        }

        /// <summary>
        /// 当页面即将显示时
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Because this check runs on every appearance, coming back from the login page updates
            // the label; a user with a null or empty name counts as not logged in.
            if (App.DataModel.Configuration.CurrentUser != null
                && !string.IsNullOrEmpty(App.DataModel.Configuration.CurrentUser.Name))
            {
                ViewModel.LoginName = $"当前用户：{App.DataModel.Configuration.CurrentUser.Name}";
            }
            else
            {
                ViewModel.LoginName = "没用登录";
            }

            await System.Threading.Tasks.Task.Delay(10);
        }
    }
}
