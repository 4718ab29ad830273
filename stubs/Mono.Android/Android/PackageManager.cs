// Stand-in for Android.Content.PM.PackageManager and PackageInfo: the installed app is the head's
// AndroidManifest.xml, next to the app (its package name, versionName and versionCode).
using System;
using System.IO;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object
	{
		internal PackageInfo ()
		{
		}

		public string PackageName { get; internal set; }
		public string VersionName { get; internal set; }
		public int VersionCode { get; internal set; }
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly Lazy<PackageInfo> manifest = new Lazy<PackageInfo> (() => {
			var root = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml")).Root;
			return new PackageInfo {
				PackageName = (string) root.Attribute ("package"),
				VersionName = (string) root.Attribute (android + "versionName"),
				VersionCode = (int?) root.Attribute (android + "versionCode") ?? 0,
			};
		});

		internal PackageManager ()
		{
		}

		internal static PackageInfo Manifest => manifest.Value;

		/// <summary>
		/// The flags are ignored; on Android they ask for extra parts such as activities or
		/// signatures.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
			=> packageName == Manifest.PackageName ? Manifest : throw new NameNotFoundException (packageName);

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}
