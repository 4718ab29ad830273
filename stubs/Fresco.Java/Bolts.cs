// Stand-in for the Bolts Java library's bolts.Task, the type Fresco's image pipeline binding names.
using System;
using Android.Runtime;

namespace Bolts {

	// Metadata.xml XPath class reference: path="/api/package[@name='bolts']/class[@name='Task']"
	[global::Android.Runtime.Register ("bolts/Task", DoNotGenerateAcw=true)]
	public class Task : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bolts/Task", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Task); }
		}
	}
}
