/*
 * Makes the Java class GetChatRoomAdminListTask, a subclass of AbstractTask, usable from managed
 * code through JNI. Every member resolves the Java class through the static _members table, which
 * is keyed by the class's JNI name. The public constructor creates a new Java instance from a
 * long, a RequestCallback and a boolean. The protected constructor wraps a Java object that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomAdminListTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomAdminListTask", DoNotGenerateAcw=true)]
	public class GetChatRoomAdminListTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Hides AbstractTask's class_ref, so a lookup through this type yields this Java class's
		/// handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JniHandleOwnership dispatcher.")]
		protected GetChatRoomAdminListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Together with ThresholdType below, this lets the base runtime tell whether an instance's
		/// runtime type is exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomAdminListTask']/constructor[@name='GetChatRoomAdminListTask' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='cn.jpush.im.android.api.callback.RequestCallback'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetChatRoomAdminListTask (long p0, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback? p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists for this object, so returning
			// here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// There is one slot per descriptor entry, in order: J (long), the callback object,
				// Z (boolean). The trailing V is the constructor's void return.
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [3];
				__jnienv_stack [0] = new JniArgumentValue (p0);
				// A null callback reaches Java as a null reference.
				__jnienv_stack [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__jnienv_stack [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				// The wrapper takes ownership of the returned local reference before
				// FinishCreateInstance runs the Java constructor with the same argument array.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __jnienv_stack);
			} finally {
				// Only the callback's raw handle was copied into the array, so this keeps its
				// wrapper reachable until the JNI calls have returned.
				global::System.GC.KeepAlive (p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomAdminListTask", typeof (GetChatRoomAdminListTask));
	}
}
