/*
 * Gives managed code a handle to a Java DiskCacheConfig instance. It adds no members of its own,
 * only the lookup of the Java class and a constructor that adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.disk']/class[@name='DiskCacheConfig']"
	[global::Android.Runtime.Register ("com/facebook/cache/disk/DiskCacheConfig", DoNotGenerateAcw=true)]
	public class DiskCacheConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on first use and returns
				// that stored handle on later reads.
				return JNIEnv.FindClass ("com/facebook/cache/disk/DiskCacheConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskCacheConfig); }
		}

		protected DiskCacheConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
