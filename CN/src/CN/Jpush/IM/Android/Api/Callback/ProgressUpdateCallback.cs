/*
 * Lets managed code subclass the Java ProgressUpdateCallback class, which reports progress through
 * onProgressUpdate and a final result through the two-argument gotResult. Java calls into a
 * managed subclass through handler and n_ pairs: the handler creates and caches a delegate once,
 * and the n_ method finds the managed peer and calls its virtual method. Managed code calling
 * GotResult reaches Java's implementation through _members. The progress value is a double passed
 * by value, so that path creates no JNI references to clean up. Constructors create the Java
 * object only when no handle is attached yet.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/callback/ProgressUpdateCallback", DoNotGenerateAcw=true)]
	public abstract class ProgressUpdateCallback : global::CN.Jpush.IM.Api.BasicCallback {
		/// <summary>
		/// Peer-member table for this Java class. It is shared by class lookup, object creation and
		/// the outgoing gotResult call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/ProgressUpdateCallback", typeof (ProgressUpdateCallback));
		/// <summary>
		/// Delegate for the gotResult(int, String) callback. It is null until first requested, then
		/// reused.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		/// <summary>
		/// Delegate for the onProgressUpdate(double) callback. It is filled the same way by
		/// GetOnProgressUpdate_DHandler.
		/// </summary>
		static Delegate cb_onProgressUpdate_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("onProgressUpdate", "(D)V", "GetOnProgressUpdate_DHandler")]
		public abstract void OnProgressUpdate (double p0);

		/// <summary>
		/// Gives the JNI class handle of this Java class. It hides the inherited handle, which
		/// belongs to the base class.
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
		/// Lets the runtime tell this exact binding type apart from a managed subclass. For a
		/// subclass, the outgoing gotResult call then runs Java's body instead of re-entering the
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches an existing Java object; no new one is created.
		/// </summary>
		protected ProgressUpdateCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']/constructor[@name='ProgressUpdateCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe ProgressUpdateCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a handle is already present, so the object never gets a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, which may be a subclass. Its
				// local reference is given to this wrapper before FinishCreateInstance runs the
				// constructor on it.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']/constructor[@name='ProgressUpdateCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe ProgressUpdateCallback (bool p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Forwards the boolean argument to the Java (Z)V constructor. The value is passed
				// on unchanged.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute on GotResult to get
		/// the native callback, which is built at most once per cached field.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer: the reference to this is only borrowed for the length of the
			// callback.
			global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='ProgressUpdateCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// Converts the message to a Java local reference, which is freed in finally whatever
			// the outcome. This keeps repeated calls from filling the local reference table.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate behind Java's onProgressUpdate(double), under the name
		/// that the Register attribute on OnProgressUpdate expects.
		/// </summary>
		static Delegate GetOnProgressUpdate_DHandler ()
		{
			if (cb_onProgressUpdate_D == null)
				cb_onProgressUpdate_D = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_OnProgressUpdate_D);
			return cb_onProgressUpdate_D;
		}

		static void n_OnProgressUpdate_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// The double needs no conversion. Only the receiver is looked up before the abstract
			// method, which a subclass implements, is called.
			global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgressUpdate (p0);
		}
#pragma warning restore 0169

	}
}
