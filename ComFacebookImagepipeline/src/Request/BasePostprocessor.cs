/*
 * Exposes the Java BasePostprocessor class to managed code as an abstract wrapper that can only
 * adopt existing Java instances. A concrete invoker subclass gives the runtime a type it can
 * instantiate when a Java object of this abstract class must be wrapped.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.request']/class[@name='BasePostprocessor']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/BasePostprocessor", DoNotGenerateAcw=true)]
	public abstract class BasePostprocessor : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Request.IPostprocessor {
		/// <summary>
		/// Holds the Java class reference, filled on the first read of class_ref and reused on
		/// later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/request/BasePostprocessor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BasePostprocessor); }
		}

		protected BasePostprocessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/request/BasePostprocessor", DoNotGenerateAcw=true)]
	internal partial class BasePostprocessorInvoker : BasePostprocessor {
		/// <summary>
		/// Concrete, so the abstract type has something instantiable; it only passes the handle and
		/// its ownership on to the base constructor.
		/// </summary>
		public BasePostprocessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (BasePostprocessorInvoker); }
		}
	}
}
