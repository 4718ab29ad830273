// Stand-in for fbcore's com.facebook.common.executors (Java): StatefulRunnable, the base of the pipeline's producer runnables.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Executors {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.executors']/class[@name='StatefulRunnable']"
	[global::Android.Runtime.Register ("com/facebook/common/executors/StatefulRunnable", DoNotGenerateAcw=true)]
	public abstract class StatefulRunnable : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/executors/StatefulRunnable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatefulRunnable); }
		}

		/// <summary>
		/// fbcore's StatefulRunnable also has run, cancel and the onSuccess, onFailure and
		/// onCancellation hooks; this stub binds only disposeResult and getResult.
		/// </summary>
		protected StatefulRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_disposeResult_Ljava_lang_Object_;
		[Register ("disposeResult", "(Ljava/lang/Object;)V", "GetDisposeResult_Ljava_lang_Object_Handler")]
		protected virtual unsafe void DisposeResult (global::Java.Lang.Object p0)
		{
			if (id_disposeResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_disposeResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "disposeResult", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_disposeResult_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disposeResult", "(Ljava/lang/Object;)V"), __args);
		}

		protected abstract global::Java.Lang.Object RawResult {
			[Register ("getResult", "()Ljava/lang/Object;", "GetRawResultHandler")] get;
		}
	}
}
