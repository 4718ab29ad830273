// Stand-in for Android.Graphics.Bitmap (with Bitmap.Config) and BitmapFactory.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
