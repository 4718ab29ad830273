// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a Forms
// Application. LoadApplication makes it the current Application; the activity's start, stop and back key reach
// it as on Android (SendStart, SendSleep, SendResume, the page's back button). Nothing is drawn.
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		Application application;
		bool started;

		public static int TabLayoutResource { get; set; }
		public static int ToolbarResource { get; set; }

		protected void LoadApplication (Application application)
		{
			this.application = application;
			Application.SetCurrentApplication (application);
			Platform.Show (application);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (!started)
				application?.SendStart ();
			else
				application?.SendResume ();
			started = true;
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			application?.SendSleep ();
		}

		public override void OnBackPressed ()
		{
			if (application?.MainPage?.SendBackButtonPressed () ?? false)
				return;
			base.OnBackPressed ();
		}
	}
}
