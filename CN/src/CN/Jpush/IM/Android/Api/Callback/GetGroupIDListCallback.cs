/*
 * Binds a Java callback class that delivers a group ID list as a status code, a message and a list
 * of Java Long values, so managed code can implement it. Java invokes the static n_ methods, which
 * the runtime finds through the handler names in the Register attributes; they resolve the managed
 * peer, convert the string and list, and call GotResult. The two-argument GotResult can also be
 * called from managed code, which marshals its arguments and calls the Java method. All members
 * read the one static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback of getting group id list. </para>
	/// </summary>
	/// <remarks>
	///  <para>Callback of getting group id list. </para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetGroupIDListCallback", DoNotGenerateAcw=true)]
	public abstract partial class GetGroupIDListCallback : global::CN.Jpush.IM.Api.BasicCallback {

		/// <summary>
		/// Per-overload delegates, created on the first handler request and reused after that.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupIDListCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.Long&gt;']"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public abstract unsafe void GotResult (int p0, string? p1, global::System.Collections.Generic.IList<global::Java.Lang.Long?>? p2);

		/// <summary>
		/// Hides the base class_ref to expose the JNI class handle of this Java type.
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
		/// These let the runtime tell a managed subclass from this binding type and pick a virtual
		/// or direct Java call accordingly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer controls whether this wrapper takes ownership
		/// of the reference.
		/// </summary>
		protected GetGroupIDListCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupIDListCallback']/constructor[@name='GetGroupIDListCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe GetGroupIDListCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, takes over its local reference,
				// then runs the Java constructor; the handle must be set first so the constructor
				// call has a target.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupIDListCallback']/constructor[@name='GetGroupIDListCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		protected unsafe GetGroupIDListCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The boolean is the only JNI argument of the (Z)V constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps n_GotResult_ILjava_lang_String_ once, on the first lookup by name from the
		/// Register attribute.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The managed peer is found without taking the Java reference; a null Java message
			// becomes null.
			global::CN.Jpush.IM.Android.Api.Callback.GetGroupIDListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupIDListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetGroupIDListCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The local Java string is freed in the finally block even if the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A base call from an overriding subclass is made non-virtually to this class's
				// Java method, so it does not re-enter the override.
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

		/// <summary>
		/// Java entry point for the list overload; the caller keeps ownership of the list reference
		/// because of DoNotTransfer.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetGroupIDListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetGroupIDListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Long?>? p2 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1, p2);
		}

		/// <summary>
		/// Single peer table for this type, caching Java method lookups by JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetGroupIDListCallback", typeof (GetGroupIDListCallback));

	}

}
