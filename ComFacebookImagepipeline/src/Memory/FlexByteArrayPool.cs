/*
 * Lets managed code hold a Java FlexByteArrayPool object through JNI. It adds no callable members
 * of its own: only the class lookup, the dispatch type and the constructor that wraps an existing
 * Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='FlexByteArrayPool']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/FlexByteArrayPool", DoNotGenerateAcw=true)]
	public class FlexByteArrayPool : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle, filled by FindClass through the ref argument the first time
		/// class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/FlexByteArrayPool", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlexByteArrayPool); }
		}

		protected FlexByteArrayPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
