/*
 * Exposes a Java message-content class to C# through JNI. The class describes an event
 * notification, carries its fields and methods, and holds a nested Java enum of event kinds. For
 * each Java method there is a managed member that calls into Java through the shared `_members`
 * table. Alongside it sit a static `n_` callback and a lazily cached delegate, named in the
 * `Register` attribute, through which Java can reach a managed override. Field-backed properties
 * read and write Java instance fields directly by name and JNI type signature. Java returns local
 * references, and their ownership is handed to the managed wrappers that turn them into strings,
 * lists or proxy objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Content
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/content/EventNotificationContent", DoNotGenerateAcw=true)]
	public class EventNotificationContent : global::CN.Jpush.IM.Android.Api.Content.MessageContent
	{
		/// <summary>
		/// Member table for this Java class; every method and field id below is looked up through
		/// it in the form "name.signature". It also holds the Java class reference returned by
		/// `class_ref` and `ThresholdClass`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/EventNotificationContent", typeof (EventNotificationContent));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type in `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited machinery resolve ids against this Java
		/// class rather than against `MessageContent`'s.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this binding level stands for when it dispatches
		/// calls on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`: the managed type bound at this level, taken
		/// from `_members`.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected EventNotificationContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/constructor[@name='EventNotificationContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe EventNotificationContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with `IntPtr.Zero`, so a non-zero `Handle` here means a
			// Java object is already attached to this instance; creating a second one would leave
			// two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The empty finally belongs to the call pattern used throughout; no temporary
			// references need releasing here.
			try {
				// Passing `GetType()` instead of this class lets a managed subclass be created as
				// its own Java class; "()V" selects the Java constructor with no parameters.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before `FinishCreateInstance`, because that call runs the
				// Java constructor on `this`; `TransferLocalRef` makes the wrapper take over the
				// local reference from creation.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getCustom`, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getCustom;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the `Register` attribute on `Custom`; the runtime calls it
		/// when it binds Java's `getCustom` to managed code for a subclass.
		/// </summary>
		static Delegate GetGetCustomHandler ()
		{
			if (cb_getCustom == null)
				cb_getCustom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustom);
			return cb_getCustom;
		}

		/// <summary>
		/// Java entry point: finds the managed peer of `native__this` without taking the reference
		/// (the Java caller still owns it), reads `Custom` so an override runs, and returns a fresh
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetCustom (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Custom);
		}
#pragma warning restore 0169

		public virtual unsafe string Custom {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getCustom' and count(parameter)=0]"
			[Register ("getCustom", "()Ljava/lang/String;", "GetGetCustomHandler")]
			get {
				// Id format is name, dot, JNI signature: no parameters, returns
				// `java.lang.String`.
				const string __id = "getCustom.()Ljava/lang/String;";
				try {
					// `null` arguments because `getCustom` takes none; the call is virtual, so a
					// Java subclass override is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a .NET string and releases the local
					// reference, since ownership was transferred.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the Java field `extra` directly, without going through any Java getter or setter.
		/// </summary>
		[Register ("extra")]
		protected unsafe string Extra {
			get {
				// Field ids are name, dot, JNI type; here the type is `java.lang.String`.
				const string __id = "extra.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field value arrives as a local reference, which `GetString` consumes after
				// copying the text into a .NET string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "extra.Ljava/lang/String;";

				// A Java string is created as a temporary local reference to hold the new value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java field keeps its own hold on the string object, so the local
					// reference is no longer needed after this call.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally so the local reference is freed even if `SetValue`
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getEventText`, built once on first request.
		/// </summary>
		static Delegate cb_getEventText;
#pragma warning disable 0169
		/// <summary>
		/// Connector for `EventText`, named in its `Register` attribute.
		/// </summary>
		static Delegate GetGetEventTextHandler ()
		{
			if (cb_getEventText == null)
				cb_getEventText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventText);
			return cb_getEventText;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership and returns the managed `EventText`
		/// as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetEventText (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventText);
		}
#pragma warning restore 0169

		public virtual unsafe string EventText {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getEventText' and count(parameter)=0]"
			[Register ("getEventText", "()Ljava/lang/String;", "GetGetEventTextHandler")]
			get {
				// Signature: no parameters, returns `java.lang.String`.
				const string __id = "getEventText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into .NET and frees the transferred local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getOperatorUserInfo`.
		/// </summary>
		static Delegate cb_getOperatorUserInfo;
#pragma warning disable 0169
		static Delegate GetGetOperatorUserInfoHandler ()
		{
			if (cb_getOperatorUserInfo == null)
				cb_getOperatorUserInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOperatorUserInfo);
			return cb_getOperatorUserInfo;
		}

		/// <summary>
		/// Returns a new local reference to the Java peer behind the managed `UserInfo` from
		/// `OperatorUserInfo`.
		/// </summary>
		static IntPtr n_GetOperatorUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OperatorUserInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo OperatorUserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getOperatorUserInfo' and count(parameter)=0]"
			[Register ("getOperatorUserInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetOperatorUserInfoHandler")]
			get {
				// Signature: no parameters, returns `cn/jpush/im/android/api/model/UserInfo`.
				const string __id = "getOperatorUserInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `GetObject` yields a managed `UserInfo` wrapper for the returned reference
					// and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getOtherMemberDisplayNames`.
		/// </summary>
		static Delegate cb_getOtherMemberDisplayNames;
#pragma warning disable 0169
		static Delegate GetGetOtherMemberDisplayNamesHandler ()
		{
			if (cb_getOtherMemberDisplayNames == null)
				cb_getOtherMemberDisplayNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOtherMemberDisplayNames);
			return cb_getOtherMemberDisplayNames;
		}

		/// <summary>
		/// Converts the managed list from the property into a `java.util.List` local reference for
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetOtherMemberDisplayNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.OtherMemberDisplayNames);
		}
#pragma warning restore 0169

		public virtual unsafe IList<string> OtherMemberDisplayNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getOtherMemberDisplayNames' and count(parameter)=0]"
			[Register ("getOtherMemberDisplayNames", "()Ljava/util/List;", "GetGetOtherMemberDisplayNamesHandler")]
			get {
				// Java declares a raw `java.util.List`; the string element type comes only from
				// the managed declaration.
				const string __id = "getOtherMemberDisplayNames.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list as a `JavaList<string>`, taking over the local
					// reference; elements are read through that wrapper.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getUserDisplayNames`.
		/// </summary>
		static Delegate cb_getUserDisplayNames;
#pragma warning disable 0169
		static Delegate GetGetUserDisplayNamesHandler ()
		{
			if (cb_getUserDisplayNames == null)
				cb_getUserDisplayNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDisplayNames);
			return cb_getUserDisplayNames;
		}

		/// <summary>
		/// Same conversion as the other list callbacks: managed list out, Java list local reference
		/// back.
		/// </summary>
		static IntPtr n_GetUserDisplayNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.UserDisplayNames);
		}
#pragma warning restore 0169

		public virtual unsafe IList<string> UserDisplayNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getUserDisplayNames' and count(parameter)=0]"
			[Register ("getUserDisplayNames", "()Ljava/util/List;", "GetGetUserDisplayNamesHandler")]
			get {
				// Signature: no parameters, returns a raw `java.util.List`.
				const string __id = "getUserDisplayNames.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list and takes over its local reference.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getUserNames`.
		/// </summary>
		static Delegate cb_getUserNames;
#pragma warning disable 0169
		static Delegate GetGetUserNamesHandler ()
		{
			if (cb_getUserNames == null)
				cb_getUserNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserNames);
			return cb_getUserNames;
		}

		/// <summary>
		/// Resolves the peer without ownership and hands `UserNames` back to Java as a list local
		/// reference.
		/// </summary>
		static IntPtr n_GetUserNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.UserNames);
		}
#pragma warning restore 0169

		public virtual unsafe IList<string> UserNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getUserNames' and count(parameter)=0]"
			[Register ("getUserNames", "()Ljava/util/List;", "GetGetUserNamesHandler")]
			get {
				// Signature: no parameters, returns a raw `java.util.List`.
				const string __id = "getUserNames.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns a `JavaList<string>` over the Java list; the transferred local
					// reference passes to that wrapper.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `cancelDownload`; `Action` is used because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `Register` attribute on `CancelDownload`.
		/// </summary>
		static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler ()
		{
			if (cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null)
				cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelDownload_Lcn_jpush_im_android_api_model_Message_);
			return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
		}

		/// <summary>
		/// Arguments are the JNI environment, the Java `this` and the `Message` argument.
		/// </summary>
		static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped with
			// `DoNotTransfer`.
			global::CN.Jpush.IM.Android.Api.Model.Message p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelDownload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='cancelDownload' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.model.Message']]"
		[Register ("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
		public override unsafe void CancelDownload (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			// Signature: one `Message` parameter, void return.
			const string __id = "cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V";
			try {
				// Stack space for exactly one JNI argument; nothing needs freeing after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `p0` is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The void call does not return until the Java method does.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `p0` reachable until the Java call has returned, so its wrapper and handle
				// cannot be collected while Java still uses the raw handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `containsGroupOwner`.
		/// </summary>
		static Delegate cb_containsGroupOwner;
#pragma warning disable 0169
		/// <summary>
		/// Carries the same `Obsolete` marking as the method it connects.
		/// </summary>
		[Obsolete ("deprecated")]
		static Delegate GetContainsGroupOwnerHandler ()
		{
			if (cb_containsGroupOwner == null)
				cb_containsGroupOwner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContainsGroupOwner);
			return cb_containsGroupOwner;
		}

		/// <summary>
		/// Returns the managed `ContainsGroupOwner` result to Java as a JNI boolean.
		/// </summary>
		[Obsolete ("deprecated")]
		static bool n_ContainsGroupOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsGroupOwner ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='containsGroupOwner' and count(parameter)=0]"
		[Register ("containsGroupOwner", "()Z", "GetContainsGroupOwnerHandler")]
		[Obsolete ("deprecated")]
		public virtual unsafe bool ContainsGroupOwner ()
		{
			// Signature: no parameters, returns Java boolean (Z).
			const string __id = "containsGroupOwner.()Z";
			try {
				// The boolean comes back as a value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `getEventNotificationType`.
		/// </summary>
		static Delegate cb_getEventNotificationType;
#pragma warning disable 0169
		static Delegate GetGetEventNotificationTypeHandler ()
		{
			if (cb_getEventNotificationType == null)
				cb_getEventNotificationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventNotificationType);
			return cb_getEventNotificationType;
		}

		/// <summary>
		/// Returns a local reference to the Java enum constant behind the managed result.
		/// </summary>
		static IntPtr n_GetEventNotificationType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEventNotificationType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='getEventNotificationType' and count(parameter)=0]"
		[Register ("getEventNotificationType", "()Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;", "GetGetEventNotificationTypeHandler")]
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GetEventNotificationType ()
		{
			// Signature: no parameters, returns the nested enum type; `$` marks the nested class
			// in JNI naming.
			const string __id = "getEventNotificationType.()Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;";
			try {
				// Returns the event kind as one of the Java enum objects that
				// `EventNotificationType` wraps.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java enum object as the nested `EventNotificationType` and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Direct access to the Java field `groupID`.
		/// </summary>
		[Register ("groupID")]
		protected unsafe long GroupID {
			get {
				// "J" is the JNI code for a Java long, matching the C# `long`.
				const string __id = "groupID.J";

				// Primitive read: no reference is created, so nothing needs releasing.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "groupID.J";

				try {
					// The `long` value picks the 64-bit `SetValue` overload; it must match the "J"
					// type in the id.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of `needAutoDownloadWhenRecv`.
		/// </summary>
		static Delegate cb_needAutoDownloadWhenRecv;
#pragma warning disable 0169
		static Delegate GetNeedAutoDownloadWhenRecvHandler ()
		{
			if (cb_needAutoDownloadWhenRecv == null)
				cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedAutoDownloadWhenRecv);
			return cb_needAutoDownloadWhenRecv;
		}

		/// <summary>
		/// Resolves the peer without ownership and returns the managed result, so an override runs.
		/// </summary>
		static bool n_NeedAutoDownloadWhenRecv (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedAutoDownloadWhenRecv ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent']/method[@name='needAutoDownloadWhenRecv' and count(parameter)=0]"
		[Register ("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
		public override unsafe bool NeedAutoDownloadWhenRecv ()
		{
			// Signature: no parameters, returns Java boolean.
			const string __id = "needAutoDownloadWhenRecv.()Z";
			try {
				// A virtual Java call, so the Java implementation's answer is returned here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Direct access to the Java boolean field `isContainsMyself`.
		/// </summary>
		[Register ("isContainsMyself")]
		protected unsafe bool IsContainsMyself {
			get {
				// "Z" is the JNI code for Java boolean.
				const string __id = "isContainsMyself.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isContainsMyself.Z";

				try {
					// The `bool` value selects the boolean `SetValue` overload, which matches "Z".
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the Java long field `operator`.
		/// </summary>
		[Register ("operator")]
		protected unsafe long Operator {
			get {
				// Same "J" field type as `groupID`.
				const string __id = "operator.J";

				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "operator.J";

				try {
					// Writes the 64-bit value straight into the Java field.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType", DoNotGenerateAcw=true)]
		public sealed class EventNotificationType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_DISSOLVED']"
			[Register ("group_dissolved")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupDissolved {
				// Reads a static field of the Java enum class and wraps it. Inside this nested
				// class `_members` means the enum's own table, not the outer class's. Each access
				// makes a fresh JNI lookup.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_dissolved.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_INFO_UPDATED']"
			[Register ("group_info_updated")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupInfoUpdated {
				// Same pattern: a static field read through the enum's table, with the local
				// reference handed to the wrapper.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_info_updated.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_KEEPER_ADDED']"
			[Register ("group_keeper_added")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupKeeperAdded {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_keeper_added.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_KEEPER_REMOVED']"
			[Register ("group_keeper_removed")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupKeeperRemoved {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_keeper_removed.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MAX_MEMBER_COUNT_CHANGED']"
			[Register ("group_max_member_count_changed")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMaxMemberCountChanged {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_max_member_count_changed.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MEMBER_ADDED']"
			[Register ("group_member_added")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMemberAdded {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_member_added.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MEMBER_EXIT']"
			[Register ("group_member_exit")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMemberExit {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_member_exit.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MEMBER_KEEP_SILENCE']"
			[Register ("group_member_keep_silence")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMemberKeepSilence {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_member_keep_silence.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MEMBER_KEEP_SILENCE_CANCEL']"
			[Register ("group_member_keep_silence_cancel")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMemberKeepSilenceCancel {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_member_keep_silence_cancel.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_MEMBER_REMOVED']"
			[Register ("group_member_removed")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupMemberRemoved {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_member_removed.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_OWNER_CHANGED']"
			[Register ("group_owner_changed")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupOwnerChanged {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_owner_changed.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/field[@name='GROUP_TYPE_CHANGED']"
			[Register ("group_type_changed")]
			public static global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType GroupTypeChanged {
				// Same static-field read and wrap as the other constants.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (_members.StaticFields.GetObjectValue ("group_type_changed.Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the nested enum, kept apart from the outer class's `class_ref`.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the `Java.Lang.Enum` base this enum's member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Identifies the Java enum class for dispatch at this level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Identifies this managed type as the binding for the Java enum.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Member table for the nested Java enum class; it is initialized when the type
			/// initializes, before any static property above can read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType", typeof (EventNotificationType));

			/// <summary>
			/// Internal constructor: wrappers are built only from existing Java enum objects, so no
			/// new constants can be created from managed code.
			/// </summary>
			internal EventNotificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType ValueOf (string p0)
			{
				// Creates a temporary Java string from the name; it is deleted in finally once the
				// call is done.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to the Java enum's `valueOf`; a name that matches no constant
					// makes the Java side throw, and that surfaces here as an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;", __args);
					// Wraps the returned enum constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='EventNotificationContent.EventNotificationType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType[] Values ()
			{
				try {
					// Static call to `values()`, which takes no arguments and returns a Java array
					// of the constants.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/content/EventNotificationContent$EventNotificationType;", null);
					// `GetArray` builds a managed array of wrappers of the given element type and
					// releases the array reference; the cast is needed because it returns a plain
					// `Array`.
					return (global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Content.EventNotificationContent.EventNotificationType));
				} finally {
				}
			}

		}
	}
}
