/*
 * Hosts the privacy settings menu with three navigation commands. The permission page is pushed on
 * the page's Navigation stack, and the question page is reached through a Shell route relative to
 * the current location. The policy document opens in the system-preferred browser with its title
 * bar hidden.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;

using ZenreVia.Helpers;
using ZenreVia.Models;
using XamControls2.ApiHelpers;



namespace ZenreVia.ViewModels
{
    public class PrivacyViewModel : BaseViewModel
    {
        public PrivacyViewModel()
        {
            Title = "隐私设置";
        }

        #region 页面跳转

        public ICommand AccessPermissionCommand => new Command(async () =>
        {
            await Navigation.PushAsync(new Pages.PrivacyPermissionPage());
        });

        public ICommand QuestionCommand => new Command(async () =>
        {
            ShellNavigationState state = Shell.Current.CurrentState;
            await Shell.Current.GoToAsync($"{state.Location}/PrivacyQuestionPage");
        });

        public ICommand PolicyCommand => new Command(async () =>
        {
            var options = new BrowserLaunchOptions
            {
                TitleMode = BrowserTitleMode.Hide,
                LaunchMode = BrowserLaunchMode.SystemPreferred
            };
            await Browser.OpenAsync("https://www.policy-site.example/yssm.htm", options);
        });

        #endregion


    }
}
