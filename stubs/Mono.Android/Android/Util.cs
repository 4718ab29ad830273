// Stand-in for Android.Util.Log (a log line goes to standard output) and DisplayMetrics (of a 720x1280 xhdpi
// screen).
using System;
using Android.Runtime;

namespace Android.Util
{
	public enum LogPriority
	{
		Verbose = 2,
		Error = 6,
	}

	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object
	{
		public static int WriteLine (LogPriority priority, string tag, string msg)
		{
			Console.WriteLine ($"{"??VDIWEA" [(int) priority]}/{tag}: {msg}");
			return msg?.Length ?? 0;
		}

		public static int Error (string tag, string msg) => WriteLine (LogPriority.Error, tag, msg);
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 2f;
		public int WidthPixels { get; set; } = 720;
		public int HeightPixels { get; set; } = 1280;
	}
}
