/*
 * Binds the Java GetBlockedGroupsTask class. Besides wrapping an existing object through the
 * protected handle constructor, managed code can create a new Java instance from a
 * GetGroupInfoListCallback and a boolean. The public constructor first calls the base with a zero
 * handle. It then allocates the Java object, attaches its handle, and only then runs the Java
 * constructor with the same argument block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetBlockedGroupsTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetBlockedGroupsTask", DoNotGenerateAcw=true)]
	public partial class GetBlockedGroupsTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetBlockedGroupsTask", typeof (GetBlockedGroupsTask));
		internal static new IntPtr class_ref {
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

		protected GetBlockedGroupsTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetBlockedGroupsTask']/constructor[@name='GetBlockedGroupsTask' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.callback.GetGroupInfoListCallback'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcn/jpush/im/android/api/callback/GetGroupInfoListCallback;Z)V", "")]
		public unsafe GetBlockedGroupsTask (global::CN.Jpush.IM.Android.Api.Callback.GetGroupInfoListCallback p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer already has a handle, leaving that Java object in place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The callback travels as its JNI handle, or as a null reference when p0 is null;
				// p1 is then stored as a JNI boolean.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/callback/GetGroupInfoListCallback;Z)V", GetType (), __args);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object, which replaces it with a lasting reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/callback/GetGroupInfoListCallback;Z)V", this, __args);
			} finally {
				// p0 must not be collected while Java still uses its handle during construction.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
