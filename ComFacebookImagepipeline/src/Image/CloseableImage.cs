/*
 * Wraps an abstract Java image class. The abstract managed type cannot be instantiated, so
 * CloseableImageInvoker is the concrete type used when a Java instance of it, or of a subclass
 * with no managed type, is wrapped.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.image']/class[@name='CloseableImage']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableImage", DoNotGenerateAcw=true)]
	public abstract class CloseableImage : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Finds the class once and caches it in java_class_handle.
				return JNIEnv.FindClass ("com/facebook/imagepipeline/image/CloseableImage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableImage); }
		}

		protected CloseableImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/CloseableImage", DoNotGenerateAcw=true)]
	internal partial class CloseableImageInvoker : CloseableImage {
		/// <summary>
		/// Only passes the handle and ownership to the base. ThresholdClass is inherited, so Java
		/// dispatch still targets the abstract class.
		/// </summary>
		public CloseableImageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableImageInvoker); }
		}
	}
}
