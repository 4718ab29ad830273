using Android.App;
using Android.Content;
using Android.OS;

namespace ZenreVia.Droid
{
	[Activity(NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
	[IntentFilter(new[] { Android.Content.Intent.ActionView },
			  Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
			  DataScheme = "xamarinessentials")]
	public class WebAuthenticationCallbackActivity : Xamarin.Essentials.WebAuthenticatorCallbackActivity
	{
	}

}
