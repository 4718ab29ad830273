/*
 * A video view that switches to landscape full screen each time playback starts, and releases the
 * player when back is pressed.
 */
using Android.Content.PM;
using Com.Solnonor.Videoplayer.Player;
using Com.Solnonor.Videoplayer.Util;

namespace ZenreVia.Droid.Widget
{
	public class FullScreenVideoView : VideoView
	{
		private Android.Content.Context context;

		public FullScreenVideoView(Android.Content.Context context) : base(context)
		{
			this.context = context;
		}

		public void StartFullScreenDirectly()
		{
			// Without a host activity, neither the orientation nor full screen is changed, but
			// StartPlay still starts playback.
			var activity = PlayerUtils.ScanForActivity(Context);
			if (activity == null)
			{
				return;
			}
			activity.RequestedOrientation = ScreenOrientation.Landscape;
			StartFullScreen();
		}

		protected override bool StartPlay()
		{
			StartFullScreenDirectly();
			return base.StartPlay();
		}

		public override bool OnBackPressed()
		{
			//这里释放了资源，必须return false 否则这个控件会被隐藏了不显示了
			Release();
			return false;
		}
	}
}
