/*
 * Exposes the Java ContactNotifyEvent class, its Builder and its Type enum to .NET through JNI.
 * Each of the three classes keeps one static peer-members table that caches its Java class and
 * member IDs. Every property and method looks up a Java member by a "name.signature" string, calls
 * it, and wraps the returned local reference as a managed peer or string. When Java calls
 * getReason or getType on an object whose managed class overrides them, the registered handler
 * delegates route the call through n_GetReason and n_GetType to the managed member. Constructors
 * create the Java object only when no handle is attached yet.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent']"
[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/ContactNotifyEvent", DoNotGenerateAcw=true)]
public class ContactNotifyEvent : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent {

	/// <summary>
	/// One table per binding class. It resolves the Java class by its JNI name and caches the
	/// method and field IDs that the "name.signature" strings below look up, so repeat calls reuse
	/// them.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ContactNotifyEvent", typeof (ContactNotifyEvent));

	/// <summary>
	/// Hides the base class_ref, so asking this type for its Java class gives ContactNotifyEvent's
	/// class, not BaseNotificationEvent's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Overridden so the inherited Java.Lang.Object machinery resolves members against this class's
	/// table rather than the base class's table.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark this binding class as the point in the hierarchy that
	/// the runtime compares with an instance's real type when it chooses between virtual and
	/// non-virtual Java dispatch.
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
	/// The runtime uses this constructor to wrap a Java object that already exists; transfer says
	/// whether the wrapper takes over the JNI reference.
	/// </summary>
	protected ContactNotifyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent']/constructor[@name='ContactNotifyEvent' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe ContactNotifyEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already attached means the Java object exists, so this constructor must
		// not create a second one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// This must be base.GetType(). In this class an unqualified GetType() binds to the
			// Java getType wrapper below, which would call into a Java object that does not exist
			// yet. Passing the runtime type lets a managed subclass get its own Java class
			// instantiated.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", base.GetType (), null);
			// SetHandle takes over the local reference and ties this managed object to it before
			// FinishCreateInstance runs the Java constructor. That way, callbacks made during the
			// constructor can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Marshaling delegate for getReason, built on the first request and reused after that.
	/// </summary>
	static Delegate cb_getReason;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on Reason. The runtime asks for it when it registers natives
	/// for a managed subclass, so Java calls to getReason can reach a managed override.
	/// </summary>
	static Delegate GetGetReasonHandler ()
	{
		if (cb_getReason == null)
			cb_getReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReason);
		return cb_getReason;
	}

	/// <summary>
	/// Entry point from Java. It finds the existing managed peer for native__this without taking
	/// over that reference. It then reads the virtual Reason, so an override wins, and returns the
	/// text as a new Java string local reference.
	/// </summary>
	static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
	{
		CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.Reason);
	}
#pragma warning restore 0169

	public virtual unsafe string Reason {
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent']/method[@name='getReason' and count(parameter)=0]"
		[Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
		get {
			// A virtual Java call, so a Java subclass's getReason is the one that runs; the result
			// arrives as a local reference.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null);
			// Converts the Java string to a .NET string; TransferLocalRef releases the local
			// reference afterwards.
			return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same lazy caching as cb_getReason, here for the getType handler.
	/// </summary>
	static Delegate cb_getType;
#pragma warning disable 0169
	static Delegate GetGetTypeHandler ()
	{
		if (cb_getType == null)
			cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
		return cb_getType;
	}

	static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
	{
		CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Since __this is typed as ContactNotifyEvent, GetType() binds to the parameterless
		// Java-enum wrapper below, not to object.GetType(). The handler therefore returns the
		// event's Type constant as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.GetType ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent']/method[@name='getType' and count(parameter)=0]"
	[Register ("getType", "()Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;", "GetGetTypeHandler")]
	public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type GetType ()
	{
		const string __id = "getType.()Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;";
		try {
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned enum constant as a managed Type peer through Type's (IntPtr,
			// JniHandleOwnership) constructor and gives up the local reference.
			return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Builder']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/ContactNotifyEvent$Builder", DoNotGenerateAcw=true)]
	public class Builder : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder {

		/// <summary>
		/// The builder has its own table, keyed by the $Builder JNI name. Inside this nested class
		/// it shadows the outer _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ContactNotifyEvent$Builder", typeof (Builder));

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

		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Builder']/constructor[@name='ContactNotifyEvent.Builder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard and two-step creation as the outer constructor, here for the Java
			// Builder's no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/ContactNotifyEvent$Type", DoNotGenerateAcw=true)]
	public sealed class Type : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/field[@name='contact_deleted']"
		[Register ("contact_deleted")]
		public static global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type ContactDeleted {
			// Each read fetches the Java static field again through JNI and wraps it. No value is
			// cached on the managed side. The other constants below work the same way.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (_members.StaticFields.GetObjectValue ("contact_deleted.Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/field[@name='contact_updated_by_dev_api']"
		[Register ("contact_updated_by_dev_api")]
		public static global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type ContactUpdatedByDevApi {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (_members.StaticFields.GetObjectValue ("contact_updated_by_dev_api.Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/field[@name='invite_accepted']"
		[Register ("invite_accepted")]
		public static global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type InviteAccepted {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (_members.StaticFields.GetObjectValue ("invite_accepted.Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/field[@name='invite_declined']"
		[Register ("invite_declined")]
		public static global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type InviteDeclined {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (_members.StaticFields.GetObjectValue ("invite_declined.Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/field[@name='invite_received']"
		[Register ("invite_received")]
		public static global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type InviteReceived {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (_members.StaticFields.GetObjectValue ("invite_received.Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field is declared after the constant properties, but static field initialisers run
		/// before any static field is first read. The properties above can therefore rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/ContactNotifyEvent$Type", typeof (Type));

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
		/// There is no public constructor. Type instances only wrap Java constants obtained through
		/// the properties, ValueOf or Values.
		/// </summary>
		internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type ValueOf (string p0)
		{
			// Creates a Java string local reference from p0. The finally block deletes it whether
			// or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact constant name, for example
				// "invite_received", and throws IllegalArgumentException for any other name.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;", __args);
				return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='ContactNotifyEvent.Type']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type[] Values ()
		{
			try {
				// values() returns a fresh Java array in declaration order. GetArray copies it
				// into a managed Type[] and frees the local reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/event/ContactNotifyEvent$Type;", null);
				return (global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.ContactNotifyEvent.Type));
			} finally {
			}
		}
	}
}
}
