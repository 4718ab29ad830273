/*
 * Wraps the Java enum of conversation kinds, whose three constants chatroom, group and single are
 * exposed as static properties that read the Java static fields on every access. The shared
 * _members table holds the Java class and caches field and method IDs. Get, ValueOf and Values
 * call the matching Java static methods and return managed wrappers for their results.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jpush.IM.Android.Api.Enums {
	[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/api/enums/ConversationType", DoNotGenerateAcw=true)]
	public sealed class ConversationType : global::Java.Lang.Enum {
		/// <summary>
		/// No managed cache stands between the property and the JNI field read, so each call costs
		/// a JNI round trip. The local reference is handed over to the returned wrapper.
		/// </summary>
		[Register ("chatroom")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ConversationType Chatroom {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (_members.StaticFields.GetObjectValue ("chatroom.Lcn/jpush/im/android/api/enums/ConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("group")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ConversationType Group {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (_members.StaticFields.GetObjectValue ("group.Lcn/jpush/im/android/api/enums/ConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("single")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ConversationType Single {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (_members.StaticFields.GetObjectValue ("single.Lcn/jpush/im/android/api/enums/ConversationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java class path must stay identical to the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/enums/ConversationType", typeof (ConversationType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Only code in this assembly can create wrappers, and only around a Java reference that
		/// already exists.
		/// </summary>
		internal ConversationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("get", "(I)Lcn/jpush/im/android/api/enums/ConversationType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ConversationType Get (int p0)
		{
			// The int goes unchanged to the Java get(int), and the Java code decides which
			// constant, if any, comes back.
			const string __id = "get.(I)Lcn/jpush/im/android/api/enums/ConversationType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/ConversationType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ConversationType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/ConversationType;";
			// A name such as "group" yields the Group constant, and an unmatched name raises
			// IllegalArgumentException from Java. In every case the temporary Java string made
			// here is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcn/jpush/im/android/api/enums/ConversationType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ConversationType[] Values ()
		{
			const string __id = "values.()[Lcn/jpush/im/android/api/enums/ConversationType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted into a managed array of wrappers, and GetArray takes
				// over the local reference.
				return (global::CN.Jpush.IM.Android.Api.Enums.ConversationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Enums.ConversationType));
			} finally {
			}
		}
	}
}
