/*
 * Exposes a Java message class to C# as an abstract managed peer. Protected properties read and
 * write the Java object's instance fields by name and JNI descriptor. Public virtual members
 * forward to Java methods, and static members call the class's JSON conversion methods. Every
 * operation goes through the single static _members table, which also supplies the Java class
 * handle and the type used for dispatch. For overridable and abstract members, a cached delegate,
 * a handler getter named in the Register attribute and a static n_ method let Java calls reach a
 * managed subclass's implementation. Local JNI references created for arguments are released in
 * finally blocks, while references returned from Java are handed to wrappers with TransferLocalRef
 * so each is released once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model
{
	/// <summary>
	/// Binds this type to the Java class of the given name. DoNotGenerateAcw means no Java callable
	/// wrapper class is emitted for Message itself. Deriving from Java.Lang.Object gives every
	/// instance a JNI handle, and ISerializable mirrors java.io.Serializable on the Java side.
	/// Because the class is abstract, a subclass must implement every abstract property and method
	/// below before it can be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/Message", DoNotGenerateAcw=true)]
	public abstract class Message : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Protected access to the Java object's atList field, exposed as a non-generic IList. The
		/// field name inside __id must match the Java field exactly, or the lookup fails at
		/// runtime.
		/// </summary>
		[global::Android.Runtime.Register ("atList")]
		protected global::System.Collections.IList AtList {
			get {
				// Field ids take the form name.descriptor; Ljava/util/List; states that the Java
				// field is declared as java.util.List, and the field is resolved from this pair.
				const string __id = "atList.Ljava/util/List;";
			// GetObjectValue returns a local reference to whatever the field holds right now;
			// nothing is cached on the managed side, so every read goes to the Java object.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to the JavaList wrapper, which
				// becomes responsible for releasing it; deleting it here as well would release it
				// twice.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "atList.Ljava/util/List;";
				// ToLocalJniHandle produces a Java list reference for the managed value, owned by
				// this setter until it is deleted below.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field holds its own reference after SetValue, so the local one is
					// deleted in finally whether or not the store threw; skipping this would let
					// repeated sets fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// createTimeInMillis is a primitive Java long field, descriptor J, so values move as plain
		/// 64-bit integers and no JNI references are created or released.
		/// </summary>
		[global::Android.Runtime.Register ("createTimeInMillis")]
		protected long CreateTimeInMillis {
			get {
				const string __id = "createTimeInMillis.J";
				try {
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "createTimeInMillis.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// createTimeInSeconds is declared as a java.lang.Number object rather than a primitive, so
		/// the value is a boxed Java Number of whatever subclass the Java object stored.
		/// </summary>
		[global::Android.Runtime.Register ("createTimeInSeconds")]
		protected Java.Lang.Number CreateTimeInSeconds {
			get {
				const string __id = "createTimeInSeconds.Ljava/lang/Number;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject wraps the returned reference as a Number peer and, through
				// TransferLocalRef, takes ownership of it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Number>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "createTimeInSeconds.Ljava/lang/Number;";
				// JNIEnv.ToLocalJniHandle yields a local reference to the Java Number behind the
				// managed value so SetValue can store it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// fromAppkey is a java.lang.String field; the getter converts the Java string into a C#
		/// string and the setter builds a new Java string from the C# value.
		/// </summary>
		[global::Android.Runtime.Register ("fromAppkey")]
		protected string FromAppkey {
			get {
				const string __id = "fromAppkey.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString reads the Java characters into a C# string and, under
				// TransferLocalRef, deletes the local reference once done.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fromAppkey.Ljava/lang/String;";
				// NewString creates a fresh Java string; that local reference is released after
				// the field has taken its own.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This Java field is spelled from_platform, with an underscore, unlike the camel-case
		/// fields around it; the id string must keep that exact spelling for the lookup to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("from_platform")]
		protected string FromPlatform {
			get {
				const string __id = "from_platform.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "from_platform.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// msgBody is declared with the JsonElement type from the cn.jmessage.support.google.gson
		/// package, so reads and writes pass JSON tree objects, not text.
		/// </summary>
		[global::Android.Runtime.Register ("msgBody")]
		protected CN.Jmessage.Support.Google.Gson.JsonElement MsgBody {
			get {
				const string __id = "msgBody.Lcn/jmessage/support/google/gson/JsonElement;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Gson.JsonElement>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "msgBody.Lcn/jmessage/support/google/gson/JsonElement;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the msgTypeString field with the same string conversions as FromAppkey;
		/// it is a separate member from the ContentType property, which calls a Java method instead
		/// of touching a field.
		/// </summary>
		[global::Android.Runtime.Register ("msgTypeString")]
		protected string MsgTypeString {
			get {
				const string __id = "msgTypeString.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "msgTypeString.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A second JsonElement field, handled exactly like MsgBody; setting it replaces the
		/// reference stored in the Java object and does not modify the element previously stored
		/// there.
		/// </summary>
		[global::Android.Runtime.Register ("notification")]
		protected CN.Jmessage.Support.Google.Gson.JsonElement Notification {
			get {
				const string __id = "notification.Lcn/jmessage/support/google/gson/JsonElement;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Gson.JsonElement>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "notification.Lcn/jmessage/support/google/gson/JsonElement;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// suiMTime is a Java int field, descriptor I, read with GetInt32Value and written with the
		/// int overload of SetValue; a C# int maps to it with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("suiMTime")]
		protected int SuiMTime {
			get {
				const string __id = "suiMTime.I";
				try {
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "suiMTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The field is spelled targetAppkey with a lower-case k, while TargetAppKey further down
		/// is an abstract method-backed property; the two are separate members and renaming one
		/// does not affect the other.
		/// </summary>
		[global::Android.Runtime.Register ("targetAppkey")]
		protected string TargetAppkey {
			get {
				const string __id = "targetAppkey.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "targetAppkey.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// version is another java.lang.Number field, read and written like CreateTimeInSeconds
		/// through a wrapped object reference.
		/// </summary>
		[global::Android.Runtime.Register ("version")]
		protected Java.Lang.Number Version {
			get {
				const string __id = "version.Ljava/lang/Number;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Number>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "version.Ljava/lang/Number;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class behind _members; new hides the inherited member
		/// of the same name so code using Message gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets the base Java.Lang.Object machinery use this class's field and
		/// method tables whenever it works on a Message instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for; an instance whose runtime type differs is a managed subclass, and
		/// calls to Message's Java methods are then made non-virtually so an override calling its
		/// base does not recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Read from the same _members as ThresholdClass, so the class handle and managed type
		/// always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the new wrapper takes
		/// over the given reference or must obtain its own.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		protected unsafe Message ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Registered as the Java no-argument constructor, descriptor ()V; the base call above
			// starts with no handle, so the checks below decide whether a Java object still has to
			// be created.
			const string __id = "()V";

			// When the runtime is activating this peer for a Java object that already exists,
			// Handle is already set, and creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type rather than
				// for Message, so a managed subclass gets an instance of its own Java class;
				// Message itself is abstract and cannot be created directly.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle must run before FinishCreateInstance so the managed peer is already
				// tied to the Java object if the Java constructor calls back into overridden
				// members.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getContent: built on the first request and then reused for every
		/// later registration.
		/// </summary>
		static Delegate cb_getContent;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// Content and calls it when a managed subclass overrides that getter, so Java calls to
		/// getContent reach the C# override.
		/// </summary>
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass: native__this belongs to the Java
		/// caller, so it is looked up with DoNotTransfer and not released here.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a new local reference that the Java caller owns; the managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass may override it; without an override the getter forwards to the
		/// Java getContent and wraps the MessageContent it returns.
		/// </summary>
		public virtual unsafe CN.Jpush.IM.Android.Api.Content.MessageContent Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getContent' and count(parameter)=0]"
			[Register ("getContent", "()Lcn/jpush/im/android/api/content/MessageContent;", "GetGetContentHandler")]
			get {
				const string __id = "getContent.()Lcn/jpush/im/android/api/content/MessageContent;";
				try {
					// The Java method is resolved by name and descriptor; when this is a managed
					// subclass, Message's Java implementation is called non-virtually, so
					// base.Content inside an override does not loop back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Content.MessageContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getContentType;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as getContent; Func&lt;IntPtr, IntPtr, IntPtr&gt; stands for the
		/// JNI environment, the this reference and an object reference result.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ContentType is a Java enum object, so it returns to Java as a local object
			// reference, not as a number.
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getContentType and wraps the Java enum constant it returns as a ContentType
		/// peer.
		/// </summary>
		public virtual unsafe CN.Jpush.IM.Android.Api.Enums.ContentType ContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getContentType' and count(parameter)=0]"
			[Register ("getContentType", "()Lcn/jpush/im/android/api/enums/ContentType;", "GetGetContentTypeHandler")]
			get {
				const string __id = "getContentType.()Lcn/jpush/im/android/api/enums/ContentType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCreateTime;
#pragma warning disable 0169
		static Delegate GetGetCreateTimeHandler ()
		{
			if (cb_getCreateTime == null)
				cb_getCreateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreateTime);
			return cb_getCreateTime;
		}

		static long n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getCreateTime, descriptor ()J; it is a method call, separate from the
		/// protected CreateTimeInMillis and CreateTimeInSeconds field accessors, and reads neither
		/// of them on the managed side.
		/// </summary>
		public virtual unsafe long CreateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getCreateTime' and count(parameter)=0]"
			[Register ("getCreateTime", "()J", "GetGetCreateTimeHandler")]
			get {
				const string __id = "getCreateTime.()J";
				try {
					// InvokeVirtualInt64Method returns the Java long as a C# long with no wrapper
					// object.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDirect;
#pragma warning disable 0169
		static Delegate GetGetDirectHandler ()
		{
			if (cb_getDirect == null)
				cb_getDirect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirect);
			return cb_getDirect;
		}

		static IntPtr n_GetDirect (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MessageDirect is a Java enum object, returned to Java as a new local reference to
			// its peer.
			return JNIEnv.ToLocalJniHandle (__this.Direct);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getDirect and wraps the MessageDirect constant it returns.
		/// </summary>
		public virtual unsafe CN.Jpush.IM.Android.Api.Enums.MessageDirect Direct {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getDirect' and count(parameter)=0]"
			[Register ("getDirect", "()Lcn/jpush/im/android/api/enums/MessageDirect;", "GetGetDirectHandler")]
			get {
				const string __id = "getDirect.()Lcn/jpush/im/android/api/enums/MessageDirect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Enums.MessageDirect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFromAppKey;
#pragma warning disable 0169
		static Delegate GetGetFromAppKeyHandler ()
		{
			if (cb_getFromAppKey == null)
				cb_getFromAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromAppKey);
			return cb_getFromAppKey;
		}

		static IntPtr n_GetFromAppKey (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the override's result for the Java caller to
			// receive.
			return JNIEnv.NewString (__this.FromAppKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: there is no Java call behind this getter, so a subclass must supply it; Java
		/// callers reach that implementation through GetGetFromAppKeyHandler and n_GetFromAppKey.
		/// </summary>
		public abstract string FromAppKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getFromAppKey' and count(parameter)=0]"
			[Register ("getFromAppKey", "()Ljava/lang/String;", "GetGetFromAppKeyHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getFromID' and count(parameter)=0]"
		static Delegate cb_getFromID;
#pragma warning disable 0169
		/// <summary>
		/// The handler and n_GetFromID carry ObsoleteAttribute like the FromID property they serve,
		/// so referencing them raises the same warning.
		/// </summary>
		[ObsoleteAttribute]
		static Delegate GetGetFromIDHandler ()
		{
			if (cb_getFromID == null)
				cb_getFromID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromID);
			return cb_getFromID;
		}

		[ObsoleteAttribute]
		static IntPtr n_GetFromID (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete with the message deprecated; calls still forward to the Java getFromID
		/// and return its string.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe string FromID {
			[Register ("getFromID", "()Ljava/lang/String;", "GetGetFromIDHandler")]
			get {
				const string __id = "getFromID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the returned Java string into a C# string and releases the
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getFromName' and count(parameter)=0]"
		static Delegate cb_getFromName;
#pragma warning disable 0169
		[ObsoleteAttribute]
		static Delegate GetGetFromNameHandler ()
		{
			if (cb_getFromName == null)
				cb_getFromName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromName);
			return cb_getFromName;
		}

		[ObsoleteAttribute]
		static IntPtr n_GetFromName (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Obsolete like FromID and built the same way, forwarding to getFromName through a virtual
		/// call.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe string FromName {
			[Register ("getFromName", "()Ljava/lang/String;", "GetGetFromNameHandler")]
			get {
				const string __id = "getFromName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFromType;
#pragma warning disable 0169
		static Delegate GetGetFromTypeHandler ()
		{
			if (cb_getFromType == null)
				cb_getFromType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromType);
			return cb_getFromType;
		}

		static IntPtr n_GetFromType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the enum-valued getters, getFromType returns a plain Java string, so the result
		/// is converted with GetString rather than wrapped.
		/// </summary>
		public virtual unsafe string FromType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getFromType' and count(parameter)=0]"
			[Register ("getFromType", "()Ljava/lang/String;", "GetGetFromTypeHandler")]
			get {
				const string __id = "getFromType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFromUser;
#pragma warning disable 0169
		static Delegate GetGetFromUserHandler ()
		{
			if (cb_getFromUser == null)
				cb_getFromUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFromUser);
			return cb_getFromUser;
		}

		static IntPtr n_GetFromUser (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's UserInfo is handed back to Java as a local reference to its Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.FromUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a subclass must return the UserInfo itself; no Java method is called from this
		/// side.
		/// </summary>
		public abstract CN.Jpush.IM.Android.Api.Model.UserInfo FromUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getFromUser' and count(parameter)=0]"
			[Register ("getFromUser", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetFromUserHandler")]
			get;
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getId, descriptor ()I, and returns the Java int as a C# int.
		/// </summary>
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAtAll;
#pragma warning disable 0169
		static Delegate GetIsAtAllHandler ()
		{
			if (cb_isAtAll == null)
				cb_isAtAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAtAll);
			return cb_isAtAll;
		}

		static bool n_IsAtAll (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned directly; the Z in the Register descriptor marks it as a
			// Java boolean.
			return __this.IsAtAll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract boolean getter; a subclass must implement it, and Java reaches that
		/// implementation through GetIsAtAllHandler.
		/// </summary>
		public abstract bool IsAtAll {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isAtAll' and count(parameter)=0]"
			[Register ("isAtAll", "()Z", "GetIsAtAllHandler")]
			get;
		}

		static Delegate cb_isAtMe;
#pragma warning disable 0169
		static Delegate GetIsAtMeHandler ()
		{
			if (cb_isAtMe == null)
				cb_isAtMe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAtMe);
			return cb_isAtMe;
		}

		static bool n_IsAtMe (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAtMe;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract boolean getter wired exactly like IsAtAll; a subclass must implement both.
		/// </summary>
		public abstract bool IsAtMe {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isAtMe' and count(parameter)=0]"
			[Register ("isAtMe", "()Z", "GetIsAtMeHandler")]
			get;
		}

		static Delegate cb_isContentDownloadProgressCallbackExists;
#pragma warning disable 0169
		static Delegate GetIsContentDownloadProgressCallbackExistsHandler ()
		{
			if (cb_isContentDownloadProgressCallbackExists == null)
				cb_isContentDownloadProgressCallbackExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContentDownloadProgressCallbackExists);
			return cb_isContentDownloadProgressCallbackExists;
		}

		static bool n_IsContentDownloadProgressCallbackExists (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContentDownloadProgressCallbackExists;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract boolean getter; IsContentDownloadProgressCallbackExists,
		/// IsContentUploadProgressCallbackExists and IsSendCompleteCallbackExists are wired
		/// identically and differ only in the Java method name.
		/// </summary>
		public abstract bool IsContentDownloadProgressCallbackExists {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isContentDownloadProgressCallbackExists' and count(parameter)=0]"
			[Register ("isContentDownloadProgressCallbackExists", "()Z", "GetIsContentDownloadProgressCallbackExistsHandler")]
			get;
		}

		static Delegate cb_isContentUploadProgressCallbackExists;
#pragma warning disable 0169
		static Delegate GetIsContentUploadProgressCallbackExistsHandler ()
		{
			if (cb_isContentUploadProgressCallbackExists == null)
				cb_isContentUploadProgressCallbackExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContentUploadProgressCallbackExists);
			return cb_isContentUploadProgressCallbackExists;
		}

		static bool n_IsContentUploadProgressCallbackExists (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContentUploadProgressCallbackExists;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like the download variant above; a subclass must supply the boolean.
		/// </summary>
		public abstract bool IsContentUploadProgressCallbackExists {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isContentUploadProgressCallbackExists' and count(parameter)=0]"
			[Register ("isContentUploadProgressCallbackExists", "()Z", "GetIsContentUploadProgressCallbackExistsHandler")]
			get;
		}

		static Delegate cb_isSendCompleteCallbackExists;
#pragma warning disable 0169
		static Delegate GetIsSendCompleteCallbackExistsHandler ()
		{
			if (cb_isSendCompleteCallbackExists == null)
				cb_isSendCompleteCallbackExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSendCompleteCallbackExists);
			return cb_isSendCompleteCallbackExists;
		}

		static bool n_IsSendCompleteCallbackExists (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSendCompleteCallbackExists;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like the two getters above; a subclass must supply the boolean.
		/// </summary>
		public abstract bool IsSendCompleteCallbackExists {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isSendCompleteCallbackExists' and count(parameter)=0]"
			[Register ("isSendCompleteCallbackExists", "()Z", "GetIsSendCompleteCallbackExistsHandler")]
			get;
		}

		static Delegate cb_isSupportForward;
#pragma warning disable 0169
		static Delegate GetIsSupportForwardHandler ()
		{
			if (cb_isSupportForward == null)
				cb_isSupportForward = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportForward);
			return cb_isSupportForward;
		}

		static bool n_IsSupportForward (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportForward;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the abstract boolean getters above, this one is virtual and calls the Java
		/// isSupportForward unless a subclass overrides it.
		/// </summary>
		public virtual unsafe bool IsSupportForward {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='isSupportForward' and count(parameter)=0]"
			[Register ("isSupportForward", "()Z", "GetIsSupportForwardHandler")]
			get {
				const string __id = "isSupportForward.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSenderUserInfoMTime;
#pragma warning disable 0169
		static Delegate GetGetSenderUserInfoMTimeHandler ()
		{
			if (cb_getSenderUserInfoMTime == null)
				cb_getSenderUserInfoMTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSenderUserInfoMTime);
			return cb_getSenderUserInfoMTime;
		}

		static int n_GetSenderUserInfoMTime (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SenderUserInfoMTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getSenderUserInfoMTime, descriptor ()I; a Java method call, separate from
		/// the protected SuiMTime field accessor.
		/// </summary>
		public virtual unsafe int SenderUserInfoMTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getSenderUserInfoMTime' and count(parameter)=0]"
			[Register ("getSenderUserInfoMTime", "()I", "GetGetSenderUserInfoMTimeHandler")]
			get {
				const string __id = "getSenderUserInfoMTime.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getServerMessageId;
#pragma warning disable 0169
		static Delegate GetGetServerMessageIdHandler ()
		{
			if (cb_getServerMessageId == null)
				cb_getServerMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerMessageId);
			return cb_getServerMessageId;
		}

		static IntPtr n_GetServerMessageId (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerMessageId);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor declares java.lang.Long, so the value is a boxed Java Long object rather
		/// than a C# long; call LongValue() on it to obtain the number.
		/// </summary>
		public virtual unsafe Java.Lang.Long ServerMessageId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getServerMessageId' and count(parameter)=0]"
			[Register ("getServerMessageId", "()Ljava/lang/Long;", "GetGetServerMessageIdHandler")]
			get {
				const string __id = "getServerMessageId.()Ljava/lang/Long;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getStatus and wraps the MessageStatus enum constant it returns.
		/// </summary>
		public virtual unsafe CN.Jpush.IM.Android.Api.Enums.MessageStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcn/jpush/im/android/api/enums/MessageStatus;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Lcn/jpush/im/android/api/enums/MessageStatus;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Enums.MessageStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTargetAppKey;
#pragma warning disable 0169
		static Delegate GetGetTargetAppKeyHandler ()
		{
			if (cb_getTargetAppKey == null)
				cb_getTargetAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetAppKey);
			return cb_getTargetAppKey;
		}

		static IntPtr n_GetTargetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetAppKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a subclass supplies the string, and n_GetTargetAppKey converts it with
		/// NewString for Java callers.
		/// </summary>
		public abstract string TargetAppKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetAppKey' and count(parameter)=0]"
			[Register ("getTargetAppKey", "()Ljava/lang/String;", "GetGetTargetAppKeyHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetID' and count(parameter)=0]"
		static Delegate cb_getTargetID;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete like the other ID and name handlers; it serves the abstract TargetID property
		/// below.
		/// </summary>
		[ObsoleteAttribute]
		static Delegate GetGetTargetIDHandler ()
		{
			if (cb_getTargetID == null)
				cb_getTargetID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetID);
			return cb_getTargetID;
		}

		[ObsoleteAttribute]
		static IntPtr n_GetTargetID (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract string getter; a subclass must implement it, and Java reaches that
		/// implementation through GetGetTargetIDHandler.
		/// </summary>
		public abstract string TargetID {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetID' and count(parameter)=0]"
			[Register ("getTargetID", "()Ljava/lang/String;", "GetGetTargetIDHandler")]
			get;
		}

		static Delegate cb_getTargetInfo;
#pragma warning disable 0169
		static Delegate GetGetTargetInfoHandler ()
		{
			if (cb_getTargetInfo == null)
				cb_getTargetInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetInfo);
			return cb_getTargetInfo;
		}

		static IntPtr n_GetTargetInfo (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is declared to return java.lang.Object, so the wrapper is typed only as
		/// Java.Lang.Object; use JavaCast&lt;T&gt; to view it as a more specific bound type rather
		/// than a plain C# cast.
		/// </summary>
		public virtual unsafe Java.Lang.Object TargetInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetInfo' and count(parameter)=0]"
			[Register ("getTargetInfo", "()Ljava/lang/Object;", "GetGetTargetInfoHandler")]
			get {
				const string __id = "getTargetInfo.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetName' and count(parameter)=0]"
		static Delegate cb_getTargetName;
#pragma warning disable 0169
		[ObsoleteAttribute]
		static Delegate GetGetTargetNameHandler ()
		{
			if (cb_getTargetName == null)
				cb_getTargetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetName);
			return cb_getTargetName;
		}

		[ObsoleteAttribute]
		static IntPtr n_GetTargetName (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract string getter wired like TargetID, with obsolete handler methods above it.
		/// </summary>
		public abstract string TargetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetName' and count(parameter)=0]"
			[Register ("getTargetName", "()Ljava/lang/String;", "GetGetTargetNameHandler")]
			get;
		}

		static Delegate cb_getTargetType;
#pragma warning disable 0169
		static Delegate GetGetTargetTypeHandler ()
		{
			if (cb_getTargetType == null)
				cb_getTargetType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetType);
			return cb_getTargetType;
		}

		static IntPtr n_GetTargetType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getTargetType and wraps the ConversationType enum constant it returns.
		/// </summary>
		public virtual unsafe CN.Jpush.IM.Android.Api.Enums.ConversationType TargetType {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getTargetType' and count(parameter)=0]"
			[Register ("getTargetType", "()Lcn/jpush/im/android/api/enums/ConversationType;", "GetGetTargetTypeHandler")]
			get {
				const string __id = "getTargetType.()Lcn/jpush/im/android/api/enums/ConversationType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Enums.ConversationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUnreceiptCnt;
#pragma warning disable 0169
		static Delegate GetGetUnreceiptCntHandler ()
		{
			if (cb_getUnreceiptCnt == null)
				cb_getUnreceiptCnt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnreceiptCnt);
			return cb_getUnreceiptCnt;
		}

		static int n_GetUnreceiptCnt (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Getter half of UnreceiptCnt: returns the subclass's int value directly to Java.
			return __this.UnreceiptCnt;
		}
#pragma warning restore 0169

		static Delegate cb_setUnreceiptCnt_I;
#pragma warning disable 0169
		/// <summary>
		/// The setter has its own delegate cache; the _I suffix records the int parameter in the
		/// registration name.
		/// </summary>
		static Delegate GetSetUnreceiptCnt_IHandler ()
		{
			if (cb_setUnreceiptCnt_I == null)
				cb_setUnreceiptCnt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnreceiptCnt_I);
			return cb_setUnreceiptCnt_I;
		}

		static void n_SetUnreceiptCnt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a plain Java int and is assigned through the property, which runs the
			// subclass's setter.
			__this.UnreceiptCnt = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract read-write property: getter and setter are registered as separate Java methods,
		/// getUnreceiptCnt and setUnreceiptCnt, so a subclass must implement both accessors.
		/// </summary>
		public abstract int UnreceiptCnt {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getUnreceiptCnt' and count(parameter)=0]"
			[Register ("getUnreceiptCnt", "()I", "GetGetUnreceiptCntHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='setUnreceiptCnt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUnreceiptCnt", "(I)V", "GetSetUnreceiptCnt_IHandler")]
			set;
		}

		static Delegate cb_getUnreceiptMtime;
#pragma warning disable 0169
		static Delegate GetGetUnreceiptMtimeHandler ()
		{
			if (cb_getUnreceiptMtime == null)
				cb_getUnreceiptMtime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUnreceiptMtime);
			return cb_getUnreceiptMtime;
		}

		static long n_GetUnreceiptMtime (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnreceiptMtime;
		}
#pragma warning restore 0169

		static Delegate cb_setUnreceiptMtime_J;
#pragma warning disable 0169
		static Delegate GetSetUnreceiptMtime_JHandler ()
		{
			if (cb_setUnreceiptMtime_J == null)
				cb_setUnreceiptMtime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUnreceiptMtime_J);
			return cb_setUnreceiptMtime_J;
		}

		/// <summary>
		/// Same as the int setter above but with a Java long parameter, matching descriptor (J)V.
		/// </summary>
		static void n_SetUnreceiptMtime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnreceiptMtime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract read-write long property; both accessors must be implemented, each reached from
		/// Java through its own handler.
		/// </summary>
		public abstract long UnreceiptMtime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='getUnreceiptMtime' and count(parameter)=0]"
			[Register ("getUnreceiptMtime", "()J", "GetGetUnreceiptMtimeHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='setUnreceiptMtime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUnreceiptMtime", "(J)V", "GetSetUnreceiptMtime_JHandler")]
			set;
		}

		static Delegate cb_cancelSend;
#pragma warning disable 0169
		static Delegate GetCancelSendHandler ()
		{
			if (cb_cancelSend == null)
				cb_cancelSend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelSend);
			return cb_cancelSend;
		}

		static void n_CancelSend (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's CancelSend; nothing is returned to Java.
			__this.CancelSend ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='cancelSend' and count(parameter)=0]"
		[Register ("cancelSend", "()V", "GetCancelSendHandler")]
		public abstract void CancelSend ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='collectionToJson']"
		[Register ("collectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		public static unsafe string CollectionToJson (global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.Message> p0)
		{
			// Builds a Java collection reference from the managed collection so it can be passed
			// as the single argument.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.Message>.ToLocalJniHandle (p0);
			try {
				// stackalloc keeps the one JNI argument on the stack for the duration of the call,
				// which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the Java class: no instance is needed, and the method is resolved
				// from the name and descriptor in the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("collectionToJson.(Ljava/util/Collection;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is deleted in finally, so it is released even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
#pragma warning disable 0169
		static Delegate GetGetAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler ()
		{
			// The long suffix spells out the parameter's Java type, giving each parameter list its
			// own cache field and handler name.
			if (cb_getAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
				cb_getAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
			return cb_getAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
		}

		static void n_GetAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is also borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer and that reference is left for Java to release.
			CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAtUserList (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract void method taking a GetUserInfoListCallback; a subclass must implement it, and
		/// Java calls reach it through the handler named in the attribute.
		/// </summary>
		[Register ("getAtUserList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetAtUserList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
		public abstract void GetAtUserList (CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0);

		static Delegate cb_getReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_;
#pragma warning disable 0169
		static Delegate GetGetReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_Handler ()
		{
			if (cb_getReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_ == null)
				cb_getReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_);
			return cb_getReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_;
		}

		static void n_GetReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same borrowed-argument handling as GetAtUserList, here with a
			// GetReceiptDetailsCallback.
			CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetReceiptDetails (p0);
		}
#pragma warning restore 0169

		[Register ("getReceiptDetails", "(Lcn/jpush/im/android/api/callback/GetReceiptDetailsCallback;)V", "GetGetReceiptDetails_Lcn_jpush_im_android_api_callback_GetReceiptDetailsCallback_Handler")]
		public abstract void GetReceiptDetails (CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback p0);

		static Delegate cb_haveRead;
#pragma warning disable 0169
		static Delegate GetHaveReadHandler ()
		{
			if (cb_haveRead == null)
				cb_haveRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HaveRead);
			return cb_haveRead;
		}

		static bool n_HaveRead (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's bool straight to Java, matching descriptor ()Z.
			return __this.HaveRead ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract boolean method with no parameters; a subclass must implement it.
		/// </summary>
		[Register ("haveRead", "()Z", "GetHaveReadHandler")]
		public abstract bool HaveRead ();

		static Delegate cb_setHaveRead_Lcn_jpush_im_api_BasicCallback_;
#pragma warning disable 0169
		static Delegate GetSetHaveRead_Lcn_jpush_im_api_BasicCallback_Handler ()
		{
			if (cb_setHaveRead_Lcn_jpush_im_api_BasicCallback_ == null)
				cb_setHaveRead_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHaveRead_Lcn_jpush_im_api_BasicCallback_);
			return cb_setHaveRead_Lcn_jpush_im_api_BasicCallback_;
		}

		static void n_SetHaveRead_Lcn_jpush_im_api_BasicCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// BasicCallback comes from the CN.Jpush.IM.Api namespace rather than the
			// Android.Api.Callback namespace used by the other callback types, as the cache field
			// name also records.
			CN.Jpush.IM.Api.BasicCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Api.BasicCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHaveRead (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract void method taking a BasicCallback; a subclass must implement it.
		/// </summary>
		[Register ("setHaveRead", "(Lcn/jpush/im/api/BasicCallback;)V", "GetSetHaveRead_Lcn_jpush_im_api_BasicCallback_Handler")]
		public abstract void SetHaveRead (CN.Jpush.IM.Api.BasicCallback p0);

		static Delegate cb_setOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler ()
		{
			if (cb_setOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ == null)
				cb_setOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_);
			return cb_setOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_;
		}

		static void n_SetOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ProgressUpdateCallback argument is wrapped without taking ownership, then passed
			// to the subclass's implementation.
			CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnContentDownloadProgressCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; a subclass must accept the ProgressUpdateCallback for the Java
		/// setOnContentDownloadProgressCallback method.
		/// </summary>
		[Register ("setOnContentDownloadProgressCallback", "(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V", "GetSetOnContentDownloadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler")]
		public abstract void SetOnContentDownloadProgressCallback (CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0);

		static Delegate cb_setOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler ()
		{
			if (cb_setOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ == null)
				cb_setOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_);
			return cb_setOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_;
		}

		static void n_SetOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnContentUploadProgressCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; same parameter type and wiring as the download variant, for
		/// setOnContentUploadProgressCallback.
		/// </summary>
		[Register ("setOnContentUploadProgressCallback", "(Lcn/jpush/im/android/api/callback/ProgressUpdateCallback;)V", "GetSetOnContentUploadProgressCallback_Lcn_jpush_im_android_api_callback_ProgressUpdateCallback_Handler")]
		public abstract void SetOnContentUploadProgressCallback (CN.Jpush.IM.Android.Api.Callback.ProgressUpdateCallback p0);

		static Delegate cb_setOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_Handler ()
		{
			if (cb_setOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_ == null)
				cb_setOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_);
			return cb_setOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_;
		}

		static void n_SetOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Jpush.IM.Api.BasicCallback p0 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Api.BasicCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSendCompleteCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; takes a BasicCallback for setOnSendCompleteCallback, wired like SetHaveRead.
		/// </summary>
		[Register ("setOnSendCompleteCallback", "(Lcn/jpush/im/api/BasicCallback;)V", "GetSetOnSendCompleteCallback_Lcn_jpush_im_api_BasicCallback_Handler")]
		public abstract void SetOnSendCompleteCallback (CN.Jpush.IM.Api.BasicCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='fromJson']"
		[Register ("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message FromJson (string p0)
		{
			// Converts the JSON text into a Java string to pass as the single argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static Java call; the returned Message reference is wrapped with
				// TransferLocalRef, so the wrapper owns it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;", __args);
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string's local reference is released here whether or not the call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='fromJsonToCollection']"
		[Register ("fromJsonToCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.Message> FromJsonToCollection (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static Java call returning a java.util.Collection reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJsonToCollection.(Ljava/lang/String;)Ljava/util/Collection;", __args);
				// The returned reference is wrapped as a JavaCollection of Message and exposed
				// through ICollection<Message>, with ownership moved to that wrapper.
				return global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.Message>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.Message __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string is converted to a new Java string for the Java caller.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Message']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			try {
				// Virtual: a subclass may override ToJson; otherwise this calls the Java toJson on
				// this object and converts its string result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Field and method table for the Java class, used by every accessor and call above; as a
		/// static readonly initializer it is set before any member of the class runs, even though
		/// it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/Message", typeof (Message));
	}
}
