// Stand-in for Android.Media.MediaPlayer and MediaInfo: a player that reads a file's length (WAV files carry it
// in their header) and plays nothing: started, it completes when that length has passed. AudioRecord records the
// device's microphone, which hears nothing here: it reads silence, as fast as the sound would come.
using System;
using System.IO;
using System.Threading;
using Android.OS;
using Android.Runtime;

namespace Android.Media
{
	public enum MediaInfo
	{
		BufferingStart = 701,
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

		public bool IsPlaying { get; private set; }

		public event EventHandler Completion;

		public void SetDataSource (string path) => this.path = path;

		public void Start ()
		{
			IsPlaying = true;
			int playing = ++plays;
			if (Duration >= 0)
				new Handler (Looper.MainLooper).PostDelayed (() => {
					if (IsPlaying && playing == plays) {
						IsPlaying = false;
						Completion?.Invoke (this, EventArgs.Empty);
					}
				}, Duration);
		}

		public void Pause () => IsPlaying = false;
		public void Stop () => IsPlaying = false;
		public void Release () => path = null;

		int plays;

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
			public MediaInfo What { get; }
		}

		public class ErrorEventArgs : EventArgs
		{
		}
	}

	public enum AudioSource
	{
		Mic = 1,
	}

	public enum ChannelIn
	{
		Mono = 16,
		Stereo = 12,
	}

	public enum Encoding
	{
		Pcm16bit = 2,
		Pcm8bit = 3,
	}

	[Register ("android/media/AudioRecord", DoNotGenerateAcw = true)]
	public class AudioRecord : Java.Lang.Object
	{
		readonly int bytesPerSecond;
		DateTime next;
		volatile bool recording;

		public AudioRecord (AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes)
		{
			bytesPerSecond = sampleRateInHz * (channelConfig == ChannelIn.Stereo ? 2 : 1) * (audioFormat == Encoding.Pcm8bit ? 1 : 2);
		}

		// A tenth of a second of sound.
		public static int GetMinBufferSize (int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat)
			=> sampleRateInHz / 10 * (channelConfig == ChannelIn.Stereo ? 2 : 1) * (audioFormat == Encoding.Pcm8bit ? 1 : 2);

		public void StartRecording ()
		{
			next = DateTime.UtcNow;
			recording = true;
		}

		// Blocks until that much sound has come in; 0 once recording has stopped.
		public int Read (byte[] audioData, int offsetInBytes, int sizeInBytes)
		{
			if (!recording)
				return 0;
			next += TimeSpan.FromSeconds ((double) sizeInBytes / bytesPerSecond);
			var wait = next - DateTime.UtcNow;
			if (wait > TimeSpan.Zero)
				Thread.Sleep (wait);
			Array.Clear (audioData, offsetInBytes, sizeInBytes);
			return sizeInBytes;
		}

		public void Stop () => recording = false;
		public void Release () => recording = false;
	}
}
