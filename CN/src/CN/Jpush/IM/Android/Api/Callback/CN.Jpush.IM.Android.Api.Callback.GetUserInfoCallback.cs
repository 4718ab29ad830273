/*
 * Lets managed code subclass a Java abstract callback that reports an int, a string and a single
 * UserInfo. Java reaches a managed GotResult override through a native method registered with a
 * lazily cached delegate, whose n_ method converts the JNI handles and dispatches. The
 * two-argument GotResult goes the other way, calling the Java base method through the static
 * _members table. GetUserInfoCallbackInvoker wraps Java instances that have no managed subclass
 * and sends the abstract three-argument GotResult to the Java implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetUserInfoCallback", DoNotGenerateAcw=true)]
	public abstract class GetUserInfoCallback : global::CN.Jpush.IM.Api.BasicCallback {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type cache of the Java class and its method IDs, keyed by name plus JNI signature;
		/// the constructors and both gotResult paths here use it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetUserInfoCallback", typeof (GetUserInfoCallback));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding as the point where managed
		/// overrides end, so base calls from a subclass reach the Java code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; the Invoker builds its peers
		/// this way.
		/// </summary>
		protected GetUserInfoCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']/constructor[@name='GetUserInfoCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe GetUserInfoCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs an instance of a managed subclass, the handle is already set,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is made for the runtime type of this, so a subclass gets its own
				// Java counterpart that calls back into it; SetHandle comes before
				// FinishCreateInstance so the peer is bound when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']/constructor[@name='GetUserInfoCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe GetUserInfoCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same sequence, with the bool passed as the only argument for signature (Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapping delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed peer and the string without taking ownership of either Java
		/// reference, then calls the virtual GotResult so an override runs.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_ == null)
				cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_);
			return cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_;
		}

		/// <summary>
		/// Native entry for the abstract three-argument gotResult, reached when Java calls it on an
		/// object backed by a managed subclass.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The UserInfo is looked up or wrapped with DoNotTransfer because the reference stays
			// owned by the JNI caller.
			global::CN.Jpush.IM.Android.Api.Model.UserInfo p2 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string p1)
		{
			// Local Java string for the outgoing call, deleted in finally even if the Java method
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// From a managed subclass's base call this reaches the Java implementation rather
				// than the override itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.UserInfo']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/UserInfo;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_Handler")]
		public abstract void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.UserInfo p2);

	}

	/// <summary>
	/// Concrete subclass the runtime uses so a Java callback without a managed peer can be handled
	/// as the abstract managed type.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetUserInfoCallback", DoNotGenerateAcw=true)]
	internal class GetUserInfoCallbackInvoker : GetUserInfoCallback {
		public GetUserInfoCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetUserInfoCallback", typeof (GetUserInfoCallbackInvoker));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.UserInfo']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/UserInfo;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_UserInfo_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Api.Model.UserInfo p2)
		{
			// Only the string needs a new local reference; the UserInfo is passed by its existing
			// handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null UserInfo goes to Java as a null reference (IntPtr.Zero); otherwise its
				// current handle is passed as is.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Abstract dispatch runs the implementation in the Java object's own class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Lcn/jpush/im/android/api/model/UserInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p2 reachable until Java has returned, since only its raw handle was placed
				// in the arguments.
				GC.KeepAlive (p2);
			}
		}

	}
}
