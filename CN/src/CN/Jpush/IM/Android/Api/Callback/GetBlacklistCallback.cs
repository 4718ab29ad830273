/*
 * Binds a Java callback class that reports a blacklist lookup as a status code, a message and a
 * list of UserInfo, so managed code can subclass it and Java code can call into it. Java calls
 * enter through the static n_ methods, which the runtime reaches through the handler names in the
 * Register attributes; each one finds the managed peer, converts the JNI arguments and calls the
 * matching GotResult. Managed calls to the two-argument GotResult go the other way, marshalling to
 * JNI and invoking the Java method. GetBlacklistCallbackInvoker is the concrete wrapper used when
 * an existing Java instance of this abstract type must be exposed to managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Response data callback of getting the black list. </para>
	/// </summary>
	/// <remarks>
	///  <para>Response data callback of getting the black list. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetBlacklistCallback", DoNotGenerateAcw=true)]
	public abstract partial class GetBlacklistCallback : global::CN.Jpush.IM.Api.BasicCallback {

		/// <summary>
		/// Cached delegates for the two gotResult overloads; each is built on first request by its
		/// Get...Handler method and reused after that.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetBlacklistCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo&gt;']"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public abstract unsafe void GotResult (int p0, string? p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo?>? p2);

		/// <summary>
		/// Hides the base class_ref so it yields the JNI class handle of this Java type rather than
		/// that of BasicCallback.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these with the actual instance to choose between a virtual Java
		/// call and a direct call to this class's own Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GetBlacklistCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetBlacklistCallback']/constructor[@name='GetBlacklistCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe GetBlacklistCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class,
				// so Java calls reach its overrides; the handle is set, taking over the local
				// reference, before FinishCreateInstance runs the Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetBlacklistCallback']/constructor[@name='GetBlacklistCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		protected unsafe GetBlacklistCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The flag is passed on the stack as the only JNI argument of the (Z)V
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Resolves the managed peer without taking over the Java reference; the Java string is
			// copied into a managed string, with null staying null.
			global::CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetBlacklistCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The Java string is a local reference, freed in the finally block even when the call
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// When a subclass overrides this and calls base, the call is made non-virtually to
				// this class's Java method, so control does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetGotResult_ILjava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_util_List_ == null)
				cb_gotResult_ILjava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Ljava_util_List_);
			return cb_gotResult_ILjava_lang_String_Ljava_util_List_;
		}

		static void n_GotResult_ILjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the caller owns the list reference; the wrapper does not take
			// it over.
			global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo?>? p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1, p2);
		}

		/// <summary>
		/// One peer table shared by every instance and static member above; it ties the Java class
		/// name to this managed type and caches method lookups by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetBlacklistCallback", typeof (GetBlacklistCallback));

	}

	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetBlacklistCallback", DoNotGenerateAcw=true)]
	internal partial class GetBlacklistCallbackInvoker : GetBlacklistCallback {

		/// <summary>
		/// The invoker's own peer table names the invoker as its managed type, so the threshold
		/// check treats calls on it as calls on the bound Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public GetBlacklistCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public override unsafe void GotResult (int p0, string? p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo?>? p2)
		{
			// ToLocalJniHandle either reuses the handle of a JavaList or builds a Java list from
			// the items; both references are freed in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// An abstract Java method can only be reached virtually, which always lands on the
				// concrete Java object's implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p2 reachable until the Java call returns, so a wrapped list is not
				// collected while its handle is in use.
				GC.KeepAlive (p2);
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetBlacklistCallback", typeof (GetBlacklistCallbackInvoker));
	}
}
