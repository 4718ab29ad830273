// Stand-in for Android.Content: Context (starting activities and services, sending broadcasts, resources,
// storage), ContextWrapper, Intent and its flags, BroadcastReceiver, ContentResolver, Resources (raw resources
// are the app's Resources/raw files) and the Android.Content.PM enums.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		static readonly Res.Resources resources = new Res.Resources ();
		static readonly ContentResolver contentResolver = new ContentResolver ();

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Res.Resources Resources => resources;
		public virtual ContentResolver ContentResolver => contentResolver;

		/// <summary>
		/// The folder is Android/data/cache under external storage. Android puts the package name
		/// between data and cache.
		/// </summary>
		public virtual Java.IO.File ExternalCacheDir {
			get {
				var dir = Path.Combine (Android.OS.Environment.ExternalStorage, "Android", "data", "cache");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		public Drawable GetDrawable (int id) => Resources.GetDrawable (id);

		public virtual string PackageName => PM.PackageManager.Manifest.PackageName;
		public virtual PM.PackageManager PackageManager { get; } = new PM.PackageManager ();

		/// <summary>
		/// No flag is checked here. Android throws AndroidRuntimeException when a context that is
		/// not an activity starts an activity without NewTask.
		/// </summary>
		public virtual void StartActivity (Intent intent) => ActivityThread.StartActivity (this, intent);
		public virtual ComponentName StartService (Intent service) => ActivityThread.StartService (this, service);
		public virtual void SendBroadcast (Intent intent) => ActivityThread.SendBroadcast (this, intent);
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		internal ComponentName (Type type)
		{
			Type = type;
		}

		internal Type Type { get; }
	}

	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 0x1,
		NewTask = 0x10000000,
		ResetTaskIfNeeded = 0x200000,
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (Context packageContext, System.Type type)
		{
			Component = new ComponentName (type);
		}

		public string Action { get; set; }
		public ComponentName Component { get; set; }
		/// <summary>
		/// An intent without categories gives an empty collection here, where Android's
		/// getCategories gives null.
		/// </summary>
		public ICollection<string> Categories { get; } = new List<string> ();
		public ActivityFlags Flags { get; set; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public Bundle Extras { get; private set; }

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			(Extras ??= new Bundle ()).PutString (name, value);
			return this;
		}

		public string GetStringExtra (string name) => Extras?.GetString (name);
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver ()
		{
		}

		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object
	{
		internal ContentResolver ()
		{
		}
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		internal Resources ()
		{
		}

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();

		// The raw resource of that id: the file Resources/raw/<name>.* next to the app, where <name> is the
		// field of the app's Resource.Raw class that holds the id.
		public Stream OpenRawResource (int id) => File.OpenRead (ResourceIds.FindFile ("Raw", id));

		public Drawable GetDrawable (int id) => new Drawable (ResourceIds.NameOf ("Drawable", id) ?? throw new NotFoundException ($"Resource ID #0x{id:x}"));

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	// The app's resource ids: the int fields of the nested classes (Raw, Layout, Id, Drawable ...) of a class named
	// Resource in the loaded assemblies, as the build generates it from the Resources folder.
	internal static class ResourceIds
	{
		static IEnumerable<System.Reflection.FieldInfo> Fields (string kind)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (assembly.IsDynamic)
					continue;
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (System.Reflection.ReflectionTypeLoadException e) {
					types = Array.FindAll (e.Types, t => t != null);
				}
				foreach (var type in types)
					if (type.Name == kind && type.DeclaringType?.Name == "Resource")
						foreach (var field in type.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
							if (field.FieldType == typeof (int))
								yield return field;
			}
		}

		public static string NameOf (string kind, int id)
		{
			foreach (var field in Fields (kind))
				if ((int) field.GetValue (null) == id)
					return field.Name;
			return null;
		}

		public static int IdOf (string kind, string name)
		{
			foreach (var field in Fields (kind))
				if (field.Name == name)
					return (int) field.GetValue (null);
			return Android.Views.View.NoId;
		}

		// Resources/<kind>/<name>.* in the app's folder (names compared without case, as the build lower-cases them).
		public static string FindFile (string kind, int id)
		{
			var name = NameOf (kind, id) ?? throw new Resources.NotFoundException ($"Resource ID #0x{id:x}");
			var dir = Path.Combine (AppContext.BaseDirectory, "Resources", kind.ToLowerInvariant ());
			if (Directory.Exists (dir))
				foreach (var file in Directory.GetFiles (dir))
					if (string.Equals (Path.GetFileNameWithoutExtension (file), name, StringComparison.OrdinalIgnoreCase))
						return file;
			throw new Resources.NotFoundException ($"Resource ID #0x{id:x}: no file {name} in {dir}");
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
	}

	public enum Permission
	{
		Granted = 0,
	}
}
