using System.Drawing;
using Android.OS;
using ZenreVia.Services;

namespace ZenreVia.Droid.Services
{
	public class IThemeEnvironment_Android : IThemeEnvironment
	{
		public void SetStatusBarColor(Color color, bool darkStatusBarTint)
		{
			// Status bar colour needs API 21, so older devices keep the default bar.
			if ((int)Build.VERSION.SdkInt < 21)
				return;

			var window = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Window;

			// clear FLAG_TRANSLUCENT_STATUS flag:
			window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);
			// A translucent status bar ignores the colour set below, so the flag is cleared first.
			window.ClearFlags(Android.Views.WindowManagerFlags.TranslucentStatus);

			// finally change the color
			window.SetStatusBarColor(new Android.Graphics.Color(color.R, color.G, color.B, color.A));

			// By setting the LIGHT_STATUS_BAR flag we are looking for a light background color for the status bar
			// and therefore we should set the status bar font color to dark
			var visibility = (Android.Views.StatusBarVisibility)Android.Views.SystemUiFlags.LightStatusBar;
			// Light status bar icons need API 23; below that only the colour changes.
			if ((int)Build.VERSION.SdkInt >= 23)
				window.DecorView.SystemUiVisibility = darkStatusBarTint ? visibility : 0;
		}
	}
}
