// Stand-in for what Xamarin.Forms' Android platform does for the pages it shows: the page on screen gets Appearing
// and the one that leaves gets Disappearing (after MainPage, a push or pop, a modal, a tab or a detail changes; a
// master-detail page's master is in its drawer, on screen with it whether the drawer is open or not), and
// DisplayAlert is answered. Nothing is drawn: an alert is written to standard output and answered with NextAlertAnswer,
// which a caller (a test, the host) sets beforehand, else with its cancel button.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class Platform
	{
		static List<Page> shown = new List<Page> ();
		static Application showing;

		public static bool? NextAlertAnswer { get; set; }

		internal static void Init ()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments> (typeof (Platform), Page.AlertSignalName);
			MessagingCenter.Subscribe<Page, AlertArguments> (typeof (Platform), Page.AlertSignalName, (page, alert) => {
				Console.WriteLine ($"[alert] {alert.Title}: {alert.Message}");
				var answer = alert.Accept != null && (NextAlertAnswer ?? false);
				NextAlertAnswer = null;
				alert.SetResult (answer);
			});
		}

		// Looks at the pages on screen after each turn of the main loop's timer, as the renderers would see them change.
		internal static void Show (Application application)
		{
			if (showing == application)
				return;
			showing = application;
			Device.StartTimer (TimeSpan.FromMilliseconds (20), () => {
				var now = new List<Page> ();
				var page = application.MainPage;
				if (page != null)
					page = page.Navigation.ModalStack.LastOrDefault () ?? page;
				while (page != null) {
					now.Add (page);
					if (page is MasterDetailPage masterDetail) {
						now.Add (masterDetail.Master);
						page = masterDetail.Detail;
					} else if (page is FlyoutPage flyout) {
						now.Add (flyout.Flyout);
						page = flyout.Detail;
					} else
						page = (page as IPageContainer<Page>)?.CurrentPage;
				}
				foreach (var gone in shown.Except (now).Reverse ())
					((IPageController) gone).SendDisappearing ();
				foreach (var come in now.Except (shown)) {
					// a page on screen has its renderer: its DisplayAlert calls, held until then, go out
					come.IsPlatformEnabled = true;
					((IPageController) come).SendAppearing ();
				}
				shown = now;
				return showing == application;
			});
		}
	}
}
