/*
 * Wraps an existing Java cache-parameters object. Only the constructor that adopts a JNI reference
 * is bound, so managed code cannot create one and reads no values through it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='MemoryCacheParams']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCacheParams", DoNotGenerateAcw=true)]
	public class MemoryCacheParams : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The first read stores the class handle in java_class_handle, and later reads
				// reuse it.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCacheParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryCacheParams); }
		}

		protected MemoryCacheParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
