/*
 * Wraps a Java ImageDecodeOptions instance for use in managed code; no option accessors are bound
 * in this class.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ImageDecodeOptions']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/ImageDecodeOptions", DoNotGenerateAcw=true)]
	public class ImageDecodeOptions : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/ImageDecodeOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDecodeOptions); }
		}

		/// <summary>
		/// The only constructor wraps an object that already exists in Java; transfer decides
		/// whether this wrapper owns the incoming reference.
		/// </summary>
		protected ImageDecodeOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
