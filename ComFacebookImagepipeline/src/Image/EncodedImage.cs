/*
 * Wraps an existing Java encoded-image object. Only the constructor that adopts a JNI reference is
 * bound, so the type carries no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='EncodedImage']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/EncodedImage", DoNotGenerateAcw=true)]
	public class EncodedImage : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The first read resolves the class and stores it; later reads return the cached
				// handle.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/EncodedImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EncodedImage); }
		}

		protected EncodedImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
