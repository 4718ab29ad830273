/*
 * Wraps an abstract Java event base class that holds an int response code and a string
 * description. A concrete invoker type is included so Java instances can be wrapped even though
 * the managed type is abstract. The protected constructor lets managed subclasses create the Java
 * object, and both getters call the Java methods through the class's peer-member table, with n_
 * callbacks routing Java calls to managed overrides.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageBaseEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageBaseEvent", DoNotGenerateAcw=true)]
	public abstract partial class MessageBaseEvent : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageBaseEvent']/constructor[@name='MessageBaseEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		protected unsafe MessageBaseEvent (int p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a Java string local reference, which is deleted in finally; p0 is passed
			// as a JNI int.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// GetType() gives the actual subclass being built, since this abstract class can
				// never be instantiated as itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for getResponseCode, created on first request.
		/// </summary>
		static Delegate cb_getResponseCode;
#pragma warning disable 0169
		static Delegate GetGetResponseCodeHandler ()
		{
			if (cb_getResponseCode == null)
				cb_getResponseCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResponseCode);
			return cb_getResponseCode;
		}

		/// <summary>
		/// Resolves the wrapper without owning the reference and returns the int from the virtual
		/// ResponseCode.
		/// </summary>
		static int n_GetResponseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.MessageBaseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.MessageBaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageBaseEvent']/method[@name='getResponseCode' and count(parameter)=0]"
		public virtual unsafe int ResponseCode {
			[Register ("getResponseCode", "()I", "GetGetResponseCodeHandler")]
			get {
				const string __id = "getResponseCode.()I";
				try {
					// An int result needs no reference handling.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getResponseDesc;
#pragma warning disable 0169
		static Delegate GetGetResponseDescHandler ()
		{
			if (cb_getResponseDesc == null)
				cb_getResponseDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseDesc);
			return cb_getResponseDesc;
		}

		/// <summary>
		/// Returns the possibly overridden ResponseDesc to Java as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetResponseDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.MessageBaseEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.MessageBaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResponseDesc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageBaseEvent']/method[@name='getResponseDesc' and count(parameter)=0]"
		public virtual unsafe string ResponseDesc {
			[Register ("getResponseDesc", "()Ljava/lang/String;", "GetGetResponseDescHandler")]
			get {
				const string __id = "getResponseDesc.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the Java string and releases the returned local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Peer-member table shared by the constructor, both getters and the class reference; the
		/// invoker below keeps its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageBaseEvent", typeof (MessageBaseEvent));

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

		/// <summary>
		/// Wraps an existing Java object; MessageBaseEventInvoker's constructor passes straight
		/// through to this one.
		/// </summary>
		protected MessageBaseEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='MessageBaseEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/MessageBaseEvent", DoNotGenerateAcw=true)]
	internal partial class MessageBaseEventInvoker : MessageBaseEvent {

		/// <summary>
		/// Concrete constructor the runtime can call to wrap a Java MessageBaseEvent, which it
		/// cannot do with the abstract class.
		/// </summary>
		public MessageBaseEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the same Java class name, but the managed type is the invoker, so ThresholdType
		/// reports MessageBaseEventInvoker; ThresholdClass is inherited unchanged.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/MessageBaseEvent", typeof (MessageBaseEventInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
