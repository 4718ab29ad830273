/*
 * Wraps a Java event object that pairs a conversation with a list of messages, so managed code can
 * create such events and read their values. Reads of Conversation and OfflineMessageList go from
 * C# to Java through _members. The n_ methods and their handler getters carry calls the other way,
 * so a Java call reaches an override in a managed subclass. The constructor builds the Java object
 * in two steps and passes the managed list as a temporary Java list that lives only for the call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace CN.Jpush.IM.Android.Api.Event {
	[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/api/event/OfflineMessageEvent", DoNotGenerateAcw=true)]
	public class OfflineMessageEvent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/OfflineMessageEvent", typeof (OfflineMessageEvent));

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

		/// <summary>
		/// Wraps a Java object that already exists, such as one received from Java, instead of
		/// creating a new one.
		/// </summary>
		protected OfflineMessageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates are built on first use and held in these statics, so one delegate is
		/// reused and is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_getConversation;
		static Delegate cb_getOfflineMessageList;

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", "")]
		public unsafe OfflineMessageEvent (global::CN.Jpush.IM.Android.Api.Model.Conversation p0, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.Message> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime activates this object for an existing Java instance, the handle is
			// already set before this body runs, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The message list becomes a Java list local reference, which is released in finally
			// after the constructor call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.Message>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null conversation reaches Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance allocates the Java object, and GetType() lets a managed
				// subclass get its own Java class. The handle is set before FinishCreateInstance
				// runs the Java constructor, so callbacks made during construction find this
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps both arguments reachable until the JNI calls are done, so
				// finalizers cannot release their Java objects mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Conversation getter's Register attribute names this method, which is how the runtime
		/// finds the callback to register with Java for a managed override.
		/// </summary>
		static Delegate GetGetConversationHandler ()
		{
			if (cb_getConversation == null)
				cb_getConversation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversation);
			return cb_getConversation;
		}

		static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so DoNotTransfer leaves that reference alone. The
			// result goes back to Java as a new local reference.
			global::CN.Jpush.IM.Android.Api.Event.OfflineMessageEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.OfflineMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Conversation);
		}

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation Conversation {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='OfflineMessageEvent']/method[@name='getConversation' and count(parameter)=0]"
			[Register ("getConversation", "()Lcn/jpush/im/android/api/model/Conversation;", "GetGetConversationHandler")]
			get {
				const string __id = "getConversation.()Lcn/jpush/im/android/api/model/Conversation;";
				try {
					// The call is virtual for a plain instance and nonvirtual against this Java
					// class for a managed subclass. This keeps an override that calls base from
					// looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Conversation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetOfflineMessageListHandler ()
		{
			if (cb_getOfflineMessageList == null)
				cb_getOfflineMessageList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfflineMessageList);
			return cb_getOfflineMessageList;
		}

		static IntPtr n_GetOfflineMessageList (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.OfflineMessageEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.OfflineMessageEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned into a Java list local reference for the Java caller.
			return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.Message>.ToLocalJniHandle (__this.OfflineMessageList);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.Message> OfflineMessageList {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='OfflineMessageEvent']/method[@name='getOfflineMessageList' and count(parameter)=0]"
			[Register ("getOfflineMessageList", "()Ljava/util/List;", "GetGetOfflineMessageListHandler")]
			get {
				const string __id = "getOfflineMessageList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle presents the returned Java list as an IList<Message> and takes
					// over the local reference.
					return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.Message>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
