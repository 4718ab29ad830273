/*
 * Wraps a Java event object that carries a long value (GroupID) and a list of nested change
 * entries, along with the nested entry class, so .NET code can build, read and override them
 * through JNI. Construction turns the managed arguments into Java references, creates the Java
 * object in two steps and binds its handle to the managed wrapper. Each getter invokes the
 * matching Java method by its name-and-signature key through the class's static peer-member table.
 * The n_ callbacks send calls that arrive from Java back into managed overrides. The outer and
 * nested classes each keep their own peer-member table, keyed by their own Java class name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Event {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupMemNicknameChangedEvent", DoNotGenerateAcw=true)]
	public partial class GroupMemNicknameChangedEvent : global::Java.Lang.Object {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/constructor[@name='GroupMemNicknameChangedEvent' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;cn.jpush.im.android.api.event.GroupMemNicknameChangedEvent.ChangeEntity&gt;']]"
		[Register (".ctor", "(JLjava/util/List;)V", "")]
		public unsafe GroupMemNicknameChangedEvent (long p0, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero handle here means a Java peer is
			// already attached to this instance; returning avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list to a Java list and yields a local reference to it; the
			// finally block releases that reference, so it does not leak whether construction
			// succeeds or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity>.ToLocalJniHandle (p1);
			try {
				// The arguments live on the stack and are positional: p0 as a JNI long, then the
				// list reference, matching the (JLjava/util/List;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Creation is split in two: StartCreateInstance obtains the Java object for the
				// actual managed type, SetHandle binds it to this wrapper and takes over the local
				// reference, and only then does FinishCreateInstance complete construction on the
				// Java side.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until the JNI calls that used its converted form have
				// returned, so it cannot be collected part way through construction.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the getChangeEntities callback; it stays null until
		/// GetGetChangeEntitiesHandler first runs and is reused on every later request.
		/// </summary>
		static Delegate cb_getChangeEntities;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetChangeEntities in a delegate the runtime can register with Java, so a
		/// Java call to getChangeEntities on a managed subclass reaches the managed override.
		/// </summary>
		static Delegate GetGetChangeEntitiesHandler ()
		{
			if (cb_getChangeEntities == null)
				cb_getChangeEntities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChangeEntities);
			return cb_getChangeEntities;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed wrapper for native__this
		/// without taking ownership of that reference and reads the virtual ChangeEntities
		/// property, so an override runs. It then converts the result to a new local Java list
		/// reference and returns it to the caller.
		/// </summary>
		static IntPtr n_GetChangeEntities (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity>.ToLocalJniHandle (__this.ChangeEntities);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/method[@name='getChangeEntities' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> ChangeEntities {
			// This attribute, not the property name, ties the getter to Java's getChangeEntities
			// and its ()Ljava/util/List; signature; its third argument names the handler that
			// supplies the callback.
			[Register ("getChangeEntities", "()Ljava/util/List;", "GetGetChangeEntitiesHandler")]
			get {
				const string __id = "getChangeEntities.()Ljava/util/List;";
				try {
					// Calls the Java getter virtually using the name-plus-signature key;
					// FromJniHandle with TransferLocalRef takes ownership of the returned local
					// reference, so it is released after wrapping.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getGroupID, filled lazily by GetGetGroupIDHandler.
		/// </summary>
		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetGroupID);
			return cb_getGroupID;
		}

		/// <summary>
		/// Returns the long from the virtual GroupID property directly; unlike n_GetChangeEntities,
		/// a primitive needs no reference conversion.
		/// </summary>
		static long n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/method[@name='getGroupID' and count(parameter)=0]"
		public virtual unsafe long GroupID {
			[Register ("getGroupID", "()J", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()J";
				try {
					// A JNI long comes back as a plain 64-bit value, so there is no handle to own
					// or release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/event/GroupMemNicknameChangedEvent$ChangeEntity", DoNotGenerateAcw=true)]
		public partial class ChangeEntity : global::Java.Lang.Object {


			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']/constructor[@name='GroupMemNicknameChangedEvent.ChangeEntity' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;java.lang.Long&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
			[Register (".ctor", "(JLjava/util/List;Ljava/lang/String;J)V", "")]
			public unsafe ChangeEntity (long p0, global::System.Collections.Generic.IList<global::Java.Lang.Long> p1, string p2, long p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: if a Java peer is already attached, no new
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// Two local references are created here, a list for p1 and a Java string for p2;
				// the finally block deletes both once construction has finished or failed.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Four positional slots match (JLjava/util/List;Ljava/lang/String;J)V: a long,
					// the list reference, the string reference and a long.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue (p3);
					// Uses the same two-step creation as the outer class, but against this nested
					// class's own peer-member table, whose Java name ends in $ChangeEntity.
					var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/List;Ljava/lang/String;J)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/List;Ljava/lang/String;J)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					// Only p1 gets KeepAlive; p2 is a .NET string that was turned into a new Java
					// string above.
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Cached delegate for getCtime, created on first use by GetGetCtimeHandler.
			/// </summary>
			static Delegate cb_getCtime;
#pragma warning disable 0169
			static Delegate GetGetCtimeHandler ()
			{
				if (cb_getCtime == null)
					cb_getCtime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCtime);
				return cb_getCtime;
			}

			/// <summary>
			/// Java-to-managed path for getCtime: resolves the wrapper without owning the reference
			/// and returns the virtual Ctime value unchanged.
			/// </summary>
			static long n_GetCtime (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Ctime;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']/method[@name='getCtime' and count(parameter)=0]"
			public virtual unsafe long Ctime {
				[Register ("getCtime", "()J", "GetGetCtimeHandler")]
				get {
					const string __id = "getCtime.()J";
					try {
						// Makes a virtual Java call by key; the long result needs no reference
						// handling.
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for getNickname, built lazily like the others.
			/// </summary>
			static Delegate cb_getNickname;
#pragma warning disable 0169
			static Delegate GetGetNicknameHandler ()
			{
				if (cb_getNickname == null)
					cb_getNickname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickname);
				return cb_getNickname;
			}

			/// <summary>
			/// Resolves the managed wrapper, reads the possibly overridden Nickname and returns it
			/// to Java as a new Java string local reference.
			/// </summary>
			static IntPtr n_GetNickname (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Nickname);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']/method[@name='getNickname' and count(parameter)=0]"
			public virtual unsafe string Nickname {
				[Register ("getNickname", "()Ljava/lang/String;", "GetGetNicknameHandler")]
				get {
					const string __id = "getNickname.()Ljava/lang/String;";
					try {
						// GetString builds a .NET string from the returned Java string and,
						// through TransferLocalRef, releases that local reference.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for the getFromUserInfo callback, which takes a GetUserInfoCallback
			/// and returns nothing.
			/// </summary>
			static Delegate cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
#pragma warning disable 0169
			static Delegate GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler ()
			{
				if (cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ == null)
					cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_);
				return cb_getFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_;
			}

			/// <summary>
			/// Resolves both the wrapper and the callback argument from their JNI references
			/// without taking ownership of either. It then forwards to the virtual GetFromUserInfo,
			/// so a managed override receives the call.
			/// </summary>
			static void n_GetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetFromUserInfo (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']/method[@name='getFromUserInfo' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoCallback']]"
			[Register ("getFromUserInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetFromUserInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
			public virtual unsafe void GetFromUserInfo (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
			{
				const string __id = "getFromUserInfo.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null callback reaches Java as a zero handle. A non-null one must be a
					// Java.Lang.Object, because the cast used to read its Handle throws otherwise.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the callback reachable until the Java call has returned, since only
					// its raw handle was passed.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for getToUserInfoList, built lazily like the others.
			/// </summary>
			static Delegate cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
#pragma warning disable 0169
			static Delegate GetGetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler ()
			{
				if (cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ == null)
					cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_);
				return cb_getToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_;
			}

			/// <summary>
			/// Follows the same pattern as n_GetFromUserInfo, but resolves the argument as a
			/// GetUserInfoListCallback and hands it to the virtual GetToUserInfoList.
			/// </summary>
			static void n_GetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Event.GroupMemNicknameChangedEvent.ChangeEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0 = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetToUserInfoList (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.event']/class[@name='GroupMemNicknameChangedEvent']/class[@name='ChangeEntity']/method[@name='getToUserInfoList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetUserInfoListCallback']]"
			[Register ("getToUserInfoList", "(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V", "GetGetToUserInfoList_Lcn_jpush_im_android_api_callback_GetUserInfoListCallback_Handler")]
			public virtual unsafe void GetToUserInfoList (global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p0)
			{
				const string __id = "getToUserInfoList.(Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, as in GetFromUserInfo.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Peer-member table for the nested Java class; every instance call and constructor in
			/// ChangeEntity looks up its JNI member through this field, using the
			/// name-and-signature keys above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupMemNicknameChangedEvent$ChangeEntity", typeof (ChangeEntity));

			/// <summary>
			/// JNI class reference of the nested class, read from the same table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report this class's JNI class and managed type,
			/// which lets the runtime tell an instance of exactly this bound type from a managed
			/// subclass when it dispatches calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given reference.
			/// </summary>
			protected ChangeEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Peer-member table of the outer class; its constructor and both getters share it, and it
		/// is separate from the nested class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/event/GroupMemNicknameChangedEvent", typeof (GroupMemNicknameChangedEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The same threshold pair as in ChangeEntity, but for the outer Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for Java-created instances, for example when GetObject in
		/// n_GetChangeEntities has to make a new wrapper.
		/// </summary>
		protected GroupMemNicknameChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
