/*
 * Lets managed code subclass the Java IntegerCallback class and receive its results. When Java
 * calls gotResult on an object whose managed peer overrides it, the runtime asks for the delegate
 * returned by the handler named in the method's Register attribute. That delegate runs an n_
 * method, which turns the JNI handles into managed values and calls the managed override. In the
 * other direction, the two-argument GotResult passes the call on to Java's own implementation.
 * Both directions go through the shared _members table. Each constructor creates the backing Java
 * object unless a handle is already attached, and it attaches the handle before the Java
 * constructor runs.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/callback/IntegerCallback", DoNotGenerateAcw=true)]
	public abstract class IntegerCallback : global::CN.Jpush.IM.Api.BasicCallback {
		/// <summary>
		/// Peer-member table for this Java class. Every JNI class lookup, constructor call and
		/// method call in this class goes through it, and the Threshold properties expose its type
		/// information to the runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/IntegerCallback", typeof (IntegerCallback));
		/// <summary>
		/// Cached delegate for the two-argument gotResult callback. It stays null until
		/// GetGotResult_ILjava_lang_String_Handler first runs, and is reused after that.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		/// <summary>
		/// The same kind of cache, for the three-argument gotResult that carries an Integer result.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Integer;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Integer_Handler")]
		public abstract void GotResult (int p0, string? p1, global::Java.Lang.Integer? p2);

		/// <summary>
		/// Hides the inherited class_ref, so code that uses this type gets the JNI handle of this
		/// Java class instead of the base class's handle.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. When this is a managed subclass, a call made through _members is
		/// routed non-virtually to this class's Java method, so a base call does not loop back into
		/// the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		protected IntegerCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']/constructor[@name='IntegerCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe IntegerCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this instance, making another would replace
			// it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used so that a managed subclass gets an instance of its own Java
				// type. The handle is attached with TransferLocalRef before FinishCreateInstance,
				// because that call runs the Java constructor on the object that this refers to.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']/constructor[@name='IntegerCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe IntegerCallback (bool p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one boolean goes unchanged to the Java (Z)V constructor. The stack buffer
				// must outlive both StartCreateInstance and FinishCreateInstance, and it does,
				// because both calls are in this frame.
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
		/// Returns the delegate the runtime binds to Java's gotResult(int, String), creating and
		/// caching it on first use. This method's name is the third Register argument on the
		/// GotResult override below, so renaming one without the other breaks the binding.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Finds the managed object behind the Java this. DoNotTransfer is used because the JNI
			// reference belongs to the caller of the callback.
			global::CN.Jpush.IM.Android.Api.Callback.IntegerCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.IntegerCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java string becomes a null managed string, which matches the nullable
			// parameter.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass that overrides GotResult receives the
			// result.
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='IntegerCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// Java needs a Java string, so a local reference is made here. It is deleted in
			// finally even when the call throws; otherwise each call would use up a slot in the
			// JNI local reference table.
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
		/// Handler for the three-argument callback. Its name must match the third argument of the
		/// Register attribute on the abstract GotResult.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_lang_Integer_ == null)
				cb_gotResult_ILjava_lang_String_Ljava_lang_Integer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Ljava_lang_Integer_);
			return cb_gotResult_ILjava_lang_String_Ljava_lang_Integer_;
		}

		static void n_GotResult_ILjava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.IntegerCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.IntegerCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Integer arrives as an object reference and is wrapped as Java.Lang.Integer, not
			// converted to an int, so a null from Java stays null.
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

	}
}
