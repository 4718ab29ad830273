/*
 * Wraps a Java RotationOptions object so it can be stored and passed from C#. It binds no rotation
 * settings, only the class lookup and the reference-adopting constructor.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='RotationOptions']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/RotationOptions", DoNotGenerateAcw=true)]
	public class RotationOptions : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero; FindClass fills it on the first read of class_ref, and the same handle
		/// is returned afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/common/RotationOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RotationOptions); }
		}

		protected RotationOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
