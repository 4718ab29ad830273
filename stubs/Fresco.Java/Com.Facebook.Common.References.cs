// Stand-in for fbcore's com.facebook.common.references (Java): CloseableReference, as the bindings name it.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.References {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.references']/class[@name='CloseableReference']"
	[global::Android.Runtime.Register ("com/facebook/common/references/CloseableReference", DoNotGenerateAcw=true)]
	public class CloseableReference : global::Java.Lang.Object {
		/// <summary>
		/// Only the class is named here; CloseableReference's get, clone, close and isValid are not
		/// bound.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/references/CloseableReference", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloseableReference); }
		}
	}
}
