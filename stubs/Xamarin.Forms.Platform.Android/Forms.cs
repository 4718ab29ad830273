// Stand-in for Xamarin.Forms.Forms of the Android platform: Init puts the Android platform services into
// Device (runtime platform "Android", the main thread's Looper for BeginInvokeOnMainThread, timers and
// animations, named sizes, the app's assemblies for DependencyService and renderers, the system styles that
// `new Application()` asks for). RunOnMainThread lets a caller off that thread (a test, the host) run code on it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static string[] flags = new string[0];

		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void SetFlags (params string[] flags)
		{
			if (IsInitialized)
				throw new InvalidOperationException ($"{nameof (SetFlags)} must be called before {nameof (Init)}");
			Forms.flags = flags;
		}

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			LoadReferences (activity.GetType ().Assembly, new HashSet<string> ());
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo (activity);
			Device.SetIdiom (TargetIdiom.Phone);
			Device.SetFlags (flags);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			Registrar.RegisterAll (new[] { typeof (ExportRendererAttribute) });
			Platform.Android.Platform.Init ();
			IsInitialized = true;
		}

		// The app's assemblies are all loaded on a device; here the ones the activity's assembly uses are loaded, so
		// that the [assembly: Dependency] and [assembly: ExportRenderer] of each are found.
		static void LoadReferences (Assembly assembly, HashSet<string> seen)
		{
			foreach (var name in assembly.GetReferencedAssemblies ()) {
				if (name.Name.StartsWith ("System", StringComparison.Ordinal) || name.Name.StartsWith ("Microsoft", StringComparison.Ordinal) || !seen.Add (name.Name))
					continue;
				try {
					LoadReferences (Assembly.Load (name), seen);
				} catch (FileNotFoundException) {
				}
			}
		}

		// Runs func on the main thread's loop and waits for the task it returns; its result or exception comes back
		// to the caller. For callers off the main thread only (a wait on it would block the loop).
		public static T RunOnMainThread<T> (Func<Task<T>> func)
		{
			if (Looper.MyLooper () == Looper.MainLooper)
				throw new InvalidOperationException ("RunOnMainThread waits for the main thread and cannot be called on it");
			var done = new TaskCompletionSource<T> (TaskCreationOptions.RunContinuationsAsynchronously);
			new Handler (Looper.MainLooper).Post (async () => {
				try {
					done.SetResult (await func ());
				} catch (Exception e) {
					done.SetException (e);
				}
			});
			return done.Task.GetAwaiter ().GetResult ();
		}

		public static void RunOnMainThread (Func<Task> func) => RunOnMainThread (async () => {
			await func ();
			return true;
		});

		sealed class AndroidPlatformServices : IPlatformServices
		{
			static readonly HttpClient http = new HttpClient ();

			public bool IsInvokeRequired => Looper.MyLooper () != Looper.MainLooper;
			public OSAppTheme RequestedTheme => OSAppTheme.Light;
			public string RuntimePlatform => Device.Android;

			public void BeginInvokeOnMainThread (Action action) => new Handler (Looper.MainLooper).Post (action);

			public void StartTimer (TimeSpan interval, Func<bool> callback)
			{
				new Handler (Looper.MainLooper).PostDelayed (() => {
					if (callback ())
						StartTimer (interval, callback);
				}, (long) interval.TotalMilliseconds);
			}

			public Ticker CreateTicker () => new LooperTicker ();

			public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

			public string GetHash (string input) => GetMD5Hash (input);

			public string GetMD5Hash (string input)
			{
				using (var md5 = MD5.Create ())
					return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
			}

			// The sizes of Android's text appearances (sp).
			public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size) {
				case NamedSize.Default:
					return typeof (Button).IsAssignableFrom (targetElementType) || typeof (Label).IsAssignableFrom (targetElementType) ? 14 : 18;
				case NamedSize.Micro: return 10;
				case NamedSize.Small: return 14;
				case NamedSize.Medium: return 18;
				case NamedSize.Large: return 22;
				case NamedSize.Body: return 16;
				case NamedSize.Caption: return 12;
				case NamedSize.Header: return 96;
				case NamedSize.Subtitle: return 16;
				case NamedSize.Title: return 24;
				default: throw new ArgumentOutOfRangeException (nameof (size));
				}
			}

			public Color GetNamedColor (string name) => Color.Default;

			// Nothing is drawn, so no view has a size of its own.
			public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);

			public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
			{
				var response = await http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
				response.EnsureSuccessStatusCode ();
				return await response.Content.ReadAsStreamAsync ().ConfigureAwait (false);
			}

			public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorage ();

			public void OpenUriAction (Uri uri)
			{
				var intent = new Intent (Intent.ActionView);
				intent.SetDataAndType (global::Android.Net.Uri.Parse (uri.ToString ()), null);
				intent.SetFlags (ActivityFlags.NewTask);
				Context.StartActivity (intent);
			}

			public void QuitApplication () => global::Android.Util.Log.WriteLine (global::Android.Util.LogPriority.Error, nameof (AndroidPlatformServices), "Platform doesn't implement QuitApp");
		}

		sealed class AndroidDeviceInfo : DeviceInfo
		{
			readonly global::Android.Util.DisplayMetrics metrics;

			public AndroidDeviceInfo (Context context)
			{
				metrics = context.Resources.DisplayMetrics;
				CurrentOrientation = DeviceOrientation.Portrait;
			}

			public override Size PixelScreenSize => new Size (metrics.WidthPixels, metrics.HeightPixels);
			public override Size ScaledScreenSize => new Size (metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);
			public override double ScalingFactor => metrics.Density;
		}

		// Animation frames, every 16 ms on the main thread's loop while animations run.
		sealed class LooperTicker : Ticker
		{
			Timer timer;

			protected override void EnableTimer () => timer = new Timer (_ => new Handler (Looper.MainLooper).Post (() => SendSignals (-1)), null, 0, 16);

			protected override void DisableTimer ()
			{
				timer?.Dispose ();
				timer = null;
			}
		}

		// The styles Device.Styles names, sized as GetNamedSize.
		sealed class ResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources ()
			{
				var dictionary = new ResourceDictionary ();
				void Add (string key, NamedSize size) => dictionary [key] = new Style (typeof (Label)) {
					Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize (size, typeof (Label)) } }
				};
				Add (Device.Styles.TitleStyleKey, NamedSize.Title);
				Add (Device.Styles.SubtitleStyleKey, NamedSize.Subtitle);
				Add (Device.Styles.BodyStyleKey, NamedSize.Body);
				Add (Device.Styles.CaptionStyleKey, NamedSize.Caption);
				Add (Device.Styles.ListItemTextStyleKey, NamedSize.Medium);
				Add (Device.Styles.ListItemDetailTextStyleKey, NamedSize.Small);
				return dictionary;
			}
		}

		// The app's own storage: files under the app data folder.
		sealed class IsolatedStorage : IIsolatedStorageFile
		{
			static string Full (string path) => Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), path);

			public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));
			public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));
			public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));
			public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTime (Full (path))));
			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => Task.FromResult<Stream> (File.Open (Full (path), mode, access));
			public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (File.Open (Full (path), mode, access, share));
		}
	}
}
