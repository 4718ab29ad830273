// Stand-in for ShortcutBadger (me.leolin.shortcutbadger.ShortcutBadger): the count on the app's launcher icon. The
// stand-in's launcher keeps it in Count; 0 is no badge.
using Android.Content;
using Android.Runtime;

namespace ME.Leolin.Shortcutbadger
{
	[Register ("me/leolin/shortcutbadger/ShortcutBadger", DoNotGenerateAcw = true)]
	public sealed class ShortcutBadger : Java.Lang.Object
	{
		public static int Count { get; private set; }

		public static bool ApplyCount (Context context, int badgeCount)
		{
			Count = badgeCount;
			return true;
		}

		public static bool RemoveCount (Context context) => ApplyCount (context, 0);
	}
}
