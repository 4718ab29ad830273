/*
 * Wraps the Java class GetChatRoomIDListByAppKeyTask, an AbstractTask subclass, for use from
 * managed code. Its public constructor forwards two ints, a RequestCallback and a boolean to the
 * matching Java constructor through JNI. The protected constructor adopts an existing Java
 * reference instead. Handle and type information comes from the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomIDListByAppKeyTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomIDListByAppKeyTask", DoNotGenerateAcw=true)]
	public class GetChatRoomIDListByAppKeyTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Returns this class's own JNI handle, shadowing the one inherited from AbstractTask.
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
		protected GetChatRoomIDListByAppKeyTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that _members was registered with. The base class compares it
		/// against the instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomIDListByAppKeyTask']/constructor[@name='GetChatRoomIDListByAppKeyTask' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='cn.jpush.im.android.api.callback.RequestCallback'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(IILcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetChatRoomIDListByAppKeyTask (int p0, int p1, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback? p2, bool p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The object is already bound to a Java peer, so creating another Java instance here
			// would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The descriptor "(IILcn/...;Z)V" reads as int, int, callback, boolean, which
				// gives four slots. p0 and p1 fill the first two slots.
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [4];
				__jnienv_stack [0] = new JniArgumentValue (p0);
				__jnienv_stack [1] = new JniArgumentValue (p1);
				// A missing callback becomes a Java null.
				__jnienv_stack [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__jnienv_stack [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILcn/jpush/im/android/api/callback/RequestCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				// From this point the wrapper owns the new Java object, so the local reference
				// returned by StartCreateInstance is not released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This invokes the Java constructor itself, reusing the array so that the argument
				// order stays tied to the descriptor.
				_members.InstanceMethods.FinishCreateInstance ("(IILcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __jnienv_stack);
			} finally {
				// Keeps p2 alive until after the calls, because Java received only its handle.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Registers this type under its JNI class name. If the name and typeof disagree, every
		/// member on this type would resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomIDListByAppKeyTask", typeof (GetChatRoomIDListByAppKeyTask));
	}
}
