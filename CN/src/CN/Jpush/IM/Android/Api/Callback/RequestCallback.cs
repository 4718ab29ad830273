/*
 * Lets managed code subclass the Java RequestCallback class, which is generic in Java but not in
 * this binding. The three-argument result's payload therefore arrives as Java.Lang.Object. Inbound
 * calls from Java go through cached handler delegates and n_ methods, which wrap the JNI handles
 * and call the managed virtual methods. The outbound two-argument GotResult reaches Java's
 * implementation through _members. Constructors create the Java object for the runtime type unless
 * a handle is already attached.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/callback/RequestCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class RequestCallback : global::CN.Jpush.IM.Api.BasicCallback {
		// Peer-member table for this Java class. It is keyed to this managed type and used by
		// every JNI call in the class.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/RequestCallback", typeof (RequestCallback));
		// Cache for the two-argument gotResult delegate. It is null until the runtime first asks
		// for it.
		static Delegate cb_gotResult_ILjava_lang_String_;
		// Cache for the three-argument gotResult delegate that carries the untyped payload.
		static Delegate cb_gotResult_ILjava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'][@value-type='java.lang.Object']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Object;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Object_Handler")]
		public abstract void GotResult (int p0, string? p1, global::Java.Lang.Object? p2);

		// Returns this Java class's handle, hiding the one the base class provides.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Identify this exact binding type to the runtime. For a managed subclass, the outgoing
		// GotResult then runs Java's body rather than calling back into the override.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer decides reference ownership.
		protected RequestCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']/constructor[@name='RequestCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe RequestCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so the object never gets a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for GetType(), so a subclass gets its own Java type.
				// The handle is attached before the Java constructor runs in FinishCreateInstance.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']/constructor[@name='RequestCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe RequestCallback (bool p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as above.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the boolean through as the only argument of the Java (Z)V constructor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		// Creates the gotResult(int, String) delegate once and returns the cached copy on later
		// calls.
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Finds the managed peer while leaving the caller's reference alone.
			global::CN.Jpush.IM.Android.Api.Callback.RequestCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.RequestCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='RequestCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// A local reference for the message, deleted in finally after the call whatever its
			// outcome.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Invokes the Java implementation of the two-argument gotResult on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		// Handler named in the Register attribute of the abstract three-argument GotResult. It
		// builds the delegate on first use.
		static Delegate GetGotResult_ILjava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_lang_Object_ == null)
				cb_gotResult_ILjava_lang_String_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Ljava_lang_Object_);
			return cb_gotResult_ILjava_lang_String_Ljava_lang_Object_;
		}

		static void n_GotResult_ILjava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.RequestCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.RequestCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The payload is wrapped only as Java.Lang.Object, because the Java type parameter is
			// lost in this binding. An override must check or convert it itself, and null arrives
			// as null.
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

	}
}
