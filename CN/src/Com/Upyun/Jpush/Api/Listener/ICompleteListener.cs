/*
 * Maps a Java callback interface with one method, result(boolean, int, String), into C#. Java
 * calls into managed implementations through the connector named in the Register attribute, which
 * returns a cached delegate that finds the managed object and calls Result. Managed calls into a
 * Java object that implements the interface go through ICompleteListenerInvoker, which looks up
 * the method ID on the object's class and calls it over JNI.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Upyun.Jpush.Api.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']"
	[Register ("com/upyun/jpush/api/listener/CompleteListener", "", "Com.Upyun.Jpush.Api.Listener.ICompleteListenerInvoker")]
	public partial interface ICompleteListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.upyun.jpush.api.listener']/interface[@name='CompleteListener']/method[@name='result' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("result", "(ZILjava/lang/String;)V", "GetResult_ZILjava_lang_String_Handler:Com.Upyun.Jpush.Api.Listener.ICompleteListenerInvoker, PrivoTra.Droid")]
		void Result (bool p0, int p1, string p2);

	}

	[global::Android.Runtime.Register ("com/upyun/jpush/api/listener/CompleteListener", DoNotGenerateAcw=true)]
	internal class ICompleteListenerInvoker : global::Java.Lang.Object, ICompleteListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public new static ICompleteListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICompleteListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor adopts the handle, so a wrong object type fails
			// with InvalidCastException instead of failing later at method lookup.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.upyun.jpush.api.listener.CompleteListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor; zeroing it makes a
			// second Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the object's runtime class rather than the interface class, so GetMethodID
			// resolves against the implementing class; the local reference is promoted to a global
			// one because it must outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_result_ZILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string in the interface's Register attribute, which
		/// is why the warning about unused members is disabled; the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetResult_ZILjava_lang_String_Handler ()
		{
			if (cb_result_ZILjava_lang_String_ == null)
				cb_result_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr>) n_Result_ZILjava_lang_String_);
			return cb_result_ZILjava_lang_String_;
		}

		static void n_Result_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
		{
			// DoNotTransfer because the runtime owns these argument references during the
			// callback.
			var __this = global::Java.Lang.Object.GetObject<Com.Upyun.Jpush.Api.Listener.ICompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Result (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_result_ZILjava_lang_String_;
		public unsafe void Result (bool p0, int p1, string p2)
		{
			// The method ID is looked up on first use and cached per instance.
			if (id_result_ZILjava_lang_String_ == IntPtr.Zero)
				id_result_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "result", "(ZILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_result_ZILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/upyun/jpush/api/listener/CompleteListener", typeof (ICompleteListenerInvoker));
	}
}
