/*
 * Binds the Java class GetChatRoomInfoTask, an AbstractTask subclass, to managed code. Its public
 * constructor takes a managed collection of Java Long values and converts it into a temporary Java
 * Set. It then passes that Set, a RequestCallback and a boolean to the Java constructor. The
 * temporary Set reference is released once construction ends. Lookups go through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomInfoTask']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatRoomInfoTask", DoNotGenerateAcw=true)]
	public class GetChatRoomInfoTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {

		/// <summary>
		/// Shadows AbstractTask's class_ref and returns this Java class's handle.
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
		/// Used by the runtime to wrap an existing Java object. Ownership of javaReference follows
		/// the transfer flag that the base class applies.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.JniHandleOwnership dispatcher.")]
		protected GetChatRoomInfoTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatRoomInfoTask']/constructor[@name='GetChatRoomInfoTask' and count(parameter)=3 and parameter[1][@type='java.util.Set&lt;java.lang.Long&gt;'] and parameter[2][@type='cn.jpush.im.android.api.callback.RequestCallback'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/util/Set;Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetChatRoomInfoTask (global::System.Collections.Generic.ICollection<global::Java.Lang.Long>? p0, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback? p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This check comes before the Set conversion, so an already bound object never
			// allocates a Java Set.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed collection is copied into a Java Set held as a local reference. That
			// reference is owned by this method, not by the new object.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __jnienv_stack = stackalloc JniArgumentValue [3];
				// The descriptor order is Set, callback, then boolean, which matches the three
				// slots.
				__jnienv_stack [0] = new JniArgumentValue (native_p0);
				__jnienv_stack [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__jnienv_stack [2] = new JniArgumentValue (p2);
				// Passing the runtime type lets a managed subclass map to its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", ((object) this).GetType (), __jnienv_stack);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Lcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __jnienv_stack);
			} finally {
				// The local Set reference is deleted in finally, so it is released whether
				// construction succeeds or throws. The Java object keeps its own reference if it
				// needs one.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Both managed arguments stay reachable until the JNI calls have returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute, because every lookup on this
		/// type resolves through _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatRoomInfoTask", typeof (GetChatRoomInfoTask));
	}
}
