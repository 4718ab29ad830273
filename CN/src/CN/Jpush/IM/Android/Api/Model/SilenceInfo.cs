/*
 * Wraps a Java silence-info object so managed code can use it, forwarding each property and method
 * over JNI to the Java class registered under the same name. Every call goes through the shared
 * static _members table, which finds Java fields and methods by name-and-signature keys such as
 * "getUserID.()J". Each getter and ToJson is paired with a static n_ callback and a delegate built
 * on first request, named in its Register attribute, so Java code can reach an override in a
 * managed subclass. The static JSON helpers turn managed arguments into local JNI references, call
 * the Java static method, wrap the returned reference, and release the argument reference in
 * finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']"
	[global::Android.Runtime.Register("cn/jpush/im/android/api/model/SilenceInfo", DoNotGenerateAcw=true)]
	public class SilenceInfo : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/field[@name='uid']"
		[Register ("uid")]
		protected long Uid {
			get {
				// Reads the Java field named uid directly, without calling a getter; the ".J"
				// suffix is the JNI type code for a Java long.
				return _members.InstanceFields.GetInt64Value ("uid.J", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("uid.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built once for the type and shared by every instance; each field, method and constructor
		/// lookup below is resolved through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/SilenceInfo", typeof (SilenceInfo));

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class itself, not of any instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base class tell whether an instance is
		/// exactly this binding type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it now owns
		/// javaReference or must leave it to the caller.
		/// </summary>
		protected SilenceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/constructor[@name='SilenceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SilenceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object was created from the Java side, so a second
			// Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: the handle must be attached to this wrapper before the Java
			// constructor finishes, so the Java and managed objects stay linked.
			try {
				// Passing GetType() lets a managed subclass create its own Java peer class rather
				// than plain SilenceInfo.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands ownership of the new local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getSilenceEndTime;
#pragma warning disable 0169
		static Delegate GetGetSilenceEndTimeHandler ()
		{
			// The delegate is built on the first request and cached in the static field, so later
			// registrations reuse it.
			if (cb_getSilenceEndTime == null)
				cb_getSilenceEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSilenceEndTime);
			return cb_getSilenceEndTime;
		}

		static long n_GetSilenceEndTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; the lookup
			// returns the managed wrapper for that Java object.
			global::CN.Jpush.IM.Android.Api.Model.SilenceInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so an override in a subclass is the value Java receives.
			return __this.SilenceEndTime;
		}
#pragma warning restore 0169

		public virtual unsafe long SilenceEndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='getSilenceEndTime' and count(parameter)=0]"
			[Register ("getSilenceEndTime", "()J", "GetGetSilenceEndTimeHandler")]
			get {
				try {
					// The "()J" signature means no arguments and a Java long result, which is
					// returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getSilenceEndTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSilenceStartTime;
#pragma warning disable 0169
		static Delegate GetGetSilenceStartTimeHandler ()
		{
			if (cb_getSilenceStartTime == null)
				cb_getSilenceStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSilenceStartTime);
			return cb_getSilenceStartTime;
		}

		static long n_GetSilenceStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.SilenceInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SilenceStartTime;
		}
#pragma warning restore 0169

		public virtual unsafe long SilenceStartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='getSilenceStartTime' and count(parameter)=0]"
			[Register ("getSilenceStartTime", "()J", "GetGetSilenceStartTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getSilenceStartTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserID);
			return cb_getUserID;
		}

		static long n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as the other callbacks: find the managed wrapper, then return its
			// UserID property to Java.
			global::CN.Jpush.IM.Android.Api.Model.SilenceInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserID;
		}
#pragma warning restore 0169

		public virtual unsafe long UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='getUserID' and count(parameter)=0]"
			[Register ("getUserID", "()J", "GetGetUserIDHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getUserID.()J", this, null);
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
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserInfo);
			return cb_getUserInfo;
		}

		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Model.SilenceInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the UserInfo wrapper's Java object as the
			// method result.
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='getUserInfo' and count(parameter)=0]"
			[Register ("getUserInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetUserInfoHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserInfo.()Lcn/jpush/im/android/api/model/UserInfo;", this, null);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='collectionToJson' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;cn.jpush.im.android.api.model.SilenceInfo&gt;']]"
		[Register ("collectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		public static unsafe string CollectionToJson (global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> p0)
		{
			// Gets a local JNI reference to a Java collection that stands for p0, so it can be
			// passed as a Java argument.
			IntPtr native_p0 = JavaCollection<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo>.ToLocalJniHandle (p0);
			try {
				// One argument slot on the stack, valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("collectionToJson.(Ljava/util/Collection;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so it cannot be collected
				// while its Java form may still be in use.
				global::System.GC.KeepAlive (p0);
				// Released here because local references are limited per JNI frame and repeated
				// calls would otherwise pile them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/SilenceInfo;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.SilenceInfo FromJson (string p0)
		{
			// Creates a Java string from p0 as a local reference that is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/SilenceInfo;", __args);
				// The returned reference is wrapped as a SilenceInfo and ownership passes to that
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='fromJsonToCollection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJsonToCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> FromJsonToCollection (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJsonToCollection.(Ljava/lang/String;)Ljava/util/Collection;", __args);
				// Wraps the Java collection as an ICollection, taking ownership of the returned
				// local reference.
				return JavaCollection<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			global::CN.Jpush.IM.Android.Api.Model.SilenceInfo __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a Java string, so the managed result is turned into a new local
			// reference for the caller.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='SilenceInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null);
				// GetString turns the Java string into a managed string and releases the local
				// reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
