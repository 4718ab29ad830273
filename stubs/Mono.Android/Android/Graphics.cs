// Stand-in for Android.Graphics: Bitmap (with Bitmap.Config and Bitmap.CompressFormat) and BitmapFactory, which
// hand decoding, scaling and encoding on to SkiaSharp (the library Android's own Bitmap is built on), Color and
// Android.Graphics.Drawables.Drawable (a drawable resource by name).
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		SKBitmap bitmap;

		internal Bitmap (SKBitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		public int Width => bitmap.Width;
		public int Height => bitmap.Height;

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var info = new SKImageInfo (dstWidth, dstHeight, src.bitmap.ColorType, src.bitmap.AlphaType);
			// A new bitmap comes back even when the size is unchanged. Android returns the source
			// itself when the source is immutable and the size stays the same.
			return new Bitmap (src.bitmap.Resize (info, filter ? new SKSamplingOptions (SKFilterMode.Linear) : new SKSamplingOptions (SKFilterMode.Nearest)));
		}

		// Packed ARGB ints, row by row with the given stride, as Android hands them out.
		public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++)
					pixels[offset + row * stride + col] = (int) (uint) bitmap.GetPixel (x + col, y + row);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream) => bitmap.Encode (stream, format.Format, quality);

		public void Recycle ()
		{
			// After this, Width and Height throw NullReferenceException because the SKBitmap is
			// gone. Android's getWidth and getHeight still return the size of a recycled bitmap.
			bitmap?.Dispose ();
			bitmap = null;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum
		{
			CompressFormat (SKEncodedImageFormat format) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Format = format;
			}

			internal SKEncodedImageFormat Format { get; }

			public static CompressFormat Jpeg { get; } = new CompressFormat (SKEncodedImageFormat.Jpeg);
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		// null where the data is no image, as on Android.
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			using (var stream = new MemoryStream (data, offset, length)) {
				var bitmap = SKBitmap.Decode (stream);
				return bitmap == null ? null : new Bitmap (bitmap);
			}
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object
		{
		}
	}

	public struct Color
	{
		public Color (int r, int g, int b, int a)
		{
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
			A = (byte) a;
		}

		public Color (int argb) : this (argb >> 16 & 0xff, argb >> 8 & 0xff, argb & 0xff, argb >> 24 & 0xff) { }

		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }

		public static Color Black => new Color (0, 0, 0, 255);

		public int ToArgb () => A << 24 | R << 16 | G << 8 | B;
		public override string ToString () => $"#{ToArgb ():X8}";
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		internal Drawable (string name)
		{
			Name = name;
		}

		protected Drawable ()
		{
		}

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The name of the drawable resource (Resources/drawable/<name>).
		public string Name { get; }
	}
}
