/*
 * Binds a Java group-creation callback class so managed subclasses can receive its results. Java
 * calls arrive at the static n_ methods, which find the managed peer and call the overridable
 * GotResult overloads, while managed calls go back to Java through the shared _members table. The
 * abstract overload adds a long to the code-and-message result. CreateGroupCallbackInvoker
 * forwards that overload to Java when no managed subclass exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface for establishing a new conversation. (Group chat)</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface for establishing a new conversation. (Group chat)</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/CreateGroupCallback", DoNotGenerateAcw=true)]
	public abstract class CreateGroupCallback : global::CN.Jpush.IM.Api.BasicCallback {


		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='CreateGroupCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("gotResult", "(ILjava/lang/String;J)V", "GetGotResult_ILjava_lang_String_JHandler")]
		public abstract void GotResult (int p0, string p1, long p2);

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the passed JNI
		/// reference.
		/// </summary>
		protected CreateGroupCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe CreateGroupCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance uses GetType so that a managed subclass gets a matching Java
				// object. SetHandle takes over its local reference, and FinishCreateInstance
				// completes the "()V" constructor call.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Follows the same path as the parameterless constructor, with the bool passed in a
		/// one-slot stack array to the "(Z)V" constructor.
		/// </summary>
		[Register (".ctor", "(Z)V", "")]
		protected unsafe CreateGroupCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GotResult(int, string?); it builds the
		/// delegate to n_GotResult_ILjava_lang_String_ on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Looks up the managed peer and converts the JNI string without taking ownership of either
		/// incoming reference, then calls GotResult virtually so that a managed override runs.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			CreateGroupCallback __this = global::Java.Lang.Object.GetObject<CreateGroupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='CreateGroupCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The local reference from NewString is deleted in finally, even when the Java call
			// throws, so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_gotResult_ILjava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_JHandler ()
		{
			if (cb_gotResult_ILjava_lang_String_J == null)
				cb_gotResult_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_GotResult_ILjava_lang_String_J);
			return cb_gotResult_ILjava_lang_String_J;
		}

		/// <summary>
		/// Works like the two-argument entry point, passing the long through unchanged to the
		/// abstract GotResult.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			CreateGroupCallback __this = global::Java.Lang.Object.GetObject<CreateGroupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all members above: resolves the Java class by its JNI name and pairs it with
		/// this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/CreateGroupCallback", typeof (CreateGroupCallback));
	}
}
