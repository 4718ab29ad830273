/*
 * Wraps an obsolete Java event object holding a single UserInfo, so any managed use of it warns at
 * compile time. The public constructor creates the Java object from a UserInfo, and MyInfo reads
 * it back through _members. The handler getter and n_GetMyInfo route Java calls to getMyInfo into
 * a managed subclass override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jpush.IM.Android.Api.Event {
	[Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/api/event/UserLogoutEvent", DoNotGenerateAcw=true)]
	public class UserLogoutEvent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/UserLogoutEvent", typeof (UserLogoutEvent));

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

		protected UserLogoutEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMyInfo;

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcn/jpush/im/android/api/model/UserInfo;)V", "")]
		public unsafe UserLogoutEvent (global::CN.Jpush.IM.Android.Api.Model.UserInfo p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already bound this instance to an existing Java object, the
			// handle is non-zero and creating a Java object here would duplicate it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference rather than rejected here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;)V", GetType (), __args);
				// Setting the handle between the start and finish steps lets Java code running in
				// the constructor call back into this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/UserInfo;)V", this, __args);
			} finally {
				// Stops the UserInfo wrapper from being finalized while its handle is still in use
				// by the JNI calls.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetMyInfoHandler ()
		{
			// Built lazily and stored in cb_getMyInfo, which keeps the delegate from being
			// collected while Java holds it.
			if (cb_getMyInfo == null)
				cb_getMyInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMyInfo);
			return cb_getMyInfo;
		}

		static IntPtr n_GetMyInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to the Java object belongs to the
			// calling Java frame.
			global::CN.Jpush.IM.Android.Api.Event.UserLogoutEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.UserLogoutEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MyInfo);
		}

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo MyInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='UserLogoutEvent']/method[@name='getMyInfo' and count(parameter)=0]"
			[Register ("getMyInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "GetGetMyInfoHandler")]
			get {
				const string __id = "getMyInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
				try {
					// The call is nonvirtual when the instance is a managed subclass, so an
					// override calling base reaches the Java method instead of itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
