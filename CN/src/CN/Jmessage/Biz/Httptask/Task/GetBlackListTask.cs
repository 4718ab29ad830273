/*
 * Binds the Java GetBlackListTask class and adds a constructor that builds a new Java instance
 * from a callback and a boolean. Construction runs in two JNI phases around SetHandle, so the
 * managed object is tied to its Java peer before the Java constructor body runs. The protected
 * handle constructor only wraps an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetBlackListTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetBlackListTask", DoNotGenerateAcw=true)]
	public partial class GetBlackListTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetBlackListTask", typeof (GetBlackListTask));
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

		protected GetBlackListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetBlackListTask']/constructor[@name='GetBlackListTask' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.callback.GetBlacklistCallback'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", "")]
		public unsafe GetBlackListTask (global::CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null callback is passed to Java as a null reference; otherwise its existing
				// JNI handle is sent.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The JNI signature selects the two-argument constructor, and GetType() passes the
				// runtime type, so a derived type is looked up by its own class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls return, so its handle stays valid while
				// Java reads it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
