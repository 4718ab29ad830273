/*
 * Starts an Apple sign-in through the Xamarin.Essentials web authenticator and saves the returned
 * email and user id to Settings. The request URL is Settings.MobileAuthServer followed by "Apple".
 * The browser redirect comes back through the xamarinessentials scheme that
 * WebAuthenticationCallbackActivity handles. SignIn returns at once, and the flow itself runs
 * later on the main thread.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using ZenreVia.Helpers;
using ZenreVia.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.AppleSign))]
namespace ZenreVia.Droid.Services
{
	public class AppleSign : IAppleSign
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public AppleSign() { }

		public void SignIn()
		{
			string scheme = "Apple";

			// Xamarin.Essentials 还需在 AndroManifest 文件下添加 <data android:scheme="xamarinessentials" /> 和 Platforms/Android/WebAuthenticationCallbackActivity.cs : WebAuthenticatorCallbackActivity

			string authenticationUrl = Settings.MobileAuthServer;
            // Makes sure there is exactly one separator, so a server value of "base" or "base/"
            // both give "base/Apple".
            if (!authenticationUrl.EndsWith("/"))
            {
				authenticationUrl += "/";
            }
			Device.BeginInvokeOnMainThread(async () =>
			{
				WebAuthenticatorResult result = null;
				// If authentication fails or is cancelled, the exception is only printed and
				// result stays null. Both values then stay empty, so Settings keeps its earlier
				// values.
				try
				{
					var authUri = new Uri(authenticationUrl + scheme);
					var callbackUri = new Uri("xamarinessentials://");
					// 调用 Xamarin.Essentials 里的 WebAuthenticator.Authenticate 做登录
					result = await WebAuthenticator.AuthenticateAsync(authUri, callbackUri);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}

				var AccessToken = result?.AccessToken; 

				// 返回的 Properties 里对应各协议约定的数据内容， 苹果的 Email 需要解码
				var email = System.Net.WebUtility.UrlDecode((result?.Properties.ContainsKey("email") ?? false) ? result?.Properties["email"] : "");
				var appleUserId = (result?.Properties.ContainsKey("user_id") ?? false) ? result?.Properties["user_id"] : "";
				if (!string.IsNullOrEmpty(email))
					Settings.AppleEmail = email;
				if (!string.IsNullOrEmpty(appleUserId))
					Settings.AppleUserId = appleUserId;
			});
		}
	}
}
