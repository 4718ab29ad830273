/*
 * Holds a Java DiskStorageCache reference for managed code without binding any of its methods. The
 * members only locate the Java class and wrap an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskStorageCache']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskStorageCache", DoNotGenerateAcw=true)]
	public class DiskStorageCache : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskStorageCache", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskStorageCache); }
		}

		/// <summary>
		/// Used to wrap an object that already exists in Java; transfer says whether this wrapper
		/// takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected DiskStorageCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
