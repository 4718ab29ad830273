// Stand-in for Android.Media.MediaPlayer and MediaInfo: a player that reads a file's length (WAV files carry it
// in their header) and plays nothing.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
	public enum MediaInfo
	{
		Unknown = 1,
		VideoRenderingStart = 3,
		BufferingStart = 701,
		BufferingEnd = 702,
	}

	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		string path;

		public MediaPlayer ()
		{
		}

		// Milliseconds, -1 where not known (no data source, or not a WAV file).
		public int Duration { get; private set; } = -1;
		public int VideoWidth => 0;
		public int VideoHeight => 0;

		public void SetDataSource (string path) => this.path = path;

		public void Prepare ()
		{
			if (path == null || !File.Exists (path))
				throw new Java.IO.IOException ("Prepare failed.: status=0x1");
			using (var reader = new BinaryReader (File.OpenRead (path))) {
				if (reader.BaseStream.Length < 44 || new string (reader.ReadChars (4)) != "RIFF")
					return;
				reader.BaseStream.Position = 28;
				int byteRate = reader.ReadInt32 ();
				reader.BaseStream.Position = 12;
				// The chunks after "RIFF....WAVE": fmt, then data (others skipped).
				while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length) {
					var id = new string (reader.ReadChars (4));
					int size = reader.ReadInt32 ();
					if (id == "data") {
						if (byteRate > 0)
							Duration = (int) (size * 1000L / byteRate);
						return;
					}
					reader.BaseStream.Position += size + (size & 1);
				}
			}
		}

		public class InfoEventArgs : EventArgs
		{
			public InfoEventArgs (MediaInfo what, int extra)
			{
				What = what;
				Extra = extra;
			}

			public MediaInfo What { get; }
			public int Extra { get; }
		}

		public class ErrorEventArgs : EventArgs
		{
			public bool Handled { get; set; }
		}
	}
}
