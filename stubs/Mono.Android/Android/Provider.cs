// Stand-in for Android.Provider.MediaStore (the device's picture gallery: a folder of the shared storage) and
// the support library's FileProvider.
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed class MediaStore : Java.Lang.Object
	{
		public sealed class Images : Java.Lang.Object
		{
			public sealed class Media : Java.Lang.Object
			{
				// Stores the picture as a JPEG in the shared Pictures folder and returns its URI; null without a picture.
				public static string InsertImage (ContentResolver cr, Bitmap source, string title, string description)
				{
					if (source == null)
						return null;
					var dir = System.IO.Path.Combine (Android.OS.Environment.ExternalStorage, Android.OS.Environment.DirectoryPictures);
					Directory.CreateDirectory (dir);
					var file = System.IO.Path.Combine (dir, System.IO.Path.ChangeExtension (title ?? DateTime.UtcNow.Ticks.ToString (), ".jpg"));
					// written aside and moved in whole, as the media store shows a picture only once it is complete
					using (var stream = File.Create (file + ".part"))
						source.Compress (Bitmap.CompressFormat.Jpeg, 100, stream);
					File.Move (file + ".part", file, true);
					return Android.Net.Uri.FromFile (new Java.IO.File (file)).ToString ();
				}
			}
		}
	}
}

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
	public class FileProvider : Java.Lang.Object
	{
		// content://<authority>/<path of the file>
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.Parse ($"content://{authority}{new System.Uri (file.AbsolutePath).AbsolutePath}");
	}
}
