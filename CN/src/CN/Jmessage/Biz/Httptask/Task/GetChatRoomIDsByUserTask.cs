/*
 * Exposes the Java class GetChatRoomIDsByUserTask, derived from AbstractTask, to managed code
 * through JNI. Its public constructor passes only a RequestCallback and a boolean to Java. A
 * protected constructor wraps Java objects the runtime already holds. All members share the static
 * _members table, keyed by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomIDsByUserTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomIDsByUserTask", DoNotGenerateAcw=true)]
	public class GetChatRoomIDsByUserTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Shadows the base class_ref, so this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the activation path used when Java hands back an existing object. The body is
		/// empty because the base constructor stores the reference according to the transfer flag.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JniHandleOwnership dispatcher.")]
		protected GetChatRoomIDsByUserTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomIDsByUserTask']/constructor[@name='GetChatRoomIDsByUserTask' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.callback.RequestCallback'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetChatRoomIDsByUserTask (global::CN.Jpush.IM.Android.Api.Callback.RequestCallback? p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction ends here without a new Java
			// object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots match the descriptor "(Lcn/...;Z)V": the callback object first, then
				// Z, the boolean.
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [2];
				// The callback is sent as its handle, or as zero when it is null.
				__jnienv_stack [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__jnienv_stack [1] = new JniArgumentValue (p1);
				// Creation is split into two steps. The Java object is allocated and bound to this
				// wrapper first, and its constructor runs in the FinishCreateInstance call that
				// follows.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __jnienv_stack);
			} finally {
				// The callback wrapper must outlive both JNI calls, since only its handle sits in
				// the argument array.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The JNI name given here is what class_ref, ThresholdClass and every instance call
		/// resolve against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomIDsByUserTask", typeof (GetChatRoomIDsByUserTask));
	}
}
