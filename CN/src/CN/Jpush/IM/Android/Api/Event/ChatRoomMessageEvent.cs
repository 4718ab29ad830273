/*
 * Wraps the Java chat-room message event class so managed code can create it and read its message
 * list through JNI. The static member table is shared by the type handles, the constructor and the
 * Messages getter. The constructor turns its string and list arguments into local JNI references,
 * creates the Java object, and frees those references afterwards. Messages calls Java getMessages
 * and wraps the returned list. n_GetMessages lets Java read Messages on a managed instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
namespace CN.Jpush.IM.Android.Api.Event {
	[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/api/event/ChatRoomMessageEvent", DoNotGenerateAcw=true)]
	public class ChatRoomMessageEvent : CN.Jpush.IM.Android.Api.Event.MessageBaseEvent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ChatRoomMessageEvent", typeof (ChatRoomMessageEvent));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ChatRoomMessageEvent (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ChatRoomMessageEvent']/constructor[@name='ChatRoomMessageEvent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;? extends cn.jpush.im.android.api.model.Message&gt;']"
		[Register (".ctor", "(ILjava/lang/String;Ljava/util/List;)V", "")]
		public unsafe ChatRoomMessageEvent (int p0, string? p1, System.Collections.Generic.IList<CN.Jpush.IM.Android.Api.Model.Message?>? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Both converted arguments are local references that the finally block deletes whether
			// or not construction succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<CN.Jpush.IM.Android.Api.Model.Message>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __argv = stackalloc JniArgumentValue [3];
				__argv [0] = new JniArgumentValue (p0);
				__argv [1] = new JniArgumentValue (native_p1);
				__argv [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/util/List;)V", this.GetType (), __argv);
				// The handle is bound before FinishCreateInstance so that the call sees a live
				// peer, and this instance takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/util/List;)V", this, __argv);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p2 reachable until the JNI calls that read its converted list have
				// finished.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_getMessages;
#pragma warning disable 0169
		static Delegate GetGetMessagesHandler ()
		{
			// The delegate is built on the first request and reused on later ones.
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessages);
			return cb_getMessages;
		}

		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ChatRoomMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Messages, so an override in a subclass is honoured, then returns the list to
			// Java as a new local reference.
			return global::Android.Runtime.JavaList<CN.Jpush.IM.Android.Api.Model.Message>.ToLocalJniHandle (__this.Messages);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<CN.Jpush.IM.Android.Api.Model.Message?>? Messages {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ChatRoomMessageEvent']/method[@name='getMessages' and count(parameter)=0]"
			[Register ("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessages.()Ljava/util/List;", this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which then owns it.
					return global::Android.Runtime.JavaList<CN.Jpush.IM.Android.Api.Model.Message>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
