/*
 * Wraps a Java group-approval event object so managed code can read its count, group id, reason
 * and type, and call its accept, refuse and user-info methods through JNI. Every member looks up
 * its Java method by a "name.signature" string in the shared static _members table and converts
 * its arguments to JNI values. Overridable members also name a connector in their Register
 * attribute, which lazily builds a delegate around a static n_ method so that a Java call on a
 * managed subclass reaches the managed override. String arguments become JNI local references that
 * are deleted in finally blocks, and GC.KeepAlive keeps callback wrappers reachable until each
 * Java call returns. The nested Builder and Type classes follow the same pattern with their own
 * member tables.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupApprovalEvent", DoNotGenerateAcw=true)]
	public class GroupApprovalEvent : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent {
		/// <summary>
		/// Caches JNI class and member lookups for the Java class named here. Every call in this
		/// class goes through it, so each "name.signature" key must match the Java declaration
		/// exactly, or the lookup fails at run time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovalEvent", typeof (GroupApprovalEvent));

		/// <summary>
		/// This is the raw JNI class handle; `new` hides the base class's member, so code that
		/// names this type gets the GroupApprovalEvent class rather than BaseNotificationEvent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the inherited invocation helpers resolve members
		/// against GroupApprovalEvent instead of the parent Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the runtime the Java class and the managed type
		/// this binding stands for, so it can compare them with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer says whether this
		/// wrapper takes over the passed reference. GetObject calls use this path when a Java event
		/// reaches managed code.
		/// </summary>
		protected GroupApprovalEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/constructor[@name='GroupApprovalEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GroupApprovalEvent ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or activation path may already have attached a Java peer; creating a
			// second Java object here would leave one of the two without a wrapper, so this
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// created. The cast to object is needed because this class hides GetType with a
				// Java-bound method that returns an enum, not a System.Type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound to this wrapper before FinishCreateInstance runs the Java
				// constructor. TransferLocalRef hands the local reference to the wrapper, so it is
				// not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// These are cached native-callback delegates, one per overridable Java method. Each stays
		/// null until its connector is first asked for it and is then reused for the rest of the
		/// process.
		/// </summary>
		static Delegate cb_getApprovalUserCount;
		static Delegate cb_getGid;
		static Delegate cb_getReason;
		static Delegate cb_acceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
		static Delegate cb_getApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
		static Delegate cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
		static Delegate cb_getType;
		static Delegate cb_refuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getApprovalUserCount' and count(parameter)=0]"
		public virtual unsafe int ApprovalUserCount {
			[Register ("getApprovalUserCount", "()I", "GetGetApprovalUserCountHandler")]
			get {
				try {
					// Calls the Java method virtually, so an override in a Java subclass is
					// honoured; the Java int ("I") comes back as an Int32 with no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getApprovalUserCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The runtime calls this connector, named in the Register attribute, when it registers
		/// natives for a managed subclass that overrides ApprovalUserCount. The null check builds
		/// the delegate on first use only.
		/// </summary>
		static Delegate GetGetApprovalUserCountHandler ()
		{
			if (cb_getApprovalUserCount == null)
				cb_getApprovalUserCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetApprovalUserCount);
			return cb_getApprovalUserCount;
		}

		/// <summary>
		/// Java calls this with the JNI environment and its own `this`. GetObject with
		/// DoNotTransfer finds the managed peer without taking ownership of the caller's reference,
		/// and the virtual property then dispatches to the managed override.
		/// </summary>
		static int n_GetApprovalUserCount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApprovalUserCount;
		}

		// This method overrides a base class property
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getGid' and count(parameter)=0]"
		protected override unsafe long Gid {
			[Register ("getGid", "()J", "GetGetGidHandler")]
			get {
				try {
					// Overrides the base class's protected property; the Java long ("J") maps
					// straight to Int64.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getGid.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetGidHandler ()
		{
			if (cb_getGid == null)
				cb_getGid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetGid);
			return cb_getGid;
		}

		static long n_GetGid (IntPtr jnienv, IntPtr native__this)
		{
			// The same peer lookup as the other native entry points; the returned long goes back
			// to Java unchanged.
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getReason' and count(parameter)=0]"
		public virtual unsafe string Reason {
			[Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
			get {
				try {
					// The Java method returns a local reference to a Java string; GetString with
					// TransferLocalRef converts it to a managed string and releases that
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetReasonHandler ()
		{
			if (cb_getReason == null)
				cb_getReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
			return cb_getReason;
		}

		static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string as a local reference and returns it to Java as
			// the method result, where the JVM frees it when the native frame returns.
			return JNIEnv.NewString (__this.Reason);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='acceptGroupApproval' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
		[Register ("acceptGroupApproval", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetAcceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
		public virtual unsafe void AcceptGroupApproval (string p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2)
		{
			// Both Java strings are created before the try and deleted in finally, so a Java
			// exception thrown by the call still frees them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null callback is passed to Java as a null reference (IntPtr.Zero) instead of
				// being dereferenced.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("acceptGroupApproval.(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the callback wrapper reachable until the Java call has returned, so its
				// finalizer cannot release the underlying reference while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		static Delegate GetAcceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler ()
		{
			// The null check builds the delegate for this five-argument native entry point
			// (environment, this, two strings, callback) on first use only.
			if (cb_acceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
				cb_acceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_);
			return cb_acceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
		}

		/// <summary>
		/// Converts each raw handle without taking ownership, turning the strings into managed
		/// strings and the callback into its managed wrapper, then calls the virtual method so a
		/// managed override receives managed values.
		/// </summary>
		static void n_AcceptGroupApproval_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Api.BasicCallback p2 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Api.BasicCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AcceptGroupApproval (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='acceptGroupApprovalInBatch' and count(parameter)=3 and parameter[1][@type='java.util.Collection&lt;? extends cn.jpush.im.android.api.event.GroupApprovalEvent&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
		[Register ("acceptGroupApprovalInBatch", "(Ljava/util/Collection;ZLcn/jpush/im/api/BasicCallback;)V", "")]
		public static unsafe void AcceptGroupApprovalInBatch (System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> p0, bool p1, global::CN.Jpush.IM.Api.BasicCallback p2)
		{
			// Converts the managed collection of events into a local reference to a Java
			// collection, which is deleted in finally after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The bool is passed as a Java boolean, matching the "Z" in the signature.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				// This is a static Java method invoked on the class, not on an instance. Its
				// Register attribute names no connector, so managed code cannot override it.
				_members.StaticMethods.InvokeVoidMethod ("acceptGroupApprovalInBatch.(Ljava/util/Collection;ZLcn/jpush/im/api/BasicCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both the managed collection and the callback stay reachable until the Java call
				// returns, so neither wrapper is finalized during it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getApprovalUserInfoList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoListCallback']]"
		[Register ("getApprovalUserInfoList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
		public virtual unsafe void GetApprovalUserInfoList (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java method returns void, so any result can only come back through the
				// callback p0; null is passed as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getApprovalUserInfoList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", this, __args);
			} finally {
				// Holds the callback wrapper alive across the JNI call, just as the accept and
				// refuse methods do.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler ()
		{
			// The null check builds the delegate for the three-argument native entry point on
			// first use only.
			if (cb_getApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
				cb_getApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
			return cb_getApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
		}

		static void n_GetApprovalUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java callback handle to its managed wrapper without taking ownership before
			// dispatching to the virtual method.
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetApprovalUserInfoList (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getFromUserInfo' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoCallback']]"
		[Register ("getFromUserInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
		public virtual unsafe void GetFromUserInfo (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// This works like GetApprovalUserInfoList except for the callback type; the Java
				// method again returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getFromUserInfo.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler ()
		{
			// The null check builds the delegate for the three-argument native entry point on
			// first use only.
			if (cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
				cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
			return cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
		}

		static void n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java callback handle to its managed wrapper without taking ownership before
			// dispatching to the virtual method.
			global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromUserInfo (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", "GetGetTypeHandler")]
		public new virtual unsafe global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type GetType ()
		{
			// This method hides object.GetType for callers that use this static type and returns
			// the Java enum instead. Code that needs the CLR type must cast to object first.
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", this, null);
				// GetObject with TransferLocalRef maps the returned Java enum to its managed Type
				// wrapper and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			// The null check builds the delegate for the getType native entry point on first use
			// only.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the enum object returned by the
			// managed GetType.
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent']/method[@name='refuseGroupApproval' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='cn.jpush.im.api.BasicCallback']]"
		[Register ("refuseGroupApproval", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetRefuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
		public virtual unsafe void RefuseGroupApproval (string p0, string p1, string p2, global::CN.Jpush.IM.Api.BasicCallback p3)
		{
			// Three Java strings are created here and all three are deleted in finally, whether or
			// not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null callback is passed to Java as a null reference (IntPtr.Zero) rather than
				// being dereferenced.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refuseGroupApproval.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the callback wrapper reachable until the Java call has returned.
				GC.KeepAlive (p3);
			}
		}

		static Delegate GetRefuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler ()
		{
			// The null check builds the delegate for the six-argument native entry point
			// (environment, this, three strings, callback) on first use only.
			if (cb_refuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
				cb_refuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RefuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_);
			return cb_refuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
		}

		static void n_RefuseGroupApproval_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CN.Jpush.IM.Api.BasicCallback p3 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Api.BasicCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method with managed strings and the callback wrapper
			// recovered above, so a managed override receives managed values.
			__this.RefuseGroupApproval (p0, p1, p2, p3);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Builder']"
		[Register ("cn/jpush/im/android/api/event/GroupApprovalEvent$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::CN.Jpush.IM.Android.Api.Event.BaseNotificationEvent.Builder {
			/// <summary>
			/// Builder keeps its own member table, so members looked up through it resolve against
			/// the nested Java class GroupApprovalEvent$Builder, not the event class.
			/// </summary>
			static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovalEvent$Builder", typeof (Builder));

			/// <summary>
			/// `new` hides the base Builder's class handle with this nested class's handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this table makes inherited invocation helpers resolve against
			/// GroupApprovalEvent$Builder.
			/// </summary>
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
			/// Wraps an existing Java Builder handle; transfer controls ownership of the passed
			/// reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Builder']/constructor[@name='GroupApprovalEvent.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This returns early when a Java peer is already attached, as in the event
				// constructor, so a second Java object is never created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The runtime type is passed so that a managed subclass of Builder gets its
					// own Java counterpart created.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Type']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupApprovalEvent$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Type']/field[@name='apply_join_group']"
			[Register ("apply_join_group")]
			public static global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type ApplyJoinGroup {
				// Each read fetches the static Java field anew and maps it to its managed wrapper;
				// nothing is cached in this property, so every access costs a JNI field lookup.
				get { return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type> (_members.StaticFields.GetObjectValue ("apply_join_group.Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Type']/field[@name='invited_into_group']"
			[Register ("invited_into_group")]
			public static global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type InvitedIntoGroup {
				// Read the same way as ApplyJoinGroup, with a fresh JNI field lookup on each
				// access.
				get { return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type> (_members.StaticFields.GetObjectValue ("invited_into_group.Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// This is declared after the properties that use it; text order does not matter,
			/// because static field initializers run before any static member of this class reads
			/// the field.
			/// </summary>
			static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/event/GroupApprovalEvent$Type", typeof (Type));

			internal new static IntPtr class_ref {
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
			/// The constructor is internal, so Type instances come only from Java objects through
			/// GetObject; managed code cannot create new enum values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type ValueOf (string p0)
			{
				// The name is passed to Java as a local string and deleted in finally. A name that
				// matches no constant makes Java's Enum.valueOf throw, which reaches managed code
				// as a Java exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// This is a static call on the enum class, so no instance is needed.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupApprovalEvent$Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", "")]
			public static unsafe global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcn/jpush/im/android/api/event/GroupApprovalEvent$Type;", null);
					// GetArray copies the Java array into a new managed array of Type wrappers and
					// releases the local array reference, so changing the returned array does not
					// affect Java.
					return (global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Event.GroupApprovalEvent.Type));
				} finally {
				}
			}

		}
	}
}
