 /*
  * A Xamarin.Forms Shell page whose button handlers each fire one app-level action: an alert,
  * logout, a user-info popup, Shell navigation relative to the current route, badge counter
  * changes, native video playback and platform sign-in. Badge counts and status text are written
  * into the ShareData singletons, so every view bound to those shared view models sees the change.
  * The handlers share no state with each other.
  */
 using System;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using ZenreVia.Helpers;
using ZenreVia.Pages;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamControls2;

namespace ZenreVia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Page1 : ContentPage
    {
        public Page1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigation to the login route happens only in the catch path, that is, when showing the
        /// alert throws.
        /// </summary>
        private async void ButtonLogin_OnClicked(object sender, EventArgs e)
        {
            try
            {
                await UserDialogs.Instance.AlertAsync("aaaaa", "hhh");
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);

                // The route is appended to the current location, so the page is pushed on top of
                // the current stack. For example, "//main/page1" becomes "//main/page1/LoginPage".
                var nav = Shell.Current.CurrentState;
                await Shell.Current.GoToAsync($"{nav.Location}/LoginPage");
            }
        }


        private async void ButtonLogout_OnClicked(object sender, EventArgs e)
        {
            await Utility.LogoutAsync();
        }

        private async void ButtonUserInFo_OnClicked(object sender, EventArgs e)
        {

           // Pushes the popup through Rg.Plugins.Popup on the application's main page with
           // animation on, so it covers the whole app. The argument 2 is passed to the constructor
           // as is.
           await Application.Current.MainPage.Navigation.PushPopupAsync(new PopupUserInfoPage(2), true);
        }

        private void ButtonPopupMenu_OnClicked(object sender, EventArgs e)
        {
        }

        private void ButtonStatus_OnClicked(object sender, EventArgs e)
        {
            // Writes into the shared command object, so the new text reaches every view bound to
            // StatusText.
            ShareData.CommonCommandInstance.StatusText = "大家好好";
        }

        private async void ButtonMyProfile_OnClicked(object sender, EventArgs e)
        {
            var nav = Shell.Current.CurrentState;
            await Shell.Current.GoToAsync($"{nav.Location}/MyProfilePage");
        }

        private void Button_OnClicked(object sender, EventArgs e)
        {
            // These six handlers move one badge counter by one step each. No bound is checked
            // here, so pressing a minus button at 0 hands -1 to the view model.
            ShareData.AppShellViewModelInstance.TeachingCircleInformBadgeCount += 1;
        }

        private void Button0_OnClicked(object sender, EventArgs e)
        {
            ShareData.AppShellViewModelInstance.TeachingCircleInformBadgeCount -= 1;
        }

        private void Button1_OnClicked(object sender, EventArgs e)
        {
            ShareData.AppShellViewModelInstance
                .TeachingCircleChatConversationListBadgeCount += 1;
        }

        private void Button10_OnClicked(object sender, EventArgs e)
        {
            ShareData.AppShellViewModelInstance.TeachingCircleChatConversationListBadgeCount -= 1;
        }

        private void Button2_OnClicked(object sender, EventArgs e)
        {
            ShareData.AppShellViewModelInstance.TeachingCircleBadgeCount += 1;
        }

        private void Button20_OnClicked(object sender, EventArgs e)
        {
            ShareData.AppShellViewModelInstance.TeachingCircleBadgeCount -= 1;
        }

        private void ButtonVideo_OnClicked(object sender, EventArgs e)
        {
            // Resolves the platform's IVideo implementation and passes the player type as its enum
            // name, "Native".
            DependencyService.Get<IVideo>().Open("https://media.example/api/AzureDown?id=2812.mp4", "师说1", XamControls2.PlayerType.Native.ToString(), false);
        }

        private async void ButtonApple_OnClicked(object sender, EventArgs e)
        {

            var welcomeMessage = string.Empty;

            try
              {
                  // On iOS 13 or later the native Apple sign-in is used with email and full-name
                  // scopes. Every other platform goes through the web authenticator, which returns
                  // through the custom callback scheme.
                  WebAuthenticatorResult authResult = null;

                  // iOS 13 added native support for Sign In with Apple, we recommend using it 
                  // to conform to platform guidelines
                  if (DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Version.Major >= 13)
                  {
                      // Make sure to enable Sign In with Apple for your iOS App ID
                      // https://docs.microsoft.com/xamarin/ios/security/apple-signin-auth
                      authResult = await AppleSignInAuthenticator.AuthenticateAsync(
                              new AppleSignInAuthenticator.Options
                              {
                                  IncludeEmailScope = true,
                                  IncludeFullNameScope = true
                              });
                  }
                  else
                  {
                      var authUrl = new Uri("https://auth.example/Account/Login");
                      var callbackUrl = new Uri("xamarinessentials://");

                      authResult =
                          await WebAuthenticator.AuthenticateAsync(
                              authUrl, callbackUrl);
                  }

                  var x = "";
                  // Flattens the returned properties into "key:value" lines. For example, {a=1,
                  // b=2} gives "a:1\n\rb:2\n\r".
                  foreach (var item in authResult.Properties)
                  x += item.Key + ":" + item.Value + "\n\r";


                // Prefers the access token and falls back to the ID token. The result is null when
                // neither is present.
                string str = authResult?.AccessToken ?? authResult?.IdToken;
              }
              catch (Exception ex)
              {
                  // A user cancelling the sign-in also surfaces as an exception and ends here.
                  System.Diagnostics.Debug.WriteLine("ex:" +ex.ToString());
                  welcomeMessage =  string.Empty;
              }
        }
    }
}
