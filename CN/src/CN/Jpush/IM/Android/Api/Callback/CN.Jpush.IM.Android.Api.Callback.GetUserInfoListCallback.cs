/*
 * Lets managed code subclass a Java abstract callback whose result is an int, a string and a list
 * of UserInfo. Java-to-managed calls enter through n_ methods registered via cached delegates,
 * which wrap the JNI arguments and call the virtual GotResult overloads. Managed-to-Java calls go
 * through the static _members table with temporary local references.
 * GetUserInfoListCallbackInvoker covers Java instances that lack a managed subclass, converting
 * the managed list to a Java list before invoking the abstract gotResult on the Java side.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetUserInfoListCallback", DoNotGenerateAcw=true)]
	public abstract class GetUserInfoListCallback : global::CN.Jpush.IM.Api.BasicCallback {

		/// <summary>
		/// Class handle for the bound Java type, fetched from _members and exposed through
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetUserInfoListCallback", typeof (GetUserInfoListCallback));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this binding type to the invoke helpers as the threshold between managed
		/// overrides and Java code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, with ownership decided by transfer.
		/// </summary>
		protected GetUserInfoListCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']/constructor[@name='GetUserInfoListCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe GetUserInfoListCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java instance already exists, as when Java constructs the
			// object and the runtime activates the managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type of this, binds the returned local
				// reference to this wrapper, then completes construction, so the object is paired
				// with its Java peer when construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']/constructor[@name='GetUserInfoListCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe GetUserInfoListCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack for signature (Z)V, valid only within this
				// call.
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
		/// Builds the delegate with JNINativeWrapper on first use, so exceptions are handled at the
		/// JNI boundary, and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Gets the managed peer and the string without taking either Java reference, then calls
		/// the virtual GotResult.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Java-to-managed entry for the abstract list overload; the managed subclass's GotResult
		/// receives the converted arguments.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller-owned Java list as an IList of UserInfo with DoNotTransfer, leaving
			// the JNI caller's reference untouched.
			global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string p1)
		{
			// Temporary local Java string for the outgoing call; the finally block deletes it even
			// if Java throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A base call from a managed subclass reaches the Java implementation here instead
				// of recursing into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo>']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public abstract void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2);

	}

	/// <summary>
	/// Concrete wrapper the runtime can create for a Java instance of this callback that has no
	/// managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetUserInfoListCallback", DoNotGenerateAcw=true)]
	internal class GetUserInfoListCallbackInvoker : GetUserInfoListCallback {
		public GetUserInfoListCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate lookup table typed to the Invoker, used for the abstract gotResult call below.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetUserInfoListCallback", typeof (GetUserInfoListCallbackInvoker));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetUserInfoListCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo>']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The managed list becomes a local reference to a Java list, deleted in finally along
			// with the string.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Abstract dispatch through JNI runs the gotResult implemented by the Java
				// object's own class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p2 alive until Java returns, since the Java side only saw a handle derived
				// from it.
				GC.KeepAlive (p2);
			}
		}

	}
}
