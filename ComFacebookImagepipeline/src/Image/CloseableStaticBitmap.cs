/*
 * Wraps an existing Java static-bitmap image, a subclass of CloseableImage, through its
 * reference-adopting constructor only.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableStaticBitmap']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableStaticBitmap", DoNotGenerateAcw=true)]
	public class CloseableStaticBitmap : global::Com.Facebook.Imagepipeline.Image.CloseableImage {
		/// <summary>
		/// Hides the parent's cache so this subclass stores its own Java class handle instead of
		/// overwriting CloseableImage's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableStaticBitmap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableStaticBitmap); }
		}

		protected CloseableStaticBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
