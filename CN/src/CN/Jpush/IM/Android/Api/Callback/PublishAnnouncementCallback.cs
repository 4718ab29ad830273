/*
 * Lets managed code subclass the Java PublishAnnouncementCallback class, whose main result carries
 * a status code, a message, a GroupAnnouncement and a Message. Two inbound paths exist: Java calls
 * the two- or four-argument gotResult on a managed subclass, and a cached delegate runs the
 * matching n_ method. That method wraps each JNI handle in its managed type before calling the
 * virtual method. The outbound GotResult(int, String) passes through _members to Java's
 * implementation. The handler names in the Register attributes must match the handler methods here
 * exactly, because the runtime finds them by name.
 */
using System;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/callback/PublishAnnouncementCallback", DoNotGenerateAcw=true)]
	public abstract class PublishAnnouncementCallback : global::CN.Jpush.IM.Api.BasicCallback {
		/// <summary>
		/// Peer-member table keyed to this Java class. All JNI work in this type goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/PublishAnnouncementCallback", typeof (PublishAnnouncementCallback));
		/// <summary>
		/// Lazily filled cache for the two-argument gotResult delegate.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		/// <summary>
		/// Lazily filled cache for the four-argument gotResult delegate. Its name matches the
		/// handler that writes it.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']/method[@name='gotResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.model.GroupAnnouncement'] and parameter[4][@type='cn.jpush.im.android.api.model.Message']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/model/GroupAnnouncement;Lcn/jpush/im/android/api/model/Message;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_Handler")]
		public abstract void GotResult (int p0, string? p1, global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement? p2, global::CN.Jpush.IM.Android.Api.Model.Message? p3);

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle of this Java class.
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
		/// ThresholdClass and ThresholdType mark this exact binding type. A managed subclass that
		/// calls the outgoing GotResult then reaches the Java body non-virtually instead of
		/// recursing into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer controlling who owns the reference.
		/// </summary>
		protected PublishAnnouncementCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']/constructor[@name='PublishAnnouncementCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe PublishAnnouncementCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already attached, so the object keeps the Java
			// instance it has.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() picks the Java type of the actual managed class. SetHandle must come
				// before FinishCreateInstance, because the Java constructor runs on the object
				// that this refers to.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']/constructor[@name='PublishAnnouncementCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe PublishAnnouncementCallback (bool p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same check as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The boolean is the single argument of the Java (Z)V constructor and is passed as
				// given.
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
		/// Supplies the cached delegate for Java's gotResult(int, String), creating it on first
		/// request.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Looks up the managed peer without taking ownership of the caller's reference.
			global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java message arrives as null.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='PublishAnnouncementCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The local string reference is deleted in finally, even after an exception, so each
			// call gives its table slot back.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Runs the Java implementation of the two-argument gotResult on the wrapped
				// object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the four-argument callback. The Register attribute on the abstract GotResult
		/// names this method, and the delegate is built once and cached.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_V) n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_);
			return cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_;
		}

		/// <summary>
		/// Receives raw handles for the receiver, the message, the announcement and the Message, in
		/// the same order as the Java signature.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_model_GroupAnnouncement_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Each model object is wrapped separately. A null handle gives null, so an override
			// must allow either object to be missing.
			global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement? p2 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupAnnouncement> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Model.Message? p3 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual call into the subclass's implementation, with the arguments in the same
			// order as Java's.
			__this.GotResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

	}
}
