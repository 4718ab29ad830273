/*
 * Binds the Java class GetChatRoomBlacklistTask, which derives from AbstractTask, so managed code
 * can construct it or wrap an existing instance. The constructor arguments travel to Java as a
 * packed JNI argument array that matches a descriptor string. All type and handle lookups go
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomBlacklistTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomBlacklistTask", DoNotGenerateAcw=true)]
	public class GetChatRoomBlacklistTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Declared with new so that it shadows the inherited class_ref. It returns the JNI class
		/// handle for this specific Java type.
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
		/// The runtime calls this when it needs a managed wrapper for a Java object it already
		/// holds. The base class applies the transfer flag to decide who owns javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JniHandleOwnership dispatcher.")]
		protected GetChatRoomBlacklistTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomBlacklistTask']/constructor[@name='GetChatRoomBlacklistTask' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='cn.jpush.im.android.api.callback.RequestCallback'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetChatRoomBlacklistTask (long p0, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback? p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This skips creation when a peer is already attached, for example when the runtime
			// activated the object from the Java side.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The descriptor "(JLcn/...;Z)V" lists long, callback and boolean, so three slots
				// are filled in that same order.
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [3];
				__jnienv_stack [0] = new JniArgumentValue (p0);
				// The callback is passed by its handle, or as zero when no callback is supplied.
				__jnienv_stack [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__jnienv_stack [2] = new JniArgumentValue (p2);
				// Java.Interop uses the managed runtime type here, so a derived managed class can
				// be constructed as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same descriptor and arguments are used again to run the Java constructor on
				// the object bound in the previous step.
				_members.InstanceMethods.FinishCreateInstance ("(JLcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __jnienv_stack);
			} finally {
				// Prevents the callback wrapper from being collected while Java may still be
				// reading its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Java class name must match the one in the Register attribute, because every member
		/// lookup on this type resolves through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomBlacklistTask", typeof (GetChatRoomBlacklistTask));
	}
}
