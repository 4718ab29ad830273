/*
 * Wraps a Java event class so that managed code can create it, read its message and type, and ask
 * for sender or target info through callbacks. Every call crosses JNI through the static _members
 * table of its own class. The nested abstract GetTargetInfoCallback lets managed subclasses
 * receive results from Java. GetTargetInfoCallbackInvoker wraps Java callback objects that have no
 * managed subclass, so its abstract four-argument GotResult still has a body that forwards to
 * Java. The nested Type class mirrors a Java enum with three static constants and lookup methods.
 * Each static n_ method is a Java-to-managed entry point, and its Get…Handler method builds the
 * delegate for it once and then returns the cached one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/CommandNotificationEvent", DoNotGenerateAcw=true)]
	public class CommandNotificationEvent : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle that ThresholdClass
		/// reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery the member table used to resolve every method and field ID
		/// in this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give this class's Java handle and managed type, which
		/// the base peer code compares with the instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a new Java object; transfer says
		/// whether this wrapper takes over that reference. GetObject goes through this path when
		/// Java hands back an instance.
		/// </summary>
		protected CommandNotificationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by all instances. The lookups of methods and fields are
		/// keyed by the JNI class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/CommandNotificationEvent", typeof (CommandNotificationEvent));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']/constructor[@name='CommandNotificationEvent' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='cn.jpush.im.android.api.event.CommandNotificationEvent.Type'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(JJLcn/jpush/im/android/api/event/CommandNotificationEvent$Type;Ljava/lang/String;)V", "")]
		public unsafe CommandNotificationEvent (long p0, long p1, global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type p2, string p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists for this wrapper, so a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is made before the try block, so the finally block can always free
			// its local reference, even if construction throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A null p2 is sent as a null Java reference. Otherwise only its raw handle is
				// passed.
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				// The cast to object is needed because the GetType declared below hides
				// object.GetType and returns the Java enum wrapper instead of a System.Type.
				// Passing the runtime type lets a managed subclass get its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJLcn/jpush/im/android/api/event/CommandNotificationEvent$Type;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// this wrapper is already the peer of the new object during that call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJLcn/jpush/im/android/api/event/CommandNotificationEvent$Type;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java string. KeepAlive then stops p2 from being collected
				// before the Java call has used its handle.
				JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetMsg; it stays null until GetGetMsgHandler is first called.
		/// </summary>
		static Delegate cb_getMsg;
#pragma warning disable 0169
		/// <summary>
		/// This is the method named in the Register attribute on Msg. It returns the same cached
		/// delegate on every call after the first.
		/// </summary>
		static Delegate GetGetMsgHandler ()
		{
			if (cb_getMsg == null)
				cb_getMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsg);
			return cb_getMsg;
		}

		/// <summary>
		/// Java calls this for getMsg. It wraps the Java this without taking ownership, reads Msg
		/// (which a managed subclass may override), and returns a new local Java string.
		/// </summary>
		static IntPtr n_GetMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Msg);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls Java getMsg as a virtual method, so any Java override runs. GetString
		/// takes over the returned local reference and releases it.
		/// </summary>
		public virtual unsafe string Msg {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']/method[@name='getMsg' and count(parameter)=0]"
			[Register ("getMsg", "()Ljava/lang/String;", "GetGetMsgHandler")]
			get {
				const string __id = "getMsg.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetSenderUserInfo…; it is created on the first handler
		/// request.
		/// </summary>
		static Delegate cb_getSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the entry point named in GetSenderUserInfo's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler ()
		{
			if (cb_getSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
				cb_getSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
			return cb_getSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for getSenderUserInfo. It wraps both this and the callback
		/// argument without taking ownership, then calls the possibly overridden managed method.
		/// </summary>
		static void n_GetSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetSenderUserInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']/method[@name='getSenderUserInfo' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoCallback']]"
		[Register ("getSenderUserInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetSenderUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
		public virtual unsafe void GetSenderUserInfo (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
		{
			// __id joins the Java method name and its JNI signature; _members uses it to look up
			// the method.
			const string __id = "getSenderUserInfo.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback reachable until the Java call returns, because only
				// its handle was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetTargetInfo…, filled on the first handler request.
		/// </summary>
		static Delegate cb_getTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_;
#pragma warning disable 0169
		/// <summary>
		/// This is the method named in GetTargetInfo's Register attribute. It returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetGetTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_Handler ()
		{
			if (cb_getTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_ == null)
				cb_getTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_);
			return cb_getTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for getTargetInfo. A Java callback object without a managed
		/// subclass is wrapped through GetTargetInfoCallbackInvoker, because the callback class is
		/// abstract.
		/// </summary>
		static void n_GetTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetTargetInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']/method[@name='getTargetInfo' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.event.CommandNotificationEvent.GetTargetInfoCallback']]"
		[Register ("getTargetInfo", "(Lcn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback;)V", "GetGetTargetInfo_Lcn_jpush_im_android_api_event_CommandNotificationEvent_GetTargetInfoCallback_Handler")]
		public virtual unsafe void GetTargetInfo (global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback p0)
		{
			// Same pattern as GetSenderUserInfo, but with the nested callback type in the JNI
			// signature.
			const string __id = "getTargetInfo.(Lcn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// p0 must stay alive until Java has used the handle passed in __args.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetType.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// This is the method named in the Register attribute of the Type-returning GetType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed entry for getType. Here __this.GetType() binds to the Type-returning
		/// method of this class, not to object.GetType.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the enum's Java object, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;", "GetGetTypeHandler")]
		public virtual unsafe global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type GetType ()
		{
			// The returned local reference is taken over by GetObject, which gives back the
			// matching Type wrapper.
			const string __id = "getType.()Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']"
		[Register ("cn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback", DoNotGenerateAcw=true)]
		public abstract class GetTargetInfoCallback : global::CN.Jpush.IM.Api.BasicCallback {
			/// <summary>
			/// Returns the JNI class handle of the callback class, taken from the callback's own
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The callback class keeps its own member table, separate from the outer class's,
			/// because it is a different Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the callback's Java class and managed type for the base peer machinery.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java callback object. GetTargetInfoCallbackInvoker chains to this
			/// constructor.
			/// </summary>
			protected GetTargetInfoCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Created once and keyed by the nested Java class name with its $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback", typeof (GetTargetInfoCallback));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']/constructor[@name='CommandNotificationEvent.GetTargetInfoCallback' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected unsafe GetTargetInfoCallback ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a peer already exists, creating another Java object is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument Java constructor takes no argument array, so null is passed.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']/constructor[@name='CommandNotificationEvent.GetTargetInfoCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register (".ctor", "(Z)V", "")]
			protected unsafe GetTargetInfoCallback (bool p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the no-argument constructor; the boolean is passed through to the
				// Java constructor unchanged.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// As with the outer class, the runtime type is passed so that a managed
					// subclass gets its matching Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for the two-argument gotResult entry point.
			/// </summary>
			static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// This is the method named in GotResult(int, string)'s Register attribute.
			/// </summary>
			static Delegate GetGotResult_ILjava_lang_String_Handler ()
			{
				if (cb_gotResult_ILjava_lang_String_ == null)
					cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
				return cb_gotResult_ILjava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for the two-argument gotResult. The string is read without
			/// taking ownership, because the caller owns that reference.
			/// </summary>
			static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GotResult (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
			public override unsafe void GotResult (int p0, string p1)
			{
				// Overrides the base callback's GotResult and forwards to Java's virtual
				// gotResult. The temporary string is freed in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Caches the delegate for the four-argument gotResult entry point.
			/// </summary>
			static Delegate cb_gotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_;
#pragma warning disable 0169
			/// <summary>
			/// This is the method named in the Register attributes of the abstract GotResult and of
			/// the invoker's override.
			/// </summary>
			static Delegate GetGotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_Handler ()
			{
				if (cb_gotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_ == null)
					cb_gotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_V) n_GotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_);
				return cb_gotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_;
			}

			/// <summary>
			/// Java-to-managed entry for the four-argument gotResult. Each reference argument is
			/// wrapped without taking ownership: p2 as a general Java object and p3 as a Type
			/// wrapper.
			/// </summary>
			static void n_GotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.GetTargetInfoCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type p3 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.GotResult (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']/method[@name='gotResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='cn.jpush.im.android.api.event.CommandNotificationEvent.Type']]"
			[Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Object;Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_Handler")]
			public abstract void GotResult (int p0, string p1, global::Java.Lang.Object p2, global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type p3);
		}

		/// <summary>
		/// Registered under the same Java class name as GetTargetInfoCallback. It supplies a
		/// concrete body for the abstract GotResult when Java passes a callback object that has no
		/// managed subclass.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback", DoNotGenerateAcw=true)]
		internal class GetTargetInfoCallbackInvoker : GetTargetInfoCallback {
			/// <summary>
			/// The only constructor. It wraps an existing handle, so an invoker never creates a new
			/// Java object.
			/// </summary>
			public GetTargetInfoCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns the invoker's own member table, whose managed type is the invoker rather
			/// than the abstract class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Uses the same Java class name as the abstract callback, but is tied to the invoker's
			/// managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/CommandNotificationEvent$GetTargetInfoCallback", typeof (GetTargetInfoCallbackInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.GetTargetInfoCallback']/method[@name='gotResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='cn.jpush.im.android.api.event.CommandNotificationEvent.Type']]"
			[Register ("gotResult", "(ILjava/lang/String;Ljava/lang/Object;Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;)V", "GetGotResult_ILjava_lang_String_Ljava_lang_Object_Lcn_jpush_im_android_api_event_CommandNotificationEvent_Type_Handler")]
			public override unsafe void GotResult (int p0, string p1, global::Java.Lang.Object p2, global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type p3)
			{
				// The string is converted before the try block, so the finally block can always
				// release it.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Null p2 or p3 is sent as a null reference; otherwise its handle is passed.
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					// Calls the Java method as an abstract one, since the managed declaration it
					// overrides has no body.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/lang/Object;Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;)V", this, __args);
				} finally {
					// Frees the temporary string, then keeps p2 and p3 alive until Java has used
					// their handles.
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p2);
					GC.KeepAlive (p3);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/CommandNotificationEvent$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/field[@name='group']"
			[Register ("group")]
			public static global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type Group {
				// Each read fetches the static field again and wraps it. The local reference from
				// GetObjectValue is taken over by GetObject.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("group.Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/field[@name='self']"
			[Register ("self")]
			public static global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type Self {
				// Same lookup as Group, for the self field.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("self.Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/field[@name='single']"
			[Register ("single")]
			public static global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type Single {
				// Same lookup as Group, for the single field.
				get {
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (_members.StaticFields.GetObjectValue ("single.Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the JNI class handle of the enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The enum class has its own member table for its methods and fields.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class and managed type to the base peer machinery.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constructor is internal, so managed callers cannot make new enum values;
			/// instances come only from wrapping Java objects.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Created once and keyed by the enum's nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/CommandNotificationEvent$Type", typeof (Type));

			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					// getValue is called non-virtually, because the sealed enum has no subclasses
					// that could override it.
					const string __id = "getValue.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type Get (int p0)
			{
				// Static lookup by int. It returns whatever wrapper GetObject produces for the
				// reference Java gives back.
				const string __id = "get.(I)Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;";
				// The name string is released in the finally block whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='CommandNotificationEvent.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type[] Values ()
			{
				// values returns a Java array. GetArray takes over that local reference and turns
				// it into a managed Type array.
				const string __id = "values.()[Lcn/jpush/im/android/api/event/CommandNotificationEvent$Type;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.CommandNotificationEvent.Type));
				} finally {
				}
			}
		}
	}
}
