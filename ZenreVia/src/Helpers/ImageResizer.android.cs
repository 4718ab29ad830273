/*
 * Scales encoded image bytes to a target size on Android and returns them re-encoded as JPEG,
 * deriving a zero width or height from the source's proportions.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Graphics;

namespace ZenreVia.Helpers
{
    public static class ImageResizer
    {
        /// <summary>
        /// Calls the synchronous resize directly, so all work finishes on the calling thread before
        /// the task is returned.
        /// </summary>
        public static async Task<Byte[]> ResizeImage(Byte[] imageData, float width, float height)
        {
            return ResizeImageAndroid(imageData, width, height);
        }

        public static Byte[] ResizeImageAndroid(Byte[] imageData, float width, float height)
        {
            // Load the bitmap
            Bitmap originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);

            int actualWidth = originalImage.Width;
            int actualHight = originalImage.Height;

            // A zero side is taken from the other to keep proportions: an 800x600 source with
            // width 0 and height 300 gets width 800*300/600 = 400.
            if (width == 0)
            {
                width = actualWidth * height / actualHight;
            }
            if (height == 0)
            {
                height = actualHight * width / actualWidth;
            }
            // Resize the bitmap
            Bitmap resizedImage = Bitmap.CreateScaledBitmap(originalImage, (int)width, (int)height, false);

            using (MemoryStream ms = new MemoryStream())
            {
                // Save the resize bitmap to a stream, get its byte[] and return it
                resizedImage.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
                // Both bitmaps are released only after Compress has written the JPEG into the
                // stream.
                resizedImage.Recycle();
                originalImage.Recycle();
                resizedImage.Dispose();
                originalImage.Dispose();

                return ms.ToArray();
            }
        }
    }
}
