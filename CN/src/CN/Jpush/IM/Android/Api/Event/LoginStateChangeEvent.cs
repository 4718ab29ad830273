/*
 * Wraps a Java event class that pairs a UserInfo with a value of its nested Reason enum, so .NET
 * code can construct it, read both parts and override the getters. Reason exposes the Java enum
 * constants as static properties that read the Java static fields on every access, plus the enum's
 * valueOf and values methods. Instance getters call the Java methods through the outer class's
 * peer-member table, and the n_ callbacks send calls arriving from Java to the managed virtual
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/LoginStateChangeEvent", DoNotGenerateAcw=true)]
	public partial class LoginStateChangeEvent : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/LoginStateChangeEvent$Reason", DoNotGenerateAcw=true)]
		public sealed partial class Reason : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/field[@name='user_deleted']"
			[Register ("user_deleted")]
			public static global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason UserDeleted {
				// Each read fetches the Java static field again and wraps it, taking ownership of
				// the local reference; this property keeps no cached copy.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (_members.StaticFields.GetObjectValue ("user_deleted.Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/field[@name='user_disabled']"
			[Register ("user_disabled")]
			public static global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason UserDisabled {
				get {
					// Same static-field read as UserDeleted, keyed by the field name joined with
					// the Reason type descriptor.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (_members.StaticFields.GetObjectValue ("user_disabled.Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/field[@name='user_login_status_unexpected']"
			[Register ("user_login_status_unexpected")]
			public static global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason UserLoginStatusUnexpected {
				get {
					// The key joins the Java field name with the JNI descriptor of the enum type,
					// so the name must match the Java side exactly.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (_members.StaticFields.GetObjectValue ("user_login_status_unexpected.Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/field[@name='user_logout']"
			[Register ("user_logout")]
			public static global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason UserLogout {
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (_members.StaticFields.GetObjectValue ("user_logout.Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/field[@name='user_password_change']"
			[Register ("user_password_change")]
			public static global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason UserPasswordChange {
				get {
					// Last constant exposed here; these getters differ only in the field name they
					// read.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (_members.StaticFields.GetObjectValue ("user_password_change.Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference of the Reason enum, taken from Reason's own peer-member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold pair for Reason, as in the outer class; Reason is sealed, so no managed
			/// subclass of it can exist.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrapping constructor; there is no public constructor, so wrappers are made
			/// only around existing Java enum values.
			/// </summary>
			internal Reason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reason's own peer-member table, keyed by the nested Java name ending in $Reason; the
			/// static fields and static methods above are resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/LoginStateChangeEvent$Reason", typeof (Reason));

				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;", "")]
				public static unsafe new global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason ValueOf (string p0)
				{
					// The new modifier hides the inherited Java.Lang.Enum member of the same name.
					// p0 becomes a Java string local reference that is deleted in finally, and the
					// Java valueOf returns the constant whose name matches.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						// This is a static call, so no instance is passed; the result is wrapped
						// with TransferLocalRef, which takes over the returned reference.
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;", __args);
						return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/class[@name='Reason']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;", "")]
				public static unsafe new global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason[] Values ()
				{
					const string __id = "values.()[Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;";
					try {
						// values takes no arguments; GetArray turns the returned Java array into a
						// managed array of Reason wrappers, and the cast is needed because
						// GetArray returns a plain Array.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						return (global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason));
					} finally {
					}
				}
		}

		/// <summary>
		/// Cached delegate for getMyInfo, built lazily by GetGetMyInfoHandler.
		/// </summary>
		static Delegate cb_getMyInfo;
#pragma warning disable 0169
		static Delegate GetGetMyInfoHandler ()
		{
			if (cb_getMyInfo == null)
				cb_getMyInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyInfo);
			return cb_getMyInfo;
		}

		/// <summary>
		/// Resolves the wrapper, reads the virtual MyInfo and hands Java a new local reference to
		/// the resulting object.
		/// </summary>
		static IntPtr n_GetMyInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MyInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/method[@name='getMyInfo' and count(parameter)=0]"
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo MyInfo {
			[Register ("getMyInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetMyInfoHandler")]
			get {
				const string __id = "getMyInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
				try {
					// Virtual call by key; the returned UserInfo reference is wrapped with
					// ownership transferred.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getReason.
		/// </summary>
		static Delegate cb_getReason;
#pragma warning disable 0169
		static Delegate GetGetReasonHandler ()
		{
			if (cb_getReason == null)
				cb_getReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReason);
			return cb_getReason;
		}

		/// <summary>
		/// Same path as n_GetMyInfo but through GetReason, so Java sees whatever a managed override
		/// of GetReason returns.
		/// </summary>
		static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetReason ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/method[@name='getReason' and count(parameter)=0]"
		[Register ("getReason", "()Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;", "GetGetReasonHandler")]
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason GetReason ()
		{
			// Key for getReason with the JNI return descriptor of the nested enum; it must match
			// the Java method exactly for the lookup in _members to succeed.
			const string __id = "getReason.()Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='LoginStateChangeEvent']/constructor[@name='LoginStateChangeEvent' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.UserInfo'] and parameter[2][@type='cn.jpush.im.android.api.event.LoginStateChangeEvent.Reason']]"
		[Register (".ctor", "(Lcn/jpush/im/android/api/model/UserInfo;Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;)V", "")]
		public unsafe LoginStateChangeEvent (global::CN.Jpush.IM.Android.Api.Model.UserInfo p0, global::CN.Jpush.IM.Android.Api.Event.LoginStateChangeEvent.Reason p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: an instance that already has a Java peer does
			// not get a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are already Java objects, so their handles are passed directly,
				// or zero for null, and no local references are created that would need deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Two-step creation binds the new Java object to this wrapper before the Java-side
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;Lcn/jpush/im/android/api/event/LoginStateChangeEvent$Reason;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the Java constructor has returned, since only
				// their raw handles were passed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The outer class's peer-member table, used by the constructor and both instance getters;
		/// Reason keeps a separate one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/LoginStateChangeEvent", typeof (LoginStateChangeEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class and managed type for dispatch decisions, as Reason does
		/// for itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor the runtime uses when it creates a wrapper around an existing Java
		/// reference.
		/// </summary>
		protected LoginStateChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
