/*
 * Exposes a Java notification-event class and its nested builder to managed code over JNI, in both
 * directions. Managed reads of getters and calls to builder setters look up the Java member by a
 * "name.signature" key in a static _members table, call it on this object's handle and turn the
 * returned local reference into a managed value. Calls from Java go the other way: each member's
 * Register attribute names a static handler that lazily caches a delegate around an n_ method,
 * which finds the managed peer and calls the managed member. Protected field properties read and
 * write Java instance fields directly.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using CN.Jpush.IM.Android.Api.Event;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/BaseNotificationEvent", DoNotGenerateAcw=true)]
	public class BaseNotificationEvent : global::Java.Lang.Object {

		/// <summary>
		/// Delegate for Java calls to getCreateTime; null until GetGetCreateTimeHandler first runs,
		/// then reused for every later request.
		/// </summary>
		static Delegate cb_getCreateTime;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the CreateTime getter, so the
		/// runtime reaches it by that name rather than by a direct call in this file.
		/// </summary>
		static Delegate GetGetCreateTimeHandler ()
		{
			// Builds the wrapper only on first use; later calls return the same cached delegate.
			if (cb_getCreateTime == null)
				cb_getCreateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreateTime);
			return cb_getCreateTime;
		}

		/// <summary>
		/// Java enters here when getCreateTime is called on an object whose managed type overrides
		/// CreateTime; the long return matches the J in the ()J descriptor.
		/// </summary>
		static long n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference with the JNI caller, so it is not
			// released here; GetObject only resolves it to the managed peer.
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual CreateTime property, so a managed override supplies the
			// value handed back to Java.
			return __this.CreateTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDesc callbacks; its shape is Func&lt;IntPtr, IntPtr, IntPtr&gt;
		/// because the Java result is an object reference, not a primitive.
		/// </summary>
		static Delegate cb_getDesc;
#pragma warning disable 0169
		/// <summary>
		/// Linked by name from the Register attribute on Desc.
		/// </summary>
		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDesc);
			return cb_getDesc;
		}

		/// <summary>
		/// Desc is protected, but this static member of the same class may read it on any instance
		/// it resolves.
		/// </summary>
		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string local reference that becomes the return value to the
			// JNI caller, which is why it is not deleted here.
			return JNIEnv.NewString (__this.Desc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getCreateTime, for the getEventId callback.
		/// </summary>
		static Delegate cb_getEventId;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on EventId.
		/// </summary>
		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId == null)
				cb_getEventId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEventId);
			return cb_getEventId;
		}

		/// <summary>
		/// The long result maps to the J in getEventId's ()J signature.
		/// </summary>
		static long n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getEventType; Func&lt;IntPtr, IntPtr, int&gt; because that getter returns a
		/// Java int.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on EventType.
		/// </summary>
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventType);
			return cb_getEventType;
		}

		static int n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getExtra callbacks, also an int-returning shape.
		/// </summary>
		static Delegate cb_getExtra;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on Extra.
		/// </summary>
		static Delegate GetGetExtraHandler ()
		{
			if (cb_getExtra == null)
				cb_getExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExtra);
			return cb_getExtra;
		}

		/// <summary>
		/// Resolves the peer and returns its Extra property as a plain int, with no reference
		/// handling needed.
		/// </summary>
		static int n_GetExtra (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Extra;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getFromGid callbacks, long-returning.
		/// </summary>
		static Delegate cb_getFromGid;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on FromGid.
		/// </summary>
		static Delegate GetGetFromGidHandler ()
		{
			if (cb_getFromGid == null)
				cb_getFromGid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFromGid);
			return cb_getFromGid;
		}

		/// <summary>
		/// Returns FromGid as a Java long; primitives need no conversion or cleanup.
		/// </summary>
		static long n_GetFromGid (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromGid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getFromUsername callbacks; IntPtr return because a Java string comes back.
		/// </summary>
		static Delegate cb_getFromUsername;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on FromUsername.
		/// </summary>
		static Delegate GetGetFromUsernameHandler ()
		{
			if (cb_getFromUsername == null)
				cb_getFromUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromUsername);
			return cb_getFromUsername;
		}

		/// <summary>
		/// Converts the managed FromUsername result back into a Java object reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetFromUsername (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local string reference is owned by the JNI caller once returned.
			return JNIEnv.NewString (__this.FromUsername);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getGid callbacks.
		/// </summary>
		static Delegate cb_getGid;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on Gid.
		/// </summary>
		static Delegate GetGetGidHandler ()
		{
			if (cb_getGid == null)
				cb_getGid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetGid);
			return cb_getGid;
		}

		/// <summary>
		/// Returns the peer's Gid as a Java long.
		/// </summary>
		static long n_GetGid (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for getReturnCode callbacks.
		/// </summary>
		static Delegate cb_getReturnCode;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on ReturnCode.
		/// </summary>
		static Delegate GetGetReturnCodeHandler ()
		{
			if (cb_getReturnCode == null)
				cb_getReturnCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReturnCode);
			return cb_getReturnCode;
		}

		/// <summary>
		/// Returns the peer's ReturnCode as a Java int.
		/// </summary>
		static int n_GetReturnCode (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReturnCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java instance field cTime directly, bypassing any getter; the key
		/// "cTime.J" is the field name plus its JNI type, J for long, and must match the Java field
		/// exactly for the lookup to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("cTime")]
		protected long CTime {
			get {
				// Reads the primitive long straight from the field on this object's handle.
				long __v = _members.InstanceFields.GetInt64Value ("cTime.J", this);
				return __v;
			}
			set {
				try {
					// A long is written by value, so unlike the string field no local reference
					// has to be freed afterwards.
					_members.InstanceFields.SetValue ("cTime.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The lowercase f follows the Java method name getfromUserAppKey; the key strings below
		/// depend on that exact spelling.
		/// </summary>
		static Delegate cb_getfromUserAppKey;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on GetfromUserAppKey.
		/// </summary>
		static Delegate GetGetfromUserAppKeyHandler ()
		{
			if (cb_getfromUserAppKey == null)
				cb_getfromUserAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetfromUserAppKey);
			return cb_getfromUserAppKey;
		}

		/// <summary>
		/// Calls the virtual GetfromUserAppKey method, not the FromUserAppKey field property.
		/// </summary>
		static IntPtr n_GetfromUserAppKey (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Result becomes a new Java string local reference returned to the caller.
			return JNIEnv.NewString (__this.GetfromUserAppKey ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Direct access to the Java long field fromUid, keyed as "fromUid.J".
		/// </summary>
		[global::Android.Runtime.Register ("fromUid")]
		protected long FromUid {
			get {
				// Primitive read; nothing to release.
				long __v = _members.InstanceFields.GetInt64Value ("fromUid.J", this);
				return __v;
			}
			set {
				try {
					// Writes the long into the Java field on this object.
					_members.InstanceFields.SetValue ("fromUid.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the Java String field fromUserAppKey, keyed by name and the descriptor
		/// Ljava/lang/String;.
		/// </summary>
		[global::Android.Runtime.Register ("fromUserAppKey")]
		protected string FromUserAppKey {
			get {
				// GetObjectValue yields a local reference; its Handle is handed on to GetString.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("fromUserAppKey.Ljava/lang/String;", this).Handle;
				// TransferLocalRef lets GetString release that local reference after making the
				// managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference that this setter owns for the duration of
				// the write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetValue needs a JniObjectReference, so the raw handle is wrapped before the
					// field is assigned.
					_members.InstanceFields.SetValue ("fromUserAppKey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference whether or not SetValue
					// throws; the Java field keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field toUidList, typed as java.util.List; the managed side
		/// sees it as a non-generic IList.
		/// </summary>
		[global::Android.Runtime.Register ("toUidList")]
		protected System.Collections.IList ToUidList {
			get {
				// Local reference to whatever list object the field currently holds.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("toUidList.Ljava/util/List;", this).Handle;
				// TransferLocalRef hands the local reference to the JavaList wrapper, so no delete
				// is needed here.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed list into a Java list local reference that this setter must
				// free.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					// Stores the Java list reference into the field.
					_members.InstanceFields.SetValue ("toUidList.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally, after the field assignment or after a failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/constructor[@name='BaseNotificationEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseNotificationEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime attaches this managed object to a Java object
			// that exists already; in that case no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the Java object for a managed-side new BaseNotificationEvent().
			try {
				JniObjectReference o;
				// Passing this object's runtime type rather than the declared class lets a managed
				// subclass get an instance of its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// SetHandle takes ownership of the local reference and links it to this managed
				// object before the Java constructor runs, so any callback during construction can
				// find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the no-argument ()V construction begun by StartCreateInstance; the two
				// calls stay paired and in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// JNI class handle for the Java BaseNotificationEvent class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the shared Java.Lang.Object logic at this class's member table, so lookups
		/// resolve against the Java BaseNotificationEvent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding level, compared by the runtime against the object's
		/// actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, letting the runtime tell a plain
		/// BaseNotificationEvent from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java reference; transfer says
		/// whether this object takes over the reference or leaves it with the caller.
		/// </summary>
		protected BaseNotificationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binding for the nested Java builder: each setter forwards to the Java method and wraps
		/// the Builder it returns, so calls can be chained, and Build yields the finished event.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/BaseNotificationEvent$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Delegate for Java calls to build, created on first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Lets a managed override of Build answer Java callers.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a fresh local reference to the event's Java object for
				// the caller.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/constructor[@name='BaseNotificationEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor when the handle was set by the
				// runtime before this body ran.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					// Same create-then-finish sequence as the outer class, here against the
					// Builder Java class and this object's runtime type.
					o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Linking the handle first allows callbacks during the Java constructor to
					// find this Builder.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java ()V constructor, finishing the pair.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcn/jpush/im/android/api/event/BaseNotificationEvent;", "GetBuildHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent Build ()
			{
				// Lookup key: Java method name, a dot, then its full JNI signature; a typo here
				// surfaces only when the call is made.
				const string __id = "build.()Lcn/jpush/im/android/api/event/BaseNotificationEvent;";

				try {
					// null argument pointer because build takes no parameters.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the returned local reference once the managed
					// event object is resolved.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setDesc; the suffix spells the parameter's JNI type, so overloads with
			/// other parameter types would get separate fields.
			/// </summary>
			static Delegate cb_setDesc_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetDesc.
			/// </summary>
			static Delegate GetSetDesc_Ljava_lang_String_Handler ()
			{
				if (cb_setDesc_Ljava_lang_String_ == null)
					cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDesc_Ljava_lang_String_);
				return cb_setDesc_Ljava_lang_String_;
			}

			/// <summary>
			/// Three-IntPtr shape: environment, builder, and the string argument.
			/// </summary>
			static IntPtr n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the argument reference belongs to the JNI caller; only the
				// text is read into p0.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever builder the managed SetDesc returns is passed back to Java as a new
				// local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDesc (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDesc", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetDesc_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetDesc (string p0)
			{
				// Key for setDesc, whose Java return type is the Builder, allowing chaining.
				const string __id = "setDesc.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";
				// Local reference owned by this call, deleted in finally after the Java method
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One-slot argument buffer on the stack, which is why the method is unsafe;
					// its length matches the single parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder reference, releasing the local reference
					// afterwards.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string reference even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for setEventId; J marks its long parameter.
			/// </summary>
			static Delegate cb_setEventId_J;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetEventId.
			/// </summary>
			static Delegate GetSetEventId_JHandler ()
			{
				if (cb_setEventId_J == null)
					cb_setEventId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetEventId_J);
				return cb_setEventId_J;
			}

			/// <summary>
			/// The long argument arrives by value, so unlike the string setters there is no
			/// argument reference to convert.
			/// </summary>
			static IntPtr n_SetEventId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result as a local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.SetEventId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setEventId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setEventId", "(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetEventId_JHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetEventId (long p0)
			{
				// Key for setEventId(long).
				const string __id = "setEventId.(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A long goes straight into the argument slot; nothing needs freeing in
					// finally.
					__args [0] = new JniArgumentValue (p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Result is wrapped as a Builder for chaining.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_setEventType_I;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetEventType.
			/// </summary>
			static Delegate GetSetEventType_IHandler ()
			{
				if (cb_setEventType_I == null)
					cb_setEventType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetEventType_I);
				return cb_setEventType_I;
			}

			/// <summary>
			/// Forwards the int argument to the managed SetEventType.
			/// </summary>
			static IntPtr n_SetEventType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEventType (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setEventType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEventType", "(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetEventType_IHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetEventType (int p0)
			{
				// Key for setEventType(int).
				const string __id = "setEventType.(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value in the single argument slot.
					__args [0] = new JniArgumentValue (p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setExtra, int parameter.
			/// </summary>
			static Delegate cb_setExtra_I;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetExtra.
			/// </summary>
			static Delegate GetSetExtra_IHandler ()
			{
				if (cb_setExtra_I == null)
					cb_setExtra_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetExtra_I);
				return cb_setExtra_I;
			}

			/// <summary>
			/// Forwards to the managed SetExtra and returns its Builder to Java.
			/// </summary>
			static IntPtr n_SetExtra_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExtra (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setExtra' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setExtra", "(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetExtra_IHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetExtra (int p0)
			{
				// Key for setExtra(int).
				const string __id = "setExtra.(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setExtra on this builder's handle with the one-slot buffer.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setFromGid, long parameter.
			/// </summary>
			static Delegate cb_setFromGid_J;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetFromGid.
			/// </summary>
			static Delegate GetSetFromGid_JHandler ()
			{
				if (cb_setFromGid_J == null)
					cb_setFromGid_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetFromGid_J);
				return cb_setFromGid_J;
			}

			/// <summary>
			/// Forwards the long to the managed SetFromGid.
			/// </summary>
			static IntPtr n_SetFromGid_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFromGid (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setFromGid' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFromGid", "(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetFromGid_JHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetFromGid (long p0)
			{
				// Key for setFromGid(long).
				const string __id = "setFromGid.(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setFromGid on this builder's handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setFromUid, long parameter.
			/// </summary>
			static Delegate cb_setFromUid_J;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetFromUid.
			/// </summary>
			static Delegate GetSetFromUid_JHandler ()
			{
				if (cb_setFromUid_J == null)
					cb_setFromUid_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetFromUid_J);
				return cb_setFromUid_J;
			}

			/// <summary>
			/// Forwards the long to the managed SetFromUid.
			/// </summary>
			static IntPtr n_SetFromUid_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFromUid (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setFromUid' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFromUid", "(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetFromUid_JHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetFromUid (long p0)
			{
				// Key for setFromUid(long).
				const string __id = "setFromUid.(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setFromUid on this builder's handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setFromUsername, String parameter.
			/// </summary>
			static Delegate cb_setFromUsername_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetFromUsername.
			/// </summary>
			static Delegate GetSetFromUsername_Ljava_lang_String_Handler ()
			{
				if (cb_setFromUsername_Ljava_lang_String_ == null)
					cb_setFromUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFromUsername_Ljava_lang_String_);
				return cb_setFromUsername_Ljava_lang_String_;
			}

			/// <summary>
			/// Same string-argument pattern as the setDesc callback.
			/// </summary>
			static IntPtr n_SetFromUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The caller keeps ownership of native_p0; only its text is read.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFromUsername (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setFromUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFromUsername", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetFromUsername_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetFromUsername (string p0)
			{
				// Key for setFromUsername(String).
				const string __id = "setFromUsername.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";
				// New local string reference for the argument, released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Cleans up the argument reference on success and on failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for setGid, long parameter.
			/// </summary>
			static Delegate cb_setGid_J;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetGid.
			/// </summary>
			static Delegate GetSetGid_JHandler ()
			{
				if (cb_setGid_J == null)
					cb_setGid_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetGid_J);
				return cb_setGid_J;
			}

			/// <summary>
			/// Forwards the long to the managed SetGid.
			/// </summary>
			static IntPtr n_SetGid_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGid (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setGid' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setGid", "(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetGid_JHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetGid (long p0)
			{
				// Key for setGid(long).
				const string __id = "setGid.(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setGid on this builder's handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setReturnCode, int parameter.
			/// </summary>
			static Delegate cb_setReturnCode_I;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetReturnCode.
			/// </summary>
			static Delegate GetSetReturnCode_IHandler ()
			{
				if (cb_setReturnCode_I == null)
					cb_setReturnCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetReturnCode_I);
				return cb_setReturnCode_I;
			}

			/// <summary>
			/// Forwards the int to the managed SetReturnCode.
			/// </summary>
			static IntPtr n_SetReturnCode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetReturnCode (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setReturnCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReturnCode", "(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetReturnCode_IHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetReturnCode (int p0)
			{
				// Key for setReturnCode(int).
				const string __id = "setReturnCode.(I)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setReturnCode on this builder's handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setToUidList, which takes a java.util.List.
			/// </summary>
			static Delegate cb_setToUidList_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetToUidList.
			/// </summary>
			static Delegate GetSetToUidList_Ljava_util_List_Handler ()
			{
				if (cb_setToUidList_Ljava_util_List_ == null)
					cb_setToUidList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetToUidList_Ljava_util_List_);
				return cb_setToUidList_Ljava_util_List_;
			}

			/// <summary>
			/// Receives the Java list as a raw reference owned by the caller.
			/// </summary>
			static IntPtr n_SetToUidList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Exposes the Java list as IList<Java.Lang.Long> with DoNotTransfer, so the
				// caller's reference is not released here.
				global::System.Collections.Generic.IList<global::Java.Lang.Long> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetToUidList (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setToUidList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
			[Register ("setToUidList", "(Ljava/util/List;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetToUidList_Ljava_util_List_Handler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetToUidList (global::System.Collections.Generic.IList<global::Java.Lang.Long> p0)
			{
				// The JNI signature erases the element type, so only java.util.List appears in the
				// key.
				const string __id = "setToUidList.(Ljava/util/List;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";
				// Converts the managed list into a Java list local reference that this method
				// owns.
				IntPtr native_p0 = JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Builder.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java list reference created for the argument.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the Java call and cleanup have finished, since the
					// body no longer uses p0 after converting it.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Delegate for setcTime; lowercase c follows the Java method name.
			/// </summary>
			static Delegate cb_setcTime_J;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetcTime.
			/// </summary>
			static Delegate GetSetcTime_JHandler ()
			{
				if (cb_setcTime_J == null)
					cb_setcTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetcTime_J);
				return cb_setcTime_J;
			}

			/// <summary>
			/// Forwards the long to the managed SetcTime.
			/// </summary>
			static IntPtr n_SetcTime_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetcTime (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setcTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setcTime", "(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetcTime_JHandler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetcTime (long p0)
			{
				// Key for setcTime(long); this is a builder method, separate from the cTime field
				// accessors on the outer class.
				const string __id = "setcTime.(J)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Calls Java setcTime on this builder's handle.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for setfromUserAppKey, String parameter.
			/// </summary>
			static Delegate cb_setfromUserAppKey_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on SetfromUserAppKey.
			/// </summary>
			static Delegate GetSetfromUserAppKey_Ljava_lang_String_Handler ()
			{
				if (cb_setfromUserAppKey_Ljava_lang_String_ == null)
					cb_setfromUserAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetfromUserAppKey_Ljava_lang_String_);
				return cb_setfromUserAppKey_Ljava_lang_String_;
			}

			/// <summary>
			/// Same string-argument pattern as the other string setters.
			/// </summary>
			static IntPtr n_SetfromUserAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the caller's string without taking its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetfromUserAppKey (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent.Builder']/method[@name='setfromUserAppKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setfromUserAppKey", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;", "GetSetfromUserAppKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder SetfromUserAppKey (string p0)
			{
				// Key for setfromUserAppKey(String), spelled with the lowercase f.
				const string __id = "setfromUserAppKey.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/BaseNotificationEvent$Builder;";
				// Local argument reference, owned and released by this method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released after the call, including when it throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Member table for the Java Builder class; inside Builder it takes precedence over the
			/// outer class's _members, so every lookup here resolves against
			/// BaseNotificationEvent$Builder.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jpush/im/android/api/event/BaseNotificationEvent$Builder", typeof (Builder));

			/// <summary>
			/// JNI class handle for the Builder Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs shared base-class logic to the Builder member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Builder's Java class handle for the runtime's type comparison.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed Builder type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference with the given ownership rule.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Member table for the Java BaseNotificationEvent class; every field and method key in the
		/// outer class is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jpush/im/android/api/event/BaseNotificationEvent", typeof (BaseNotificationEvent));

		/// <summary>
		/// Public read-only view of Java getCreateTime; being virtual, a managed subclass can
		/// override it and Java then reaches the override through GetGetCreateTimeHandler.
		/// </summary>
		public virtual unsafe long CreateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getCreateTime' and count(parameter)=0]"
			[Register ("getCreateTime", "()J", "GetGetCreateTimeHandler")]
			get {
				// Key is the method name plus ()J, a no-argument method returning long.
				const string __id = "getCreateTime.()J";

				try {
					// Calls Java getCreateTime on this object's handle; null because there are no
					// arguments.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected view of Java getDesc; the n_GetDesc callback also reads it.
		/// </summary>
		protected virtual unsafe string Desc {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getDesc' and count(parameter)=0]"
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				// Key for getDesc, which returns a Java String.
				const string __id = "getDesc.()Ljava/lang/String;";

				try {
					// Result arrives as a local reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the reference once the managed string is made.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Public view of Java getEventId, a long.
		/// </summary>
		public virtual unsafe long EventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getEventId' and count(parameter)=0]"
			[Register ("getEventId", "()J", "GetGetEventIdHandler")]
			get {
				const string __id = "getEventId.()J";

				try {
					// Calls Java getEventId on this object's handle.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected view of Java getEventType, an int.
		/// </summary>
		protected virtual unsafe int EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()I", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()I";

				try {
					// Calls Java getEventType on this object's handle.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected view of Java getExtra, an int.
		/// </summary>
		protected virtual unsafe int Extra {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getExtra' and count(parameter)=0]"
			[Register ("getExtra", "()I", "GetGetExtraHandler")]
			get {
				const string __id = "getExtra.()I";

				try {
					// Calls Java getExtra on this object's handle.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected view of Java getFromGid, a long.
		/// </summary>
		protected virtual unsafe long FromGid {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getFromGid' and count(parameter)=0]"
			[Register ("getFromGid", "()J", "GetGetFromGidHandler")]
			get {
				const string __id = "getFromGid.()J";

				try {
					// Calls Java getFromGid on this object's handle.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Public view of Java getFromUsername, a String.
		/// </summary>
		public virtual unsafe string FromUsername {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getFromUsername' and count(parameter)=0]"
			[Register ("getFromUsername", "()Ljava/lang/String;", "GetGetFromUsernameHandler")]
			get {
				const string __id = "getFromUsername.()Ljava/lang/String;";

				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases the returned string reference.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected view of Java getGid, a long.
		/// </summary>
		protected virtual unsafe long Gid {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getGid' and count(parameter)=0]"
			[Register ("getGid", "()J", "GetGetGidHandler")]
			get {
				const string __id = "getGid.()J";

				try {
					// Calls Java getGid on this object's handle.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Public view of Java getReturnCode, an int.
		/// </summary>
		public virtual unsafe int ReturnCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getReturnCode' and count(parameter)=0]"
			[Register ("getReturnCode", "()I", "GetGetReturnCodeHandler")]
			get {
				const string __id = "getReturnCode.()I";

				try {
					// Calls Java getReturnCode on this object's handle.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='BaseNotificationEvent']/method[@name='getfromUserAppKey' and count(parameter)=0]"
		[Register ("getfromUserAppKey", "()Ljava/lang/String;", "GetGetfromUserAppKeyHandler")]
		public virtual unsafe string GetfromUserAppKey ()
		{
			// Key uses the lowercase getfromUserAppKey name, matching the registered Java method.
			const string __id = "getfromUserAppKey.()Ljava/lang/String;";

			try {
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Frees the result reference after converting it to a managed string.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
