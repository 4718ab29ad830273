// Stand-in for Android.App: Activity, Application (Application.Context), Service, the manifest attributes
// ([Activity], [Service], [IntentFilter]) and ActivityThread, which plays Android's part: it finds the component
// an intent names, creates it and runs its lifecycle on the main thread's Looper; web pages go to the device's
// browser, a line on standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public enum Result
	{
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent Intent { get; set; }
		public Window Window { get; } = new Window ();
		public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		public bool IsFinishing { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

		public virtual void OnBackPressed () => Finish ();

		/// <summary>
		/// Here OnBackPressed runs as soon as the Back key goes down. Android's Activity only
		/// starts tracking the key on key down and calls OnBackPressed when the key comes up, in
		/// OnKeyUp.
		/// </summary>
		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (keyCode != Keycode.Back)
				return false;
			OnBackPressed ();
			return true;
		}

		public virtual void Finish ()
		{
			IsFinishing = true;
			ActivityThread.Finish (this);
		}

		// The task goes to the background: its activities stop.
		public bool MoveTaskToBack (bool nonRoot) => ActivityThread.MoveTaskToBack ();

		// The activity's content: the view goes into its window.
		public virtual void SetContentView (View view) => ((ViewGroup) Window.DecorView).AddView (view);

		public View FindViewById (int id) => Window.DecorView.FindViewById (id);

		internal bool started, resumed;

		internal void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static readonly Application context = new Application ();

		public Application ()
		{
		}

		public static Context Context => context;
	}

	public enum StartCommandResult
	{
		Sticky = 1,
	}

	[Flags]
	public enum StartCommandFlags
	{
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service ()
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract IBinder OnBind (Intent intent);
		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public virtual void OnDestroy () { }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }

		// Android's matching: the action is listed, each category of the intent is listed and the data
		// scheme (if the filter names one) is the intent's.
		internal bool Matches (Intent intent, bool forActivity)
		{
			if (intent.Action == null || Array.IndexOf (Actions, intent.Action) < 0)
				return false;
			var categories = intent.Categories.ToList ();
			if (forActivity && !categories.Contains (Intent.CategoryDefault))
				categories.Add (Intent.CategoryDefault);
			if (categories.Any (c => Categories == null || Array.IndexOf (Categories, c) < 0))
				return false;
			// The intent's MIME type is never compared here, so an intent with a type but no data
			// still matches a filter without DataScheme. Android's data test rejects it, because
			// that filter lists no type.
			if (DataScheme == null)
				return intent.Data == null;
			return intent.Data != null && string.Equals (intent.Data.Scheme, DataScheme, StringComparison.OrdinalIgnoreCase);
		}
	}

	// Android's side of the app's components: the back stack of activities and the running services. All
	// lifecycle calls run on the main thread's Looper, after the call that asked for them, as on Android.
	internal static class ActivityThread
	{
		static readonly List<Activity> activities = new List<Activity> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static int startId;

		static void Post (Action action) => Looper.MainLooper.Post (action);

		static IEnumerable<Type> Components (Type baseType)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (assembly.IsDynamic)
					continue;
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = Array.FindAll (e.Types, t => t != null);
				}
				foreach (var type in types)
					if (!type.IsAbstract && baseType.IsAssignableFrom (type))
						yield return type;
			}
		}

		// The component an intent names, or else those whose [IntentFilter] matches it.
		static IEnumerable<Type> Resolve (Intent intent, Type baseType)
		{
			// An explicit intent resolves to its class whether or not the class carries [Activity]
			// or [Service]. Android throws ActivityNotFoundException for an activity that the
			// manifest does not declare.
			if (intent.Component != null)
				return new[] { intent.Component.Type };
			return Components (baseType).Where (t => t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Matches (intent, baseType == typeof (Activity))));
		}

		static void Show (Activity a)
		{
			if (!a.started) {
				a.started = true;
				a.PerformStart ();
			}
			if (!a.resumed) {
				a.resumed = true;
				a.PerformResume ();
			}
		}

		static void Pause (Activity a)
		{
			if (a.resumed) {
				a.resumed = false;
				a.PerformPause ();
			}
		}

		static void Stop (Activity a)
		{
			Pause (a);
			if (a.started) {
				a.started = false;
				a.PerformStop ();
			}
		}

		// With NewTask, an activity of that class already in the task is brought to the front instead of a new one.
		public static void StartActivity (Context context, Intent intent)
		{
			var type = Resolve (intent, typeof (Activity)).FirstOrDefault ();
			if (type == null && intent.Action == Intent.ActionView && (intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https")) {
				// The device's browser, on the stand-in's screen.
				Console.WriteLine ($"Browser: {intent.Data}");
				return;
			}
			if (type == null)
				throw new ActivityNotFoundException ($"No Activity found to handle {intent.Action}");
			Post (() => {
				var previous = activities.LastOrDefault ();
				var existing = intent.Flags.HasFlag (ActivityFlags.NewTask) ? activities.LastOrDefault (a => a.GetType () == type) : null;
				if (previous != null && previous != existing)
					Pause (previous);
				if (existing != null) {
					activities.Remove (existing);
					activities.Add (existing);
					Show (existing);
				} else {
					var activity = (Activity) Activator.CreateInstance (type);
					activity.Intent = intent;
					activities.Add (activity);
					activity.PerformCreate (null);
					if (!activity.IsFinishing)
						Show (activity);
				}
				if (previous != null && previous != existing && !previous.IsFinishing)
					Stop (previous);
			});
		}

		public static void Finish (Activity activity)
		{
			Post (() => {
				if (!activities.Remove (activity))
					return;
				Pause (activity);
				var next = activities.LastOrDefault ();
				if (next != null)
					Show (next);
				Stop (activity);
				activity.PerformDestroy ();
			});
		}

		/// <summary>
		/// Activity.MoveTaskToBack does not pass nonRoot on, and true always comes back. Android
		/// moves the task only when the activity is the task's root or nonRoot is true, and returns
		/// false otherwise.
		/// </summary>
		public static bool MoveTaskToBack ()
		{
			Post (() => {
				var top = activities.LastOrDefault ();
				if (top != null)
					Stop (top);
			});
			return true;
		}

		public static ComponentName StartService (Context context, Intent intent)
		{
			var type = Resolve (intent, typeof (Service)).FirstOrDefault ();
			if (type == null)
				return null;
			Post (() => {
				if (!services.TryGetValue (type, out var service)) {
					service = (Service) Activator.CreateInstance (type);
					services [type] = service;
					service.OnCreate ();
				}
				service.OnStartCommand (intent, 0, ++startId);
			});
			return new ComponentName (type);
		}

		public static void SendBroadcast (Context context, Intent intent)
		{
			// Receivers are chosen by [IntentFilter] alone, so [BroadcastReceiver(Enabled =
			// false)] has no effect here. Android never instantiates a disabled receiver.
			foreach (var type in Resolve (intent, typeof (BroadcastReceiver)).ToList ())
				Post (() => ((BroadcastReceiver) Activator.CreateInstance (type)).OnReceive (context, intent));
		}
	}
}
