// Stand-in for Android.OS: the main thread's Looper (one dedicated thread with a SynchronizationContext, so
// awaits on it come back to it), Handler and Message, Bundle, Build, IBinder and Environment's public storage
// folders (folders under the app data folder).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		/// <summary>
		/// The main looper's thread starts on first use of MainLooper and is a background thread;
		/// on Android the main looper is the app's startup thread, ready before any app code runs.
		/// </summary>
		static readonly Lazy<Looper> main = new Lazy<Looper> (() => new Looper ("main"));
		[ThreadStatic] static Looper current;
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();

		Looper (string name)
		{
			new System.Threading.Thread (Loop) { Name = name, IsBackground = true }.Start ();
		}

		public static Looper MainLooper => main.Value;

		/// <summary>
		/// Null on every thread but the main looper's: this stub has no Prepare, so no other thread
		/// gets a looper, unlike Android.
		/// </summary>
		public static Looper MyLooper () => current;

		internal void Post (Action action) => queue.Add (action);

		void Loop ()
		{
			current = this;
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (this));
			foreach (var action in queue.GetConsumingEnumerable ()) {
				try {
					action ();
				} catch (System.Exception e) {
					// Android would stop the app here; the stand-in reports it and goes on.
					Console.Error.WriteLine ($"FATAL EXCEPTION: {System.Threading.Thread.CurrentThread.Name}\n{e}");
				}
			}
		}

		sealed class LooperSynchronizationContext : SynchronizationContext
		{
			readonly Looper looper;

			public LooperSynchronizationContext (Looper looper)
			{
				this.looper = looper;
			}

			public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (current == looper) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					System.Exception error = null;
					looper.Post (() => {
						try { d (state); } catch (System.Exception e) { error = e; } finally { done.Set (); }
					});
					done.Wait ();
					if (error != null)
						throw error;
				}
			}

			public override SynchronizationContext CreateCopy () => this;
		}
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		public Message ()
		{
		}

		public int What { get; set; }
		public Java.Lang.Object Obj { get; set; }
	}

	// Runs actions and messages on the thread of its Looper.
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;
		readonly Action<Message> handler;

		public Handler ()
			: this (Looper.MyLooper () ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()"))
		{
		}

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public Handler (Action<Message> handler)
			: this ()
		{
			this.handler = handler;
		}

		public virtual void HandleMessage (Message msg) => handler?.Invoke (msg);

		public bool Post (Action action)
		{
			looper.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Task.Delay (TimeSpan.FromMilliseconds (Math.Max (0, delayMillis))).ContinueWith (_ => looper.Post (action));
			return true;
		}

		public bool SendMessage (Message msg) => Post (() => HandleMessage (msg));
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public void PutString (string key, string value) => values [key] = value;
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, Java.Interop.IJavaPeerable
	{
	}

	public enum BuildVersionCodes
	{
		N = 24,
		Q = 29,
	}

	public static class Build
	{
		public static class VERSION
		{
			// The stand-in plays an Android 10 device.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
		}
	}

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object
	{
		public const string DirectoryDownloads = "Download";
		public const string DirectoryDcim = "DCIM";
		public const string DirectoryPictures = "Pictures";

		// The device's shared storage ("sdcard"): a folder under the app data folder.
		internal static string ExternalStorage => System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "sdcard");

		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => new Java.IO.File (System.IO.Path.Combine (ExternalStorage, type));
	}
}
