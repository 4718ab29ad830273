/*
 * Exposes a Java subclass of GetUserInfoListTask, built either from two strings or from a long
 * value, each with a GetUserInfoCallback and three boolean flags. Both constructors pack their
 * arguments in JNI signature order, create the Java object, bind its handle and run the Java
 * constructor. The shared _members table resolves everything against this class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace CN.Jmessage.Biz.Httptask.Task
{
	/// <java-name>
	/// cn/jmessage/biz/httptask/task/GetUserInfoTask
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetUserInfoTask", DoNotGenerateAcw=true)]
	public partial class GetUserInfoTask : global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask {
		/// <summary>
		/// Returns this subclass's own JNI class handle, not the parent's.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the parent's table so inherited lookups resolve against this subclass.
		/// </summary>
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
		/// Wraps an existing Java reference under the ownership rule given by transfer.
		/// </summary>
		protected GetUserInfoTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetUserInfoTask", typeof (global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoTask));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", "")]
		public unsafe GetUserInfoTask (string p0, string p1, global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p2, bool p3, bool p4, bool p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references owned here and are deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				// Six slots match "(String, String, GetUserInfoCallback, boolean, boolean,
				// boolean)" in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Only the callback has a Java peer that must stay reachable during the call.
				GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(JLcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", "")]
		public unsafe GetUserInfoTask (long p0, global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p1, bool p2, bool p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the string constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The long is passed as a Java long, so no conversion or cleanup is needed.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLcn/jpush/im/android/api/callback/GetUserInfoCallback;ZZZ)V", this, __args);
			} finally {
				// The callback is the only argument that needs keeping alive; the remaining
				// arguments are plain values.
				GC.KeepAlive (p1);
			}
		}
	}
}
