/*
 * Exposes a Java group-information object to .NET by routing nearly every member through JNI. Each
 * property getter or method looks up the Java member in the shared static _members table using a
 * "name.signature" key, calls it, and turns the returned local reference into a .NET string,
 * number or wrapper object. For each virtual getter, a static handler builds and caches a delegate
 * to an n_ method, so that Java calls on a subclass instance are routed back to the .NET property
 * and a .NET override answers. Static helpers convert JSON text to one instance or to a
 * collection, and a collection back to JSON. The nested Type class wraps a Java enum and exposes
 * its constants, their int values and lookups by value or name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupBasicInfo", DoNotGenerateAcw=true)]
	public class GroupBasicInfo : global::Java.Lang.Object {
		
		/// <summary>
		/// Unlike the other properties, this one reads and writes a Java instance field directly
		/// instead of calling a Java method. The key pairs the field name with its JNI type
		/// descriptor, a java.lang.String.
		/// </summary>
		[Register ("avatarMediaID")]
		protected string AvatarMediaID {
			get {
				// GetObjectValue yields a local reference. TransferLocalRef lets GetString release
				// it after converting, so repeated reads do not pile up local references.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("avatarMediaID.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string as a local reference. Once SetValue stores it in
				// the field, the field keeps the string alive, so the finally can delete the local
				// reference even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("avatarMediaID.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle for the bound Java class, resolved and cached by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls made through the base
		/// Java.Lang.Object resolve against the bound Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and .NET type at which this
		/// binding is declared. The runtime compares them with an instance's actual type when
		/// deciding how to dispatch calls for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference or makes its own.
		/// </summary>
		protected GroupBasicInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe GroupBasicInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a non-zero Handle means a Java instance is
			// already attached. Creating another here would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// "()V" selects the no-argument Java constructor. Passing GetType() lets a .NET
				// subclass get its matching Java class instead of the base one.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// callback into overridden members during construction can already find this
				// wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate built on first request, so later requests reuse it instead of
		/// wrapping n_GetAvatar again.
		/// </summary>
		static Delegate cb_getAvatar;
#pragma warning disable 0169
		static Delegate GetGetAvatarHandler ()
		{
			if (cb_getAvatar == null)
				cb_getAvatar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvatar);
			return cb_getAvatar;
		}

		/// <summary>
		/// Java calls this when getAvatar runs on a subclass instance. DoNotTransfer is used
		/// because the reference belongs to the Java caller. Calling the virtual Avatar lets a .NET
		/// override supply the value, and NewString returns a fresh local reference to Java.
		/// </summary>
		static IntPtr n_GetAvatar (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Avatar);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getAvatar' and count(parameter)=0]"
		public virtual unsafe string Avatar {
			[Register ("getAvatar", "()Ljava/lang/String;", "GetGetAvatarHandler")]
			get {
				// The signature "()Ljava/lang/String;" means no parameters and a String result.
				// The whole key identifies the method ID that _members looks up and caches.
				const string __id = "getAvatar.()Ljava/lang/String;";
				try {
					// A virtual invoke honours any Java override. The null argument list matches
					// the empty parameter list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupDescription;
#pragma warning disable 0169
		static Delegate GetGetGroupDescriptionHandler ()
		{
			if (cb_getGroupDescription == null)
				cb_getGroupDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupDescription);
			return cb_getGroupDescription;
		}

		static IntPtr n_GetGroupDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET string goes back to Java as a newly created Java string, so any override of
			// GroupDescription is what Java code sees.
			return JNIEnv.NewString (__this.GroupDescription);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupDescription' and count(parameter)=0]"
		public virtual unsafe string GroupDescription {
			[Register ("getGroupDescription", "()Ljava/lang/String;", "GetGetGroupDescriptionHandler")]
			get {
				const string __id = "getGroupDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupFlag;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete like the GroupFlag property it serves, so its use stays visible in
		/// warnings.
		/// </summary>
		[Obsolete]
		static Delegate GetGetGroupFlagHandler ()
		{
			if (cb_getGroupFlag == null)
				cb_getGroupFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGroupFlag);
			return cb_getGroupFlag;
		}

		[Obsolete]
		static int n_GetGroupFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as a primitive, so no reference conversion or cleanup is needed
			// on the way back.
			return __this.GroupFlag;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupFlag' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe int GroupFlag {
			[Register ("getGroupFlag", "()I", "GetGetGroupFlagHandler")]
			get {
				// "()I" is a no-argument method returning a Java int, which maps directly to a C#
				// int.
				const string __id = "getGroupFlag.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetGroupID);
			return cb_getGroupID;
		}

		static long n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long result maps one-to-one onto a Java long, so it is returned unchanged.
			return __this.GroupID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupID' and count(parameter)=0]"
		public virtual unsafe long GroupID {
			[Register ("getGroupID", "()J", "GetGetGroupIDHandler")]
			get {
				// "()J" is the JNI descriptor for a no-argument method returning a 64-bit long.
				// That is why InvokeVirtualInt64Method is used instead of the Int32 variant.
				const string __id = "getGroupID.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGroupLevel;
#pragma warning disable 0169
		static Delegate GetGetGroupLevelHandler ()
		{
			if (cb_getGroupLevel == null)
				cb_getGroupLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGroupLevel);
			return cb_getGroupLevel;
		}

		static int n_GetGroupLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupLevel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupLevel' and count(parameter)=0]"
		public virtual unsafe int GroupLevel {
			[Register ("getGroupLevel", "()I", "GetGetGroupLevelHandler")]
			get {
				const string __id = "getGroupLevel.()I";
				try {
					// Returns the raw Java int with no range check or mapping, so any value the
					// Java side produces reaches the caller as-is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupName);
			return cb_getGroupName;
		}

		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The group name is marshalled back the same way as the other string getters, so a
			// .NET override of GroupName reaches Java callers.
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupName' and count(parameter)=0]"
		public virtual unsafe string GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupType;
#pragma warning disable 0169
		static Delegate GetGetGroupTypeHandler ()
		{
			if (cb_getGroupType == null)
				cb_getGroupType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupType);
			return cb_getGroupType;
		}

		static IntPtr n_GetGroupType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum result is a Java object, so ToLocalJniHandle hands Java a local reference
			// to the wrapped constant instead of converting a string or number.
			return JNIEnv.ToLocalJniHandle (__this.GroupType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getGroupType' and count(parameter)=0]"
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type GroupType {
			[Register ("getGroupType", "()Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;", "GetGetGroupTypeHandler")]
			get {
				const string __id = "getGroupType.()Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;";
				try {
					// The returned reference points to a constant of the nested Type enum. The
					// descriptor names the inner class with a "$" separator.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject<Type> produces the .NET wrapper for that enum constant and takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMaxMemberCount;
#pragma warning disable 0169
		static Delegate GetGetMaxMemberCountHandler ()
		{
			if (cb_getMaxMemberCount == null)
				cb_getMaxMemberCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxMemberCount);
			return cb_getMaxMemberCount;
		}

		static int n_GetMaxMemberCount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxMemberCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='getMaxMemberCount' and count(parameter)=0]"
		public virtual unsafe int MaxMemberCount {
			[Register ("getMaxMemberCount", "()I", "GetGetMaxMemberCountHandler")]
			get {
				// An int-returning getter like GroupLevel, read through the same virtual Int32
				// path.
				const string __id = "getMaxMemberCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupBasicInfo;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo FromJson (string p0)
		{
			// The JSON text becomes a Java string local reference that the finally deletes after
			// the call, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupBasicInfo;";
				// One argument slot is allocated on the stack, which is why the method is unsafe.
				// The slot is freed automatically when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is a static Java call, so no instance is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object as a GroupBasicInfo and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='fromJsonToGroupBasicCollection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJsonToGroupBasicCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> FromJsonToGroupBasicCollection (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "fromJsonToGroupBasicCollection.(Ljava/lang/String;)Ljava/util/Collection;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Presents the returned java.util.Collection to .NET callers as an
				// ICollection<GroupBasicInfo>.
				return global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='groupBasicCollectionToJson' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("groupBasicCollectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		public static unsafe string GroupBasicCollectionToJson (global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> p0)
		{
			// Converts the .NET collection into a Java collection local reference so it can be
			// passed as the single JNI argument.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo>.ToLocalJniHandle (p0);
			try {
				const string __id = "groupBasicCollectionToJson.(Ljava/util/Collection;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed collection reachable until after the Java call and the cleanup
				// have finished, so it cannot be collected while its Java counterpart is in use.
				global::System.GC.KeepAlive (p0);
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

		/// <summary>
		/// Java calls this when toJson runs on a subclass instance. It calls the virtual ToJson so
		/// a .NET override produces the text returned to Java.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// The call is virtual, so a Java subclass's own toJson implementation is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This per-class member table is created once, keyed by the Java class name. Every field
		/// access, method call and constructor above looks up and caches its JNI IDs here, which is
		/// why the outer class must be fully bound before any member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/GroupBasicInfo", typeof (GroupBasicInfo));
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/GroupBasicInfo$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			
			/// <summary>
			/// The nested enum keeps its own member table, keyed by the inner class name, separate
			/// from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/GroupBasicInfo$Type", typeof (global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type));

			/// <summary>
			/// The "new" modifier hides the inherited Enum class_ref, so this returns the handle of
			/// the nested enum class instead.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// The constructor is internal, so only this assembly, through the runtime, wraps
			/// existing Java constants. .NET code cannot create new enum values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/field[@name='private_group']"
			[Register ("private_group")]
			public static global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type PrivateGroup {
				get {
					// The static field is read from Java on every access. GetObject maps the
					// constant to its .NET wrapper and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (_members.StaticFields.GetObjectValue ("private_group.Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/field[@name='public_group']"
			[Register ("public_group")]
			public static global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type PublicGroup {
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (_members.StaticFields.GetObjectValue ("public_group.Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/field[@name='unknown']"
			[Register ("unknown")]
			public static global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type Unknown {
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (_members.StaticFields.GetObjectValue ("unknown.Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						// A non-virtual call is enough because Type is sealed and no override
						// needs to be honoured.
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/method[@name='getTypeFromValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getTypeFromValue", "(I)Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type GetTypeFromValue (int p0)
			{
				try {
					const string __id = "getTypeFromValue.(I)Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int argument is passed to Java as a primitive, so there is no local
					// reference to release afterwards, unlike the string-taking methods.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type ValueOf (string p0)
			{
				// The name goes to Java as a local reference that is deleted in the finally. A
				// name that matches no constant makes Java's valueOf throw, which surfaces here as
				// an exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupBasicInfo.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type[] Values ()
			{
				const string __id = "values.()[Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the returned Java array into a .NET array of Type wrappers
					// and releases the array reference.
					return (global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type));
				} finally {
				}
			}
		}
	}
}
