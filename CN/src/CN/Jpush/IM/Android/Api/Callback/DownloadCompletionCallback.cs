/*
 * Binds a Java download-completion callback class whose abstract OnComplete reports a result code,
 * a message and a Java File. Two paths share the static _members table. Java calls enter through
 * n_OnComplete_ILjava_lang_String_Ljava_io_File_ and n_GotResult_ILjava_lang_String_, which
 * resolve the managed peer and call OnComplete or GotResult. The GotResult override calls back
 * into Java. DownloadCompletionCallbackInvoker forwards OnComplete to Java for instances without a
 * managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface for downloading thumb image in message and getting thumb file path in message. It is recommended to only use the download as needed to save bandwidth.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface for downloading thumb image in message and getting thumb file path in message. It is recommended to only use the download as needed to save bandwidth.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/DownloadCompletionCallback", DoNotGenerateAcw=true)]
	public abstract class DownloadCompletionCallback : global::CN.Jpush.IM.Api.BasicCallback {
		/// <java-name>
		/// onComplete
		/// </java-name>
		[global::Android.Runtime.Register ("onComplete", "(ILjava/lang/String;Ljava/io/File;)V", "GetOnComplete_ILjava_lang_String_Ljava_io_File_Handler")]
		public abstract void OnComplete (int p0, string? p1, global::Java.IO.File? p2);

		/// <summary>
		/// Handle of the Java class that _members resolved from its JNI name.
		/// </summary>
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
		/// Binds this peer to an existing Java object; transfer controls who owns the passed
		/// reference.
		/// </summary>
		protected DownloadCompletionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe DownloadCompletionCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object already has a Java peer, which keeps a second Java
			// object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType makes the created Java object match the managed subclass. SetHandle
				// takes over the returned local reference before FinishCreateInstance completes
				// the "()V" constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Z)V", "")]
		protected unsafe DownloadCompletionCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot stack array with the bool for the "(Z)V" Java constructor; the rest
				// matches the parameterless constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the inherited two-argument gotResult, filled in by the connector below on
		/// the first request.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Neither the Java object nor the string reference is taken over here, so the JNI
			// caller still owns both.
			DownloadCompletionCallback __this = global::Java.Lang.Object.GetObject<DownloadCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='DownloadCompletionCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The string's local reference is released in finally, so it does not outlive the call
			// even when the Java method throws.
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

		static Delegate cb_onComplete_ILjava_lang_String_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnComplete; it builds the delegate to the
		/// native entry point once and reuses it afterwards.
		/// </summary>
		static Delegate GetOnComplete_ILjava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_onComplete_ILjava_lang_String_Ljava_io_File_ == null)
				cb_onComplete_ILjava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnComplete_ILjava_lang_String_Ljava_io_File_);
			return cb_onComplete_ILjava_lang_String_Ljava_io_File_;
		}

		static void n_OnComplete_ILjava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			DownloadCompletionCallback __this = global::Java.Lang.Object.GetObject<DownloadCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// p2 is nullable here and is passed on to OnComplete as found, without taking
			// ownership of the reference.
			global::Java.IO.File? p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static table shared by all members, pairing the JNI class name with
		/// DownloadCompletionCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/DownloadCompletionCallback", typeof (DownloadCompletionCallback));
	}
}
