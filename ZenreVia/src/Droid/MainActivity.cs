/*
 * Hosts the Xamarin.Forms app on Android. OnCreate initializes Forms and each plugin, starts the
 * JPush push and JMessage clients, and loads App last, so every renderer and service is ready
 * before any page is built. Back handling is split in two. OnBackPressed gives open popups the
 * first chance to handle the press. OnKeyDown sends the task to the background when the detail
 * navigation stack holds at most one page. Resume and permission callbacks are forwarded to JPush
 * and the permissions plugin.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Services;
using ZenreVia.Droid;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamControls.Droid;
using Java.Lang;
using ZenreVia.Droid.Jiguang;

namespace ZenreVia.Droid
{
   /// <summary>
   /// Orientation and screen size are listed so that rotating the device does not recreate the
   /// activity and run OnCreate's initialization again.
   /// </summary>
   [Activity(Label = "泰微课", Theme = "@style/MyTheme", MainLauncher = false, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]

    public class MainActivity : FormsAppCompatActivity
    {
        //jiguang push client //极光推送客户端
        public const string JPUSH_MESSAGE_PERMISSION = "com.ZenreVia.Droid.permission.JPUSH_MESSAGE";

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                // These must be set before base.OnCreate, which uses them to inflate the tab bar
                // and toolbar.
                TabLayoutResource = Resource.Layout.Tabbar;
                ToolbarResource = Resource.Layout.Toolbar;
                base.OnCreate(bundle);


                // The flags only take effect when they are set before Forms.Init.
                global::Xamarin.Forms.Forms.SetFlags("FastRenderers_Experimental");
                global::Xamarin.Forms.Forms.Init(this, bundle);

                //XamarinEffects
                XamEffects.Droid.Effects.Init();

                //Popup
                Popup.Init(this, bundle);

                //video view
                Plugin.MediaManager.Forms.Android.VideoViewRenderer.Init();

                //video player
                Xamarians.MediaPlayer.Droid.VideoPlayerRenderer.Init(this);

                //Popup current Activity
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, bundle);

                Acr.UserDialogs.UserDialogs.Init(this);


                ZXing.Net.Mobile.Forms.Android.Platform.Init();

                global::XamControls.Droid.AssemblyHelper.Init();
                PhotoView.Platform.Init(this);

                //Jiguang JPush module //极光推送客户端SDK集成
                //极光推送客户端SDK集成   请注意，在集成极光推送客户端 SDK 前，请确保已经配置了你的应用的 Package Name（详见 Xamarin 平台集成指南）
                CN.Jpush.Android.Api.JPushInterface.SetDebugMode(true); //开启debug
                // The push client is started before the IM client, and the event receiver is
                // registered after JMessageClient.Init.
                CN.Jpush.Android.Api.JPushInterface.Init(this);
                CN.Jpush.IM.Android.Api.JMessageClient.SetDebugMode(true); //开启debug
                CN.Jpush.IM.Android.Api.JMessageClient.Init(this);
                CN.Jpush.IM.Android.Api.JMessageClient.RegisterEventReceiver(new JMessageEventReceiver());

                // App is created last because its pages depend on the renderers and services
                // initialized above.
                LoadApplication(new App());
                
            }
            catch (System.Exception ex)
            {
                // The error is logged and then rethrown, so a startup failure is recorded but
                // still stops the activity.
                Log.Error("MainActivity", ex.ToString());
                throw;
            }
        }

        //重写故障 Popup 弹出窗口
        public override void OnBackPressed()
        {
            // base.OnBackPressed is passed in as the handler, and a true result leads to popping
            // the top popup here.
            if (Popup.SendBackPressed(base.OnBackPressed))
            {
                PopupNavigation.Instance.PopAsync();
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

        }

        public override bool OnKeyDown([GeneratedEnum] Android.Views.Keycode keyCode, KeyEvent e)
        {
            try
            {
                if (keyCode == Keycode.Back)
                {
                    // If RootPage or its Detail is missing or Detail is not a NavigationPage, the
                    // exception is caught and default key handling runs.
                    var viewStack = ((NavigationPage)App.DataModel.RootPage.Detail).Navigation.NavigationStack.Count;

                    // For example, a count of 1 means only the root page is showing, so Back would
                    // leave the app. Instead the task is moved to the background and true marks
                    // the key as handled.
                    if (viewStack <= 1)
                    {
                        this.MoveTaskToBack(true);
                        return true;
                    }
                }
            }

            catch (System.Exception)
            {
                return base.OnKeyDown(keyCode, e);
            }

            return base.OnKeyDown(keyCode, e);
        }

        protected override void OnResume() {
            base.OnResume();
            CN.Jpush.Android.Api.JPushInterface.OnResume((Android.Content.Context)this);
        }


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Results are forwarded here so that permission requests made through the plugin can
            // complete.
            Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
