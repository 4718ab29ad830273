/*
 * Links Java's GetGroupMembersCallback with C#. A managed subclass of the abstract class receives
 * results from Java: the Register attribute on each gotResult overload names a handler getter,
 * that getter returns a cached delegate to a static n_ method, and the n_ method converts the JNI
 * handles into a managed object, a string and an IList<UserInfo> before calling the override. The
 * internal invoker does the reverse: it wraps a Java object handle and forwards the abstract
 * three-argument GotResult to the Java method. Each type uses its own JniPeerMembers for every
 * lookup and creation.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;

using CN.Jpush.IM.Android.Api.Model;
using CN.Jpush.IM.Api;

namespace CN.Jpush.IM.Android.Api.Callback
{
    [Register ("cn/jpush/im/android/api/callback/GetGroupMembersCallback", DoNotGenerateAcw=true)]
    public abstract class GetGroupMembersCallback : global::CN.Jpush.IM.Api.BasicCallback {

	/// <summary>
	/// Resolves the Java class once for every instance; class_ref and ThresholdClass hand out its
	/// handle.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupMembersCallback", typeof (GetGroupMembersCallback));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts an existing Java object handle according to transfer instead of creating a new one.
	/// </summary>
	protected GetGroupMembersCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	protected unsafe GetGroupMembersCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The Java object already exists when a handle is set, so returning prevents a second Java
		// object for this peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Creates the Java object for GetType(), so a C# subclass gets its own Java
			// counterpart. The local reference is handed to SetHandle before FinishCreateInstance
			// runs the ()V constructor on it.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[Register (".ctor", "(Z)V", "")]
	protected unsafe GetGroupMembersCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed as-is to the Java (Z)V constructor.
			__args [0] = new JniArgumentValue (p0);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Stays null until the first handler request, then holds the one delegate reused afterwards.
	/// </summary>
	static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on the two-argument GotResult; the runtime calls it to bind
	/// the Java native method to n_GotResult_ILjava_lang_String_.
	/// </summary>
	static Delegate GetGotResult_ILjava_lang_String_Handler ()
	{
		if (cb_gotResult_ILjava_lang_String_ == null)
			cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GotResult_ILjava_lang_String_);
		return cb_gotResult_ILjava_lang_String_;
	}

	static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		// DoNotTransfer leaves the references with the Java caller; this lookup finds or creates
		// the managed peer for native__this.
		global::CN.Jpush.IM.Android.Api.Callback.GetGroupMembersCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupMembersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.GotResult (p0, p1);
	}
#pragma warning restore 0169

	static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGotResult_ILjava_lang_String_Ljava_util_List_Handler ()
	{
		if (cb_gotResult_ILjava_lang_String_Ljava_util_List_ == null)
			cb_gotResult_ILjava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GotResult_ILjava_lang_String_Ljava_util_List_);
		return cb_gotResult_ILjava_lang_String_Ljava_util_List_;
	}

	static void n_GotResult_ILjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::CN.Jpush.IM.Android.Api.Callback.GetGroupMembersCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupMembersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// Converts the Java list into an IList<UserInfo> for the override, without taking
		// ownership of its reference.
		global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.GotResult (p0, p1, p2);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupMembersCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
	public override unsafe void GotResult (int p0, string p1)
	{
		// Makes a local Java string, which the finally block deletes.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			// Calls the Java two-argument gotResult on the peer object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupMembersCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo&gt;']]"
	[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
	public abstract void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2);

	}

    [global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetGroupMembersCallback", DoNotGenerateAcw=true)]
	internal class GetGroupMembersCallbackInvoker : GetGroupMembersCallback {

		public GetGroupMembersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker type serves as the managed peer type, which ThresholdType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupMembersCallback", typeof (GetGroupMembersCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupMembersCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo&gt;']]"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Makes a local list reference from the managed list; the finally block frees it along
			// with the string.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Dispatches to the Java class of the wrapped object, because GotResult has no C#
				// body here.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed list alive until the Java call returns.
				GC.KeepAlive (p2);
			}
		}

	}
}
