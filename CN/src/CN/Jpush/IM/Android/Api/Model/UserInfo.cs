/*
 * Binds the Java UserInfo model so managed code can read the nickname and user name and can set
 * the nickname. Each call goes through the shared _members table, which resolves the Java method
 * by its name-and-signature key and invokes it on the wrapped object. Strings cross the boundary
 * as JNI local references, and each one is converted and freed within the same call. The nested
 * Field and Gender types wrap Java enums in the same way, and Field exposes one constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='UserInfo']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/UserInfo", DoNotGenerateAcw=true)]
	public class UserInfo : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and method lookups for UserInfo. Every instance shares it, and
		/// lookups are keyed by strings such as getNickname.()Ljava/lang/String;.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/UserInfo", typeof (UserInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// No constructor here creates a new Java object, so each instance wraps a reference that
		/// already exists on the Java side.
		/// </summary>
		protected UserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe string Nickname {
			[Register ("getNickname", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNickname.()Ljava/lang/String;";
				try {
					// Dispatches getNickname on the wrapped object with no arguments and gets back
					// a local reference. With TransferLocalRef, GetString frees that reference
					// after copying the text, so a null Java string comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string UserName {
			[Register ("getUserName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";
				try {
					// Follows the same path as Nickname, keyed to getUserName instead.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("setNickname", "(Ljava/lang/String;)V", "")]
		public virtual unsafe void SetNickname (string p0)
		{
			const string __id = "setNickname.(Ljava/lang/String;)V";
			// NewString makes a Java string held as a local reference. A null p0 gives a zero
			// handle, which reaches setNickname as a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference never
				// outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/UserInfo$Field", DoNotGenerateAcw=true)]
		public sealed class Field : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/UserInfo$Field", typeof (Field));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("nickname")]
			public static global::CN.Jpush.IM.Android.Api.Model.UserInfo.Field Nickname {
				get {
					const string __id = "nickname.Lcn/jpush/im/android/api/model/UserInfo$Field;";
					// Reads the static enum constant nickname from Java on every access. GetObject
					// returns the managed wrapper for it and releases the local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo.Field> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wraps the Java UserInfo$Gender enum. It declares no constants, only the peer plumbing,
		/// and has its own _members table for the nested Java class.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/UserInfo$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/UserInfo$Gender", typeof (Gender));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
