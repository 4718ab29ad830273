/*
 * Scales encoded image bytes to a requested size and re-encodes them as JPEG at quality 100.
 * ResizeImage only forwards to the static method.
 */
using System.IO;
using Android.Graphics;
using ZenreVia.Services;


namespace ZenreVia.Droid.Services
{
	public class ImageResizer : IImageResizer
	{
		public byte[] ResizeImage(byte[] imageData, float width, float height)
		{
			return ResizeImageAndroid(imageData, width, height);
		}


		public static byte[] ResizeImageAndroid(byte[] imageData, float width, float height)
		{
			// Load the bitmap
			var originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
			var oldW = (int)originalImage.Width;
			var oldH = (int)originalImage.Height;

			// A zero dimension is computed from the other one to keep the aspect ratio. For
			// example, a 400x300 image with width 0 and height 150 gets width 400*150/300 = 200.
			if (width == 0)
			{
				width = oldW * height / oldH;
			}
			if (height == 0)
			{
				height = oldH * width / oldW;
			}

			var bitmapResized = Bitmap.CreateScaledBitmap(originalImage, (int)width, (int)height, false);
			using (var ms = new MemoryStream())
			{
				bitmapResized.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
				bitmapResized.Recycle();
				originalImage.Recycle();
				bitmapResized.Dispose();
				originalImage.Dispose();
				return ms.ToArray();
			}
		}
	}
}
