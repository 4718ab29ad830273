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

		protected StatefulRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_disposeResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDisposeResult_Ljava_lang_Object_Handler ()
		{
			if (cb_disposeResult_Ljava_lang_Object_ == null)
				cb_disposeResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisposeResult_Ljava_lang_Object_);
			return cb_disposeResult_Ljava_lang_Object_;
		}

		static void n_DisposeResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Executors.StatefulRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisposeResult (p0);
		}
#pragma warning restore 0169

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

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetRawResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawResult);
			return cb_getResult;
		}

		static IntPtr n_GetRawResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Executors.StatefulRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RawResult);
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("com/facebook/common/executors/StatefulRunnable", DoNotGenerateAcw=true)]
	internal partial class StatefulRunnableInvoker : StatefulRunnable {
		public StatefulRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatefulRunnableInvoker); }
		}

		static IntPtr id_getResult;
		protected override unsafe global::Java.Lang.Object RawResult {
			[Register ("getResult", "()Ljava/lang/Object;", "GetRawResultHandler")]
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
