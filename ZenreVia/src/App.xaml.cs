/*
 * Builds the shared DataModel and root page when the app object is constructed. On start it opens
 * the local database and, with a saved access token and a connection, fetches the signed-in user's
 * info and then sets the alias and logs in through the IJiguang service. On resume it logs in
 * again when a user id, a token and a connection are all present. _dataModel is static and created
 * only in the constructor, so DataModel and SetMainPage work only after App exists. Construction
 * errors are only written to the console, while start errors replace the main page with the
 * message.
 */
using System;
using Plugin.Connectivity;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Pages;
using Xamarin.Forms;
using ZenreVia.Services;

namespace ZenreVia
{
    public partial class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// One instance for the whole process, reached by every view model through the static
        /// DataModel property.
        /// </summary>
        private static DataModel _dataModel;

        public static object ApplicationIOS;

        public App()
        {
            try
            {

                InitializeComponent();

                // Must come before SetMainPage, which stores the root page on this model.
                _dataModel = new DataModel();

                // The root page of your application
                SetMainPage();

            }
            catch (Exception ex)
            {
                // Startup continues with no main page set if construction fails, so the error
                // shows only in the console.
                Console.WriteLine(ex);
            }

        }

        public static DataModel DataModel
        {
            get { return _dataModel; }
        }

        /// <summary>
        /// Matches an 11-digit mobile number made of a prefix 13x to 19x and eight more digits:
        /// 13812345678 matches, 12812345678 does not.
        /// </summary>
        public const string PHONEPART = @"^(((13[0-9]{1})|(14[0-9]{1})|(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\d{8})$";

        public static void SetMainPage()
        {
            // The root page of your application
            _dataModel.RootPage = new RootPage();
            // Replaces the whole navigation stack, so calling this again later resets the app to a
            // fresh root page.
            Current.MainPage = _dataModel.RootPage;
        }

        protected override async void OnStart()
        {
            // Runs on the main thread. The catch below covers the whole body, awaits included.
            Device.BeginInvokeOnMainThread(async () =>
            {
            try
            {

                    // Handle when your app starts
                    await _dataModel.Db.InitDbAsync();
                    // Without a stored token the user is treated as signed out, and the user-info
                    // fetch and messaging login are both skipped.
                    if (!string.IsNullOrEmpty(_dataModel.Token.AccessToken))
                    {
                        if (CrossConnectivity.Current.IsConnected)
                        {
                            //获取登录用户信息
                            await Utility.GetLoginUserInfoAsync();
                            // Registration is skipped when no JmUserName is stored after the
                            // user-info fetch.
                            if (!string.IsNullOrEmpty(Settings.JmUserName)) {
                                // Alias and tags are set before the login, both using the same
                                // user name.
                                DependencyService.Get<IJiguang>().SetAliasAndTags(Settings.JmUserName);
                                DependencyService.Get<IJiguang>().Login(Settings.JmUserName, Settings.JmPassword);
                            }
                        }
                    }

            }
            catch (Exception ex)
            {
                // Any failure in the start sequence, including the database init, swaps the main
                // page for one large centred label with the exception text.
                MainPage = new ContentPage
                {
                    Content = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Center,
                        Children =
                        {
                            new Label {
                                HorizontalTextAlignment = TextAlignment.Center,
                                Text = ex.Message,FontSize=32
                            }
                        }
                    }
                };
            }
            });
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            base.OnResume();
            // Unlike start, the login name here is built from the user id by GetJiguangUserName
            // rather than read from Settings.JmUserName.
            if (Settings.UserId!=0)
            {
                if (!string.IsNullOrEmpty(_dataModel.Token.AccessToken))
                {
                    if (CrossConnectivity.Current.IsConnected)
                    {
                        //登陆JM
                        DependencyService.Get<IJiguang>().Login(Utility.GetJiguangUserName(Settings.UserId), Settings.JmPassword);
                    }
                }
            }
        }
    }
}
