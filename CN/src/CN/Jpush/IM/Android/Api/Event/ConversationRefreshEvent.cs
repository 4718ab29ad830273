/*
 * Binds the Java ConversationRefreshEvent class and its nested Reason enum for .NET through JNI.
 * An event pairs a Conversation with the Reason it was refreshed. The constructor hands both Java
 * handles to the Java constructor, and the Conversation property and GetReason call the Java
 * getters and wrap the results as managed peers. Both getters are registered with handler
 * delegates, so Java callers reach managed overrides through n_GetConversation and n_GetReason.
 * Reason exposes three Java constants plus ValueOf and Values, all read through its own static
 * peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent']"
[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/ConversationRefreshEvent", DoNotGenerateAcw=true)]
public class ConversationRefreshEvent : global::Java.Lang.Object {

	/// <summary>
	/// Caches the Java class and the member IDs looked up below by their "name.signature" strings.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ConversationRefreshEvent", typeof (ConversationRefreshEvent));

	/// <summary>
	/// Hides the inherited class_ref so it reports this event's Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Marks this class as the threshold that the runtime compares with an instance's real type
	/// when it picks virtual or non-virtual Java dispatch.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer decides whether this wrapper owns the
	/// reference.
	/// </summary>
	protected ConversationRefreshEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent']/constructor[@name='ConversationRefreshEvent' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Conversation'] and parameter[2][@type='cn.jpush.im.android.api.event.ConversationRefreshEvent.Reason']]"
	[Register (".ctor", "(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;)V", "")]
	public unsafe ConversationRefreshEvent (global::CN.Jpush.IM.Android.Api.Model.Conversation p0, global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already attached, the Java object exists and must not be created again.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is passed as a zero handle, which JNI treats as Java null.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing the runtime type means a managed subclass gets its own Java class
			// instantiated rather than this one.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;)V", GetType (), __args);
			// Binds the new handle to this peer before FinishCreateInstance runs the Java
			// constructor, so callbacks during that constructor find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/android/api/model/Conversation;Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;)V", this, __args);
		} finally {
			// The handles above were copied out as raw IntPtr values, which the GC does not track.
			// KeepAlive keeps both wrappers, and so their Java references, alive until the Java
			// constructor has returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Delegate for getConversation, created on first request and then reused.
	/// </summary>
	static Delegate cb_getConversation;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Conversation, so native registration for a managed
	/// subclass can route Java getConversation calls to an override.
	/// </summary>
	static Delegate GetGetConversationHandler ()
	{
		if (cb_getConversation == null)
			cb_getConversation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversation);
		return cb_getConversation;
	}

	/// <summary>
	/// Finds the managed peer without owning the reference, reads the virtual Conversation so an
	/// override is used, and returns it to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetConversation (IntPtr jnienv, IntPtr native__this)
	{
		CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Conversation);
	}
#pragma warning restore 0169

	public virtual unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation Conversation {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent']/method[@name='getConversation' and count(parameter)=0]"
		[Register ("getConversation", "()Lcn/jpush/im/android/api/model/Conversation;", "GetGetConversationHandler")]
		get {
			const string __id = "getConversation.()Lcn/jpush/im/android/api/model/Conversation;";
			try {
				// A virtual Java call: a Java subclass's getConversation is the one that runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a managed Conversation peer and releases
				// the local reference.
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Conversation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate for getReason, cached the same way as cb_getConversation.
	/// </summary>
	static Delegate cb_getReason;
#pragma warning disable 0169
	static Delegate GetGetReasonHandler ()
	{
		if (cb_getReason == null)
			cb_getReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReason);
		return cb_getReason;
	}

	static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
	{
		CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual GetReason, so a managed override decides which Reason Java sees.
		return JNIEnv.ToLocalJniHandle (__this.GetReason ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent']/method[@name='getReason' and count(parameter)=0]"
	[Register ("getReason", "()Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;", "GetGetReasonHandler")]
	public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason GetReason ()
	{
		const string __id = "getReason.()Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;";
		try {
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Maps the returned enum constant to a managed Reason peer and gives up the local
			// reference.
			return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/ConversationRefreshEvent$Reason", DoNotGenerateAcw=true)]
	public sealed class Reason : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']/field[@name='CONVERSATION_INFO_UPDATED']"
		[Register ("CONVERSATION_INFO_UPDATED")]
		public static global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason ConversationInfoUpdated {
			get {
				// Every read goes back to the Java static field through JNI; the managed side
				// keeps no copy. The other two constants work the same way.
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason> (_members.StaticFields.GetObjectValue ("CONVERSATION_INFO_UPDATED.Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']/field[@name='MSG_ROAMING_COMPLETE']"
		[Register ("MSG_ROAMING_COMPLETE")]
		public static global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason MsgRoamingComplete {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason> (_members.StaticFields.GetObjectValue ("MSG_ROAMING_COMPLETE.Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']/field[@name='UNREAD_CNT_UPDATED']"
		[Register ("UNREAD_CNT_UPDATED")]
		public static global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason UnreadCntUpdated {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason> (_members.StaticFields.GetObjectValue ("UNREAD_CNT_UPDATED.Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field initialisers run before the first static field read, so the constant
		/// properties above can use this table even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ConversationRefreshEvent$Reason", typeof (Reason));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal: Reason instances only wrap Java constants returned by the properties, ValueOf
		/// or Values.
		/// </summary>
		internal Reason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason ValueOf (string p0)
		{
			// The Java string made from p0 is deleted in the finally block, even if valueOf
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Only an exact constant name, such as "MSG_ROAMING_COMPLETE", is matched; Java's
				// enum valueOf throws IllegalArgumentException for any other name.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;", __args);
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ConversationRefreshEvent.Reason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason[] Values ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/event/ConversationRefreshEvent$Reason;", null);
				// Copies the fresh Java array from values() into a managed Reason[] in declaration
				// order and frees the local reference.
				return (global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.ConversationRefreshEvent.Reason));
			} finally {
			}
		}
	}
}
}
