/*
 * Wraps a Java Conversation object and reads its state through instance calls. These return the
 * latest message, the target (typed only as java.lang.Object), the title, the conversation type
 * and the unread count. GetMessage fetches one message by an int argument, and
 * GetMessagesFromNewest fetches a list of messages. Each getter makes a new JNI call on every read
 * and wraps the returned local reference, so nothing is cached in the managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='Conversation']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/model/Conversation", DoNotGenerateAcw=true)]
	public class Conversation : global::Java.Lang.Object {
		/// <summary>
		/// Per-class member table. Together with ThresholdClass and ThresholdType below, it lets
		/// calls from a managed subclass reach the Java implementation non-virtually.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/model/Conversation", typeof (Conversation));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Conversation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Message LatestMessage {
			[Register ("getLatestMessage", "()Lcn/jpush/im/android/api/model/Message;", "")]
			get {
				const string __id = "getLatestMessage.()Lcn/jpush/im/android/api/model/Message;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject owns the returned local reference and yields the Message wrapper
					// for it.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Object TargetInfo {
			[Register ("getTargetInfo", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getTargetInfo.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java getter returns java.lang.Object, so the result is typed only as
					// Java.Lang.Object; callers convert it to a concrete type themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString releases the Java string reference after producing the managed
					// string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::CN.Jpush.IM.Android.Api.Enums.ConversationType Type {
			[Register ("getType", "()Lcn/jpush/im/android/api/enums/ConversationType;", "")]
			get {
				const string __id = "getType.()Lcn/jpush/im/android/api/enums/ConversationType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// ConversationType comes back as a wrapped Java object, not a C# enum value,
					// so it is obtained through GetObject like any other reference.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ConversationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe int UnReadMsgCnt {
			[Register ("getUnReadMsgCnt", "()I", "")]
			get {
				const string __id = "getUnReadMsgCnt.()I";
				try {
					// An int read on each call; nothing is stored in the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("getMessage", "(I)Lcn/jpush/im/android/api/model/Message;", "")]
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Message GetMessage (int p0)
		{
			const string __id = "getMessage.(I)Lcn/jpush/im/android/api/model/Message;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes to Java unchanged. No range check is made on the managed side, so
				// out-of-range values are left for Java to handle.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("getMessagesFromNewest", "(II)Ljava/util/List;", "")]
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.Message> GetMessagesFromNewest (int p0, int p1)
		{
			const string __id = "getMessagesFromNewest.(II)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Both ints are passed in the order the (II) signature requires, and the resulting
				// java.util.List is wrapped as an IList of Message.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.Message>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
