/*
 * Binds a Java avatar-download callback class so managed subclasses receive a result code, a
 * message and a Java File. Java calls enter through the static n_ methods, which resolve the
 * managed peer and its arguments and call the overridable GotResult overloads. The two-argument
 * override sends calls back to Java through _members. DownloadAvatarCallbackInvoker forwards the
 * abstract three-argument overload to Java for instances without a managed subclass, passing a
 * zero handle when the file is null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface of downloading user avatar. Use downloadAvatarAsync of UserInfo instance to call this callback interface.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface of downloading user avatar. Use downloadAvatarAsync of UserInfo instance to call this callback interface.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/DownloadAvatarCallback", DoNotGenerateAcw=true)]
	public abstract class DownloadAvatarCallback : global::CN.Jpush.IM.Api.BasicCallback {


		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='DownloadAvatarCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.File']]"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/io/File;)V", "GetGotResult_ILjava_lang_String_Ljava_io_File_Handler")]
		public abstract void GotResult (int p0, string? p1, global::Java.IO.File? p2);

		/// <summary>
		/// Raw handle of the Java class that _members resolved from its JNI name.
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
		/// Used when a Java object already exists; transfer decides whether this peer owns the
		/// passed reference.
		/// </summary>
		protected DownloadAvatarCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe DownloadAvatarCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object was already bound to this peer before the
			// constructor body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creates the Java object for the runtime type, so a managed subclass gets its own
				// Java counterpart. It then binds that object's local reference to this peer and
				// completes the "()V" constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Z)V", "")]
		protected unsafe DownloadAvatarCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack array holding the single bool argument for the "(Z)V" Java constructor.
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
		/// Builds the delegate for the two-argument gotResult once and hands back the cached
		/// instance on each later request.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			DownloadAvatarCallback __this = global::Java.Lang.Object.GetObject<DownloadAvatarCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed override of GotResult(int, string?) runs
			// instead of the Java method.
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='DownloadAvatarCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java gotResult; the finally block then releases the string's local
				// reference whether or not this call throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_gotResult_ILjava_lang_String_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_io_File_ == null)
				cb_gotResult_ILjava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Ljava_io_File_);
			return cb_gotResult_ILjava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Entry point for the three-argument gotResult. The File peer is looked up without taking
		/// ownership and may be null, and it is handed to the abstract GotResult along with the
		/// code and message.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			DownloadAvatarCallback __this = global::Java.Lang.Object.GetObject<DownloadAvatarCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? p2 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookup table used by every member here, tying the Java class name to
		/// DownloadAvatarCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/DownloadAvatarCallback", typeof (DownloadAvatarCallback));
	}
}
