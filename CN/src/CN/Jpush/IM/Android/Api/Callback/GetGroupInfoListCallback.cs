/*
 * Connects Java's GetGroupInfoListCallback with managed code in both directions. C# code
 * subclasses the abstract class to receive results. When Java calls gotResult, the runtime looks
 * up the connector named in the Register attribute and gets a cached delegate to a static n_
 * method. That method turns the JNI handles into a managed object, a string and an
 * IList<GroupInfo>, then calls the C# override. The internal invoker covers the other direction:
 * it wraps a Java object handle so that calls to the abstract three-argument GotResult reach the
 * Java method. Each type holds its own JniPeerMembers, which every method lookup and instance
 * creation goes through.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;

using CN.Jpush.IM.Android.Api.Model;
using CN.Jpush.IM.Api;
using Java.Util;

namespace CN.Jpush.IM.Android.Api.Callback
{
    [Register ("cn/jpush/im/android/api/callback/GetGroupInfoListCallback", DoNotGenerateAcw=true)]
    public abstract class GetGroupInfoListCallback : global::CN.Jpush.IM.Api.BasicCallback {

	/// <summary>
	/// Shared by all instances for method lookups and instance creation; ThresholdClass and
	/// class_ref both return the Java class handle it resolved.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupInfoListCallback", typeof (GetGroupInfoListCallback));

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
	/// Used when a Java object already exists: the handle is adopted according to transfer, and no
	/// new Java instance is made.
	/// </summary>
	protected GetGroupInfoListCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	protected unsafe GetGroupInfoListCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists; returning here avoids making
		// a second Java object for the same managed peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// StartCreateInstance makes the Java object for the runtime type, which may be a
			// managed subclass, and SetHandle takes over its local reference. FinishCreateInstance
			// then runs the Java ()V constructor on the object this peer now holds, so the two
			// calls must stay in this order.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[Register (".ctor", "(Z)V", "")]
	protected unsafe GetGroupInfoListCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is forwarded unchanged to the Java (Z)V constructor, and the same argument
			// block goes to both creation steps.
			__args [0] = new JniArgumentValue (p0);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Filled on first request, so the same delegate is handed out on every later request.
	/// </summary>
	static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// No C# code here calls this; the Register attribute on the two-argument GotResult names it,
	/// and the runtime calls it to get the native entry point for that Java method.
	/// </summary>
	static Delegate GetGotResult_ILjava_lang_String_Handler ()
	{
		if (cb_gotResult_ILjava_lang_String_ == null)
			cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GotResult_ILjava_lang_String_);
		return cb_gotResult_ILjava_lang_String_;
	}

	static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		// With DoNotTransfer, the incoming references stay owned by the Java call frame; the
		// runtime only finds or creates the managed peer for native__this.
		global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// Turns the Java list handle into an IList<GroupInfo> for the managed override, again
		// without taking ownership of the reference.
		global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupInfo> p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.GroupInfo>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		// A virtual call, so the C# subclass's override receives the result.
		__this.GotResult (p0, p1, p2);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoListCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
	public override unsafe void GotResult (int p0, string p1)
	{
		// Creates a local Java string. The finally block releases it even if the Java call throws.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			// Calls the Java gotResult with this signature on the peer object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoListCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.GroupInfo&gt;']]"
	[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
	public abstract void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupInfo> p2);

	}

    [global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetGroupInfoListCallback", DoNotGenerateAcw=true)]
	internal class GetGroupInfoListCallbackInvoker : GetGroupInfoListCallback {

		public GetGroupInfoListCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker as the managed peer type, so ThresholdType reports the invoker rather
		/// than the abstract class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupInfoListCallback", typeof (GetGroupInfoListCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupInfoListCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.GroupInfo&gt;']]"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupInfo> p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Gets a local reference to a Java list for the managed list; the finally block
			// deletes it together with the string.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.GroupInfo>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// GotResult is abstract in C#, so the call goes to whichever Java class the
				// wrapped handle belongs to.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed list reachable until the Java call has finished.
				GC.KeepAlive (p2);
			}
		}

	}
}
