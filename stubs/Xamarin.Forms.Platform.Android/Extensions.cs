// Stand-in for Xamarin.Forms.Platform.Android.ColorExtensions.ToAndroid and ContextExtensions.ToPixels.
using System;
using Android.Content;
using AColor = global::Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
	public static class ColorExtensions
	{
		public static AColor ToAndroid (this Color self)
			=> new AColor ((byte) (byte.MaxValue * self.R), (byte) (byte.MaxValue * self.G), (byte) (byte.MaxValue * self.B), (byte) (byte.MaxValue * self.A));
	}

	public static class ContextExtensions
	{
		// Device-independent units to pixels of the screen's density.
		public static float ToPixels (this Context self, double dp) => (float) Math.Ceiling (dp * self.Resources.DisplayMetrics.Density);
	}
}
