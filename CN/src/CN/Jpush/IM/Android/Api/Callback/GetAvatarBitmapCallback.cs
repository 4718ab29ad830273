/*
 * Binds a Java callback class that reports an avatar result as a code, a message and an Android
 * Bitmap. Java calls come in through the static n_ methods, which map JNI handles to managed
 * objects and call the GotResult overloads. The two-argument GotResult override calls Java back
 * through _members. The constructors create and bind a Java object only when none exists yet.
 * GetAvatarBitmapCallbackInvoker forwards the abstract Bitmap overload to Java, passing a zero
 * handle for a null Bitmap and keeping it alive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback interface of downloading user thumb avatar. Use getSmallAvatarBitmapAsync or getBigAvatarBitmapAsync of UserInfo instance to call the callback interface.</para>
	/// </summary>
	/// <remarks>
	///  <para>Callback interface of downloading user thumb avatar. Use getSmallAvatarBitmapAsync or getBigAvatarBitmapAsync of UserInfo instance to call the callback interface.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetAvatarBitmapCallback", DoNotGenerateAcw=true)]
	public abstract class GetAvatarBitmapCallback : global::CN.Jpush.IM.Api.BasicCallback {


		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetAvatarBitmapCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.Bitmap']]"
		[Register ("gotResult", "(ILjava/lang/String;Landroid/graphics/Bitmap;)V", "GetGotResult_ILjava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public abstract void GotResult (int p0, string? p1, global::Android.Graphics.Bitmap? p2);

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members.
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

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and the managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer states whether this peer takes over the
		/// reference.
		/// </summary>
		protected GetAvatarBitmapCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe GetAvatarBitmapCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle set before this body runs means the Java object already exists, so nothing
			// else is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creating through GetType gives a managed subclass its own Java object. SetHandle
				// adopts the local reference, and FinishCreateInstance completes the "()V"
				// constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Z)V", "")]
		protected unsafe GetAvatarBitmapCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same steps as the parameterless constructor, passing the bool to the "(Z)V"
				// constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			// Built on the first request only; later requests return the cached delegate.
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Resolves the peer and the string without taking ownership, then calls GotResult
			// virtually so that a managed override runs.
			GetAvatarBitmapCallback __this = global::Java.Lang.Object.GetObject<GetAvatarBitmapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetAvatarBitmapCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// NewString creates a local reference that the finally block deletes whether or not
			// the Java call throws.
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

		static Delegate cb_gotResult_ILjava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_gotResult_ILjava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Landroid_graphics_Bitmap_);
			return cb_gotResult_ILjava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap handle is looked up the same way as the string; p2 is nullable and is passed
		/// on as found to the abstract GotResult.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			GetAvatarBitmapCallback __this = global::Java.Lang.Object.GetObject<GetAvatarBitmapCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by every member above; pairs the Java class name with GetAvatarBitmapCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetAvatarBitmapCallback", typeof (GetAvatarBitmapCallback));
	}
}
