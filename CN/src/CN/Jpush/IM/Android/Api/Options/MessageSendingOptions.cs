/*
 * Exposes a Java options object for sending messages to .NET by forwarding each property read and
 * write across JNI to the matching Java getter or setter. It also lets a managed subclass override
 * those members so that calls made from Java reach the override. Calls from .NET go through the
 * shared static _members table, which resolves each Java method by a name-and-signature string and
 * invokes it on this object's Java handle. Calls from Java take the reverse path: the runtime asks
 * a Get...Handler method for a cached delegate, the delegate runs an n_ method, and that method
 * finds the managed peer and calls the virtual member. Strings are converted between Java and .NET
 * form at each crossing, and the local references created for them are released after use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Options {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/options/MessageSendingOptions", DoNotGenerateAcw=true)]
	public class MessageSendingOptions : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class this wrapper is bound to, read from the peer type that _members
		/// resolved from the class name. It hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table, so every instance of this type reports the same
		/// one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that, together with ThresholdType, marks the binding level the runtime
		/// compares against when it decides how to dispatch calls for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. transfer says
		/// whether and how this wrapper takes over javaReference.
		/// </summary>
		protected MessageSendingOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MessageSendingOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters and a void result.
			const string __id = "()V";

			// A non-zero handle means a Java object already exists for this instance, for example
			// when Java created it and the runtime is now building the managed peer. Creating
			// another here would tie one .NET object to two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts construction with the runtime type rather than MessageSendingOptions, so
				// a managed subclass gets an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Adopts the new reference as this object's handle. TransferLocalRef hands the
				// local reference over to the wrapper to manage and release, so it must not be
				// used separately afterward.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the ()V constructor on the new Java object. This step must follow SetHandle
				// because it acts on this object's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegates, one per Java method. Each is created lazily by its
		/// Get...Handler method and stays null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_isCustomNotficationEnabled;
		static Delegate cb_getMsgCount;
		static Delegate cb_setMsgCount_I;
		static Delegate cb_isNeedReadReceipt;
		static Delegate cb_setNeedReadReceipt_Z;
		static Delegate cb_getNotificationAtPrefix;
		static Delegate cb_setNotificationAtPrefix_Ljava_lang_String_;
		static Delegate cb_getNotificationText;
		static Delegate cb_setNotificationText_Ljava_lang_String_;
		static Delegate cb_getNotificationTitle;
		static Delegate cb_setNotificationTitle_Ljava_lang_String_;
		static Delegate cb_isRetainOffline;
		static Delegate cb_setRetainOffline_Z;
		static Delegate cb_isShowNotification;
		static Delegate cb_setShowNotification_Z;
		static Delegate cb_setCustomNotificationEnabled_Z;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute of IsCustomNotficationEnabled. The runtime calls it to
		/// obtain the native callback when a managed subclass overrides that member.
		/// </summary>
		static Delegate GetIsCustomNotficationEnabledHandler ()
		{
			// The delegate is created once and reused on later calls. CreateDelegate wraps
			// n_IsCustomNotficationEnabled so that managed exceptions are marshaled back to Java
			// instead of passing through native frames.
			if (cb_isCustomNotficationEnabled == null)
				cb_isCustomNotficationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCustomNotficationEnabled);
			return cb_isCustomNotficationEnabled;
		}

		/// <summary>
		/// Entry point that Java reaches for isCustomNotficationEnabled(). jnienv is the JNI
		/// environment and native__this is the Java receiver.
		/// </summary>
		static bool n_IsCustomNotficationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer leaves native__this
			// owned by the calling JNI frame, and the virtual property then runs any override.
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCustomNotficationEnabled;
		}

#pragma warning disable 0169
		static Delegate GetGetMsgCountHandler ()
		{
			if (cb_getMsgCount == null)
				cb_getMsgCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMsgCount);
			return cb_getMsgCount;
		}

		/// <summary>
		/// Returns the managed MsgCount to Java as an int, which crosses JNI unchanged.
		/// </summary>
		static int n_GetMsgCount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MsgCount;
		}

		/// <summary>
		/// Handler for setMsgCount(int). The delegate shape PPI_V matches one int argument and a
		/// void result.
		/// </summary>
		static Delegate GetSetMsgCount_IHandler ()
		{
			if (cb_setMsgCount_I == null)
				cb_setMsgCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMsgCount_I);
			return cb_setMsgCount_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual MsgCount setter, so a subclass override of
		/// the setter runs.
		/// </summary>
		static void n_SetMsgCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MsgCount = p0;
		}

		static Delegate GetIsNeedReadReceiptHandler ()
		{
			if (cb_isNeedReadReceipt == null)
				cb_isNeedReadReceipt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeedReadReceipt);
			return cb_isNeedReadReceipt;
		}

		/// <summary>
		/// Boolean getter callback: the managed bool goes back to Java as a jboolean.
		/// </summary>
		static bool n_IsNeedReadReceipt (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedReadReceipt;
		}

		static Delegate GetSetNeedReadReceipt_ZHandler ()
		{
			if (cb_setNeedReadReceipt_Z == null)
				cb_setNeedReadReceipt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeedReadReceipt_Z);
			return cb_setNeedReadReceipt_Z;
		}

		/// <summary>
		/// Setter callback for setNeedReadReceipt(boolean). It stores p0 through the virtual
		/// property.
		/// </summary>
		static void n_SetNeedReadReceipt_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NeedReadReceipt = p0;
		}

		/// <summary>
		/// Handler for a string getter. The delegate returns a reference (L), so the result has to
		/// be a Java string handle, not a .NET string.
		/// </summary>
		static Delegate GetGetNotificationAtPrefixHandler ()
		{
			if (cb_getNotificationAtPrefix == null)
				cb_getNotificationAtPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationAtPrefix);
			return cb_getNotificationAtPrefix;
		}

		static IntPtr n_GetNotificationAtPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference, which Java
			// receives as the method result.
			return JNIEnv.NewString (__this.NotificationAtPrefix);
		}

		static Delegate GetSetNotificationAtPrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationAtPrefix_Ljava_lang_String_ == null)
				cb_setNotificationAtPrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationAtPrefix_Ljava_lang_String_);
			return cb_setNotificationAtPrefix_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java string reference that belongs to the caller.
		/// </summary>
		static void n_SetNotificationAtPrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string. DoNotTransfer keeps the caller's
			// reference alive because this method does not own it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationAtPrefix = p0;
		}

		static Delegate GetGetNotificationTextHandler ()
		{
			if (cb_getNotificationText == null)
				cb_getNotificationText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationText);
			return cb_getNotificationText;
		}

		static IntPtr n_GetNotificationText (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the at-prefix getter: the managed text becomes a new Java string
			// returned to the caller.
			return JNIEnv.NewString (__this.NotificationText);
		}

		static Delegate GetSetNotificationText_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationText_Ljava_lang_String_ == null)
				cb_setNotificationText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationText_Ljava_lang_String_);
			return cb_setNotificationText_Ljava_lang_String_;
		}

		static void n_SetNotificationText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string without taking ownership, then stores it through
			// the virtual property.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationText = p0;
		}

		static Delegate GetGetNotificationTitleHandler ()
		{
			if (cb_getNotificationTitle == null)
				cb_getNotificationTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationTitle);
			return cb_getNotificationTitle;
		}

		static IntPtr n_GetNotificationTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed title as a fresh Java string local reference.
			return JNIEnv.NewString (__this.NotificationTitle);
		}

		static Delegate GetSetNotificationTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationTitle_Ljava_lang_String_ == null)
				cb_setNotificationTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationTitle_Ljava_lang_String_);
			return cb_setNotificationTitle_Ljava_lang_String_;
		}

		static void n_SetNotificationTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's reference stays untouched. Only the .NET copy is passed to the setter.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationTitle = p0;
		}

		static Delegate GetIsRetainOfflineHandler ()
		{
			if (cb_isRetainOffline == null)
				cb_isRetainOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRetainOffline);
			return cb_isRetainOffline;
		}

		/// <summary>
		/// Reads RetainOffline from the managed peer so that an override in a subclass decides the
		/// answer Java sees.
		/// </summary>
		static bool n_IsRetainOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RetainOffline;
		}

		static Delegate GetSetRetainOffline_ZHandler ()
		{
			if (cb_setRetainOffline_Z == null)
				cb_setRetainOffline_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRetainOffline_Z);
			return cb_setRetainOffline_Z;
		}

		/// <summary>
		/// Writes the boolean from Java through the virtual RetainOffline setter.
		/// </summary>
		static void n_SetRetainOffline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RetainOffline = p0;
		}

		static Delegate GetIsShowNotificationHandler ()
		{
			if (cb_isShowNotification == null)
				cb_isShowNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowNotification);
			return cb_isShowNotification;
		}

		/// <summary>
		/// Reads ShowNotification through the managed peer for a Java caller.
		/// </summary>
		static bool n_IsShowNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowNotification;
		}

		static Delegate GetSetShowNotification_ZHandler ()
		{
			if (cb_setShowNotification_Z == null)
				cb_setShowNotification_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowNotification_Z);
			return cb_setShowNotification_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the virtual ShowNotification setter.
		/// </summary>
		static void n_SetShowNotification_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNotification = p0;
		}

		static Delegate GetSetCustomNotificationEnabled_ZHandler ()
		{
			if (cb_setCustomNotificationEnabled_Z == null)
				cb_setCustomNotificationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCustomNotificationEnabled_Z);
			return cb_setCustomNotificationEnabled_Z;
		}

		/// <summary>
		/// Java's setCustomNotificationEnabled maps to a method rather than a property setter, so
		/// the callback calls SetCustomNotificationEnabled.
		/// </summary>
		static void n_SetCustomNotificationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Options.MessageSendingOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCustomNotificationEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property. The value is written only through SetCustomNotificationEnabled.
		/// </summary>
		public virtual unsafe bool IsCustomNotficationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='isCustomNotficationEnabled' and count(parameter)=0]"
			[Register ("isCustomNotficationEnabled", "()Z", "GetIsCustomNotficationEnabledHandler")]
			get {
				// Lookup key for _members: the Java method name, a dot, then the JNI signature (no
				// parameters, boolean result).
				const string __id = "isCustomNotficationEnabled.()Z";
		
				try {
					// Calls the Java method virtually when this object is exactly
					// MessageSendingOptions and non-virtually otherwise. This way a managed
					// override that reads the base value does not re-enter itself.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe int MsgCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='getMsgCount' and count(parameter)=0]"
			[Register ("getMsgCount", "()I", "GetGetMsgCountHandler")]
			get {
				// Signature ()I: no parameters and an int result.
				const string __id = "getMsgCount.()I";
		
				try {
					// Each read asks the Java object, so this wrapper keeps no copy of the count.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setMsgCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMsgCount", "(I)V", "GetSetMsgCount_IHandler")]
			set {
				// Signature (I)V: one int parameter and no result.
				const string __id = "setMsgCount.(I)V";
		
				// One argument slot on the stack. It lives only for this call, which is as long as
				// JNI needs it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					// Passes value to the Java setter. Any range rules for the count apply only on
					// the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps isNeedReadReceipt and setNeedReadReceipt. Every get and set crosses JNI to the Java
		/// object.
		/// </summary>
		public virtual unsafe bool NeedReadReceipt {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='isNeedReadReceipt' and count(parameter)=0]"
			[Register ("isNeedReadReceipt", "()Z", "GetIsNeedReadReceiptHandler")]
			get {
				const string __id = "isNeedReadReceipt.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setNeedReadReceipt' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setNeedReadReceipt", "(Z)V", "GetSetNeedReadReceipt_ZHandler")]
			set {
				const string __id = "setNeedReadReceipt.(Z)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps getNotificationAtPrefix and setNotificationAtPrefix. Values are copied between Java
		/// and .NET strings on every access.
		/// </summary>
		public virtual unsafe string NotificationAtPrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='getNotificationAtPrefix' and count(parameter)=0]"
			[Register ("getNotificationAtPrefix", "()Ljava/lang/String;", "GetGetNotificationAtPrefixHandler")]
			get {
				// Signature with no parameters and a java.lang.String result.
				const string __id = "getNotificationAtPrefix.()Ljava/lang/String;";
		
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a .NET string. TransferLocalRef makes
					// GetString release the local reference after copying.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setNotificationAtPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotificationAtPrefix", "(Ljava/lang/String;)V", "GetSetNotificationAtPrefix_Ljava_lang_String_Handler")]
			set {
				// Signature with one java.lang.String parameter and no result.
				const string __id = "setNotificationAtPrefix.(Ljava/lang/String;)V";
				// Creates a Java string local reference for the argument. It has to be deleted
				// once the call returns.
				var native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs in finally so the local reference is freed even if the Java setter
					// throws. Leaking local references in a loop can exhaust the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string round trip as NotificationAtPrefix, for getNotificationText and
		/// setNotificationText.
		/// </summary>
		public virtual unsafe string NotificationText {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='getNotificationText' and count(parameter)=0]"
			[Register ("getNotificationText", "()Ljava/lang/String;", "GetGetNotificationTextHandler")]
			get {
				const string __id = "getNotificationText.()Ljava/lang/String;";
		
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the result's local reference and releases it after the copy.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setNotificationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotificationText", "(Ljava/lang/String;)V", "GetSetNotificationText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotificationText.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument string's local reference whether or not the call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string round trip, for getNotificationTitle and setNotificationTitle.
		/// </summary>
		public virtual unsafe string NotificationTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='getNotificationTitle' and count(parameter)=0]"
			[Register ("getNotificationTitle", "()Ljava/lang/String;", "GetGetNotificationTitleHandler")]
			get {
				const string __id = "getNotificationTitle.()Ljava/lang/String;";
		
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setNotificationTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotificationTitle", "(Ljava/lang/String;)V", "GetSetNotificationTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotificationTitle.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string created for the title.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps isRetainOffline and setRetainOffline. The boolean passes through JNI without
		/// conversion.
		/// </summary>
		public virtual unsafe bool RetainOffline {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='isRetainOffline' and count(parameter)=0]"
			[Register ("isRetainOffline", "()Z", "GetIsRetainOfflineHandler")]
			get {
				const string __id = "isRetainOffline.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setRetainOffline' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRetainOffline", "(Z)V", "GetSetRetainOffline_ZHandler")]
			set {
				const string __id = "setRetainOffline.(Z)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps isShowNotification and setShowNotification, with the same direct boolean
		/// pass-through.
		/// </summary>
		public virtual unsafe bool ShowNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='isShowNotification' and count(parameter)=0]"
			[Register ("isShowNotification", "()Z", "GetIsShowNotificationHandler")]
			get {
				const string __id = "isShowNotification.()Z";
		
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setShowNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowNotification", "(Z)V", "GetSetShowNotification_ZHandler")]
			set {
				const string __id = "setShowNotification.(Z)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.options']/class[@name='MessageSendingOptions']/method[@name='setCustomNotificationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCustomNotificationEnabled", "(Z)V", "GetSetCustomNotificationEnabled_ZHandler")]
		public virtual unsafe void SetCustomNotificationEnabled (bool p0)
		{
			// Signature (Z)V: one boolean parameter and no result.
			const string __id = "setCustomNotificationEnabled.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				// Dispatches virtually or non-virtually like the property accessors, so an
				// override that calls the base method does not loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by all instances. It binds the Java class name to this managed type
		/// and resolves methods by the __id strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/options/MessageSendingOptions", typeof (MessageSendingOptions));
	}
}
