/*
 * Exposes a Java group-member model class to managed code over JNI, with every member reaching the
 * Java peer through the shared _members table by "name.signature" strings. Calls run in two
 * directions. Managed getters invoke the matching Java methods or read Java fields directly. The
 * static n_* callbacks, produced by the Get*Handler factories named in Register attributes, let
 * Java reach managed overrides and turn their results into new local JNI references. Static
 * helpers convert between JSON strings, collections and instances, the nested Type class wraps the
 * Java enum of member roles, and GroupMemberInfoInvoker supplies the abstract members for Java
 * instances of this class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupMemberInfo", DoNotGenerateAcw=true)]
	public abstract class GroupMemberInfo : global::Java.Lang.Object {

		// This was recognized as an abstract string property based on a method pair in Metadata.xml.
		// Getter method is 'getDisplayName ()Ljava/lang/String;', providing this abstract property.
		// Setter method is ''.
		public abstract string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getDisplayName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get;
		}
		// This was recognized as an abstract property based on a method pair in Metadata.xml.
		// Getter method is 'getUserInfo ()Lcn/jpush/im/android/api/model/UserInfo;', providing this abstract property.
		// Setter method is ''.
		public abstract UserInfo UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getUserInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetUserInfoHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getType", "()Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", "GetGetTypeHandler")]
		public abstract GroupMemberInfo.Type GetType ();

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/field[@name='cTime']"
		[Register ("cTime")]
		protected long CTime {
			// Reads the Java instance field cTime directly, without calling any getter. The ".J"
			// suffix is the JNI type code for long, and the value is fetched from the Java object
			// on every access rather than cached.
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("cTime.J", this);
				return __ret;
			}
			set {
				// Writes the Java field in place, so later Java reads of cTime see the new value
				// at once; the empty finally block has no cleanup to do.
				try {
					_members.InstanceFields.SetValue ("cTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/field[@name='flag']"
		[Register ("flag")]
		protected int Flag {
			get {
				// The ".I" suffix is the JNI code for int; the field is read live from the Java
				// object each time.
				int __ret = _members.InstanceFields.GetInt32Value ("flag.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("flag.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/field[@name='keepSilence']"
		[Register ("keepSilence")]
		protected bool KeepSilence {
			get {
				// Reads the raw keepSilence field (".Z" is the JNI code for boolean). This is
				// separate from IsKeepSilence, which calls the Java isKeepSilence method instead
				// and so follows any Java override.
				bool __ret = _members.InstanceFields.GetBooleanValue ("keepSilence.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("keepSilence.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/field[@name='nickname']"
		[Register ("nickname")]
		protected string Nickname {
			get {
				// GetObjectValue yields a local reference to the Java string; TransferLocalRef
				// lets GetString release that reference after copying the text into a managed
				// string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("nickname.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a local reference only for the duration of this call; the
				// field keeps its own reference to the Java string, so the finally block can
				// delete the local one without affecting the stored value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("nickname.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference even when SetValue throws keeps repeated setter
					// calls from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the base class_ref with the handle of this Java class as held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for the Java class, shared by every instance; all field, method and
		/// constructor lookups in this class go through it by "name.signature" keys. The nested
		/// Type class and the invoker each declare their own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/GroupMemberInfo", typeof (GroupMemberInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base peer machinery this class's member table, so its lookups resolve
			// against this Java class.
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding level stands for; paired with ThresholdType so the
		/// base peer code can tell this level apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected GroupMemberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/constructor[@name='GroupMemberInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupMemberInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this managed instance, as
			// when the managed peer is activated for a Java-created object, so no second Java
			// object may be made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// base.GetType() is needed because this class declares its own GetType returning a
				// member role; the base call yields the runtime System.Type, so a managed subclass
				// creates an instance of its own Java counterpart class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// calls back into managed overrides during construction can find this object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Cached callback delegate, created on the first request and reused after that.
		/// </summary>
		static Delegate cb_getDisplayName;
		#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on DisplayName; it is looked up by name when a
		/// managed subclass overriding the property registers its native methods.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Java-to-managed entry for getDisplayName. It finds the managed peer without taking
		/// ownership of the caller's reference, reads the managed DisplayName, and returns a new
		/// local Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same callback pattern for getGroupID; a long crosses JNI as a primitive, so no reference
		/// is created for the return value.
		/// </summary>
		static Delegate cb_getGroupID;
		#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGroupID);
			return cb_getGroupID;
		}

		static long n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupID;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; Java callers reach such an override
		/// through n_GetGroupID.
		/// </summary>
		public virtual unsafe long GroupID {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getGroupID' and count(parameter)=0]"
			[Register ("getGroupID", "()J", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()J";
				try {
					// Calls Java getGroupID on the peer and returns the long unchanged; the empty
					// finally has nothing to release.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isKeepSilence;
		#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete in step with the deprecated property it serves.
		/// </summary>
		[Obsolete]
		static Delegate GetIsKeepSilenceHandler ()
		{
			if (cb_isKeepSilence == null)
				cb_isKeepSilence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeepSilence);
			return cb_isKeepSilence;
		}

		[Obsolete]
		static bool n_IsKeepSilence (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed IsKeepSilence value to Java; a boolean needs no reference
			// conversion.
			return __this.IsKeepSilence;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Deprecated: calls Java isKeepSilence, which may differ from the protected KeepSilence
		/// property that reads the field directly.
		/// </summary>
		[Obsolete ("deprecated")]
		public virtual unsafe bool IsKeepSilence {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='isKeepSilence' and count(parameter)=0]"
			[Register ("isKeepSilence", "()Z", "GetIsKeepSilenceHandler")]
			get {
				const string __id = "isKeepSilence.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getJoinGroupTime;
		#pragma warning disable 0169
		static Delegate GetGetJoinGroupTimeHandler ()
		{
			if (cb_getJoinGroupTime == null)
				cb_getJoinGroupTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJoinGroupTime);
			return cb_getJoinGroupTime;
		}

		/// <summary>
		/// Java-to-managed entry for getJoinGroupTime, returning the managed property's long as is.
		/// </summary>
		static long n_GetJoinGroupTime (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinGroupTime;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java getJoinGroupTime on each access; the value is not cached on the managed side.
		/// </summary>
		public virtual unsafe long JoinGroupTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getJoinGroupTime' and count(parameter)=0]"
			[Register ("getJoinGroupTime", "()J", "GetGetJoinGroupTimeHandler")]
			get {
				const string __id = "getJoinGroupTime.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getNickName;
		#pragma warning disable 0169
		static Delegate GetGetNickNameHandler ()
		{
			if (cb_getNickName == null)
				cb_getNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickName);
			return cb_getNickName;
		}

		/// <summary>
		/// Java-to-managed entry for getNickName; the returned managed string becomes a new local
		/// Java string that the Java caller receives.
		/// </summary>
		static IntPtr n_GetNickName (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NickName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Distinct from the protected Nickname property, which differs only by letter case: this
		/// one calls the Java method getNickName, while Nickname reads the nickname field directly.
		/// </summary>
		public virtual unsafe string NickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getNickName' and count(parameter)=0]"
			[Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString release the returned Java string reference
					// once the text is copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUid;
		#pragma warning disable 0169
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUid);
			return cb_getUid;
		}

		/// <summary>
		/// Java-to-managed entry for getUid, returning the managed property's value.
		/// </summary>
		static long n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Uid;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java getUid on every access.
		/// </summary>
		public virtual unsafe long Uid {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getUid' and count(parameter)=0]"
			[Register ("getUid", "()J", "GetGetUidHandler")]
			get {
				const string __id = "getUid.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getUserInfo;
		#pragma warning disable 0169
		static Delegate GetGetUserInfoHandler ()
		{
			if (cb_getUserInfo == null)
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserInfo);
			return cb_getUserInfo;
		}

		/// <summary>
		/// Java-to-managed entry for getUserInfo. The managed UserInfo is turned into a new local
		/// reference to its Java peer, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='collectionToJson' and count(parameter)=1 and parameter[1][@type='java.util.Collection<? extends cn.jpush.im.android.api.model.GroupMemberInfo>']]"
		[Register ("collectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		public static unsafe string CollectionToJson (global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> p0)
		{
			// Turns the managed collection into a local reference to a Java Collection for the
			// call; the finally block deletes that reference whether or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>.ToLocalJniHandle (p0);
			try {
				// A single argument slot on the stack, valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call: no instance is involved, only the Java class held by _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("collectionToJson.(Ljava/util/Collection;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo FromJson (string p0)
		{
			// Creates the Java string argument; the finally block deletes its local reference
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", __args);
				// GetObject wraps the returned Java object in a managed peer and releases the
				// local reference. Because GroupMemberInfo is abstract, the wrapper has to be a
				// concrete type such as GroupMemberInfoInvoker.
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='fromJsonToCollection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJsonToCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> FromJsonToCollection (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJsonToCollection.(Ljava/lang/String;)Ljava/util/Collection;", __args);
				// Wraps the returned Java collection as a managed ICollection and takes over its
				// local reference.
				return global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed entry for getType.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Inside this class the call resolves to the member-role GetType declared here, not to
			// System.Object.GetType; the resulting enum wrapper goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}
		#pragma warning restore 0169

		static Delegate cb_toJson;
		#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java-to-managed entry for toJson, turning the managed string into a new local Java
		/// string.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Api.Model.GroupMemberInfo __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			// Calls Java toJson on the peer; the returned Java string reference is released once
			// its text is copied.
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// The following are nested classes from: cn.jpush.im.android.api.model.GroupMemberInfo

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupMemberInfo$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/field[@name='GROUP_KEEPER']"
			[Register ("group_keeper")]
			public static CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type GroupKeeper {
				// Each access reads the Java static field again rather than caching it, then wraps
				// the constant and takes over the local reference.
				get {
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (_members.StaticFields.GetObjectValue ("group_keeper.Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/field[@name='GROUP_MEMBER']"
			[Register ("group_member")]
			public static CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type GroupMember {
				get {
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (_members.StaticFields.GetObjectValue ("group_member.Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/field[@name='GROUP_OWNER']"
			[Register ("group_owner")]
			public static CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type GroupOwner {
				get {
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (_members.StaticFields.GetObjectValue ("group_owner.Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Hides the outer class_ref with the handle of the nested Java enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Inside Type this table shadows the outer _members, so every lookup in this class
			/// resolves against the $Type enum class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jpush/im/android/api/model/GroupMemberInfo$Type", typeof (CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code can only wrap enum constants that exist in Java and can
			/// never create new ones.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						// Type is sealed and cannot be overridden in managed code, so the Java
						// getValue method is called nonvirtually.
						int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/method[@name='getTypeFromValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getTypeFromValue", "(I)Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", "")]
			public static unsafe CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type GetTypeFromValue (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Maps an int back to its enum constant, the inverse of Value; what an
					// unmatched int yields is up to the Java side.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getTypeFromValue.(I)Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", __args);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", "")]
			public static unsafe CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type ValueOf (string p0)
			{
				// Looks a constant up by its Java name. A Java enum's valueOf rejects names that
				// match no constant, so an unknown name surfaces as a Java exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", __args);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", "")]
			public static unsafe CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", null);
					// GetArray copies the Java array into a managed array of Type wrappers and
					// releases the array's local reference.
					return (CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type));
				} finally {
				}
			}

		}
	}

	/// <summary>
	/// Registered under the same Java class name as GroupMemberInfo, so it can wrap any instance of
	/// that Java class.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupMemberInfo", DoNotGenerateAcw=true)]
	internal class GroupMemberInfoInvoker : GroupMemberInfo {

		/// <summary>
		/// Only wraps existing Java objects; it has no constructor that creates a new one.
		/// </summary>
		public GroupMemberInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ManagedPeerType reports
		/// GroupMemberInfoInvoker and not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/GroupMemberInfo", typeof (GroupMemberInfoInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getDisplayName' and count(parameter)=0]"
		public override unsafe string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				try {
					// InvokeAbstractObjectMethod always dispatches virtually; the method is
					// abstract in Java, so there is no base body to call directly.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getUserInfo' and count(parameter)=0]"
		public override unsafe UserInfo UserInfo {
			[Register ("getUserInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetUserInfoHandler")]
			get {
				const string __id = "getUserInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
				try {
					// Calls Java getUserInfo and wraps the result as a managed UserInfo, taking
					// over the local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupMemberInfo']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;", "GetGetTypeHandler")]
		public override unsafe CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type GetType ()
		{
			const string __id = "getType.()Lcn/jpush/im/android/api/model/GroupMemberInfo$Type;";
			try {
				// Calls Java getType and wraps the returned role constant as a Type.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.GroupMemberInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
