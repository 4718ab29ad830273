/*
 * Makes the Java class GetChatRoomSilenceListTask, derived from AbstractTask, constructible and
 * wrappable from managed code. Its public constructor sends a long, two ints, a
 * GetChatRoomSilencesCallback and a boolean to the Java constructor through a five-slot JNI
 * argument array. The protected constructor wraps an existing reference. All handle and type
 * queries use the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomSilenceListTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomSilenceListTask", DoNotGenerateAcw=true)]
	public class GetChatRoomSilenceListTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Declared with new to shadow the base value, so this type's Java class handle is returned
		/// instead.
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
		protected GetChatRoomSilenceListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Paired with ThresholdType, this lets the base runtime detect whether the instance is a
		/// managed subclass rather than exactly this bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomSilenceListTask']/constructor[@name='GetChatRoomSilenceListTask' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='cn.jpush.im.android.api.callback.GetChatRoomSilencesCallback'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(JIILcn/jpush/im/android/api/callback/GetChatRoomSilencesCallback;Z)V", "")]
		public unsafe GetChatRoomSilenceListTask (long p0, int p1, int p2, global::CN.Jpush.IM.Android.Api.Callback.GetChatRoomSilencesCallback? p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This skips creation when this wrapper is already bound to a Java peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The descriptor "(JIILcn/...;Z)V" decodes as long, int, int, callback, boolean,
				// so five slots are filled in exactly that order. Reordering the slots would
				// misalign the arguments against the descriptor.
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [5];
				__jnienv_stack [0] = new JniArgumentValue (p0);
				__jnienv_stack [1] = new JniArgumentValue (p1);
				__jnienv_stack [2] = new JniArgumentValue (p2);
				// Unlike the other tasks, the callback here is a GetChatRoomSilencesCallback. A
				// null callback is passed as a Java null.
				__jnienv_stack [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__jnienv_stack [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JIILcn/jpush/im/android/api/callback/GetChatRoomSilencesCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				// The wrapper adopts the new local reference, and then FinishCreateInstance runs
				// the Java constructor with the same five arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JIILcn/jpush/im/android/api/callback/GetChatRoomSilencesCallback;Z)V", this, __jnienv_stack);
			} finally {
				// Keeps p3 reachable for as long as Java may be reading its raw handle.
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Ties this managed type to its JNI class name. All members of the type resolve against
		/// this entry.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomSilenceListTask", typeof (GetChatRoomSilenceListTask));
	}
}
