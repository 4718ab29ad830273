/*
 * Wraps a Java request manager, reached through a static getInstance, and its nested ConvEntity
 * record, so managed code can call them and managed subclasses can override them. Each wrapped
 * member comes as a triple. The public member calls Java through _members with an id made of the
 * Java name and JNI signature. A static n_ method is what Java calls when a managed subclass
 * overrides that member. A Get…Handler connector, named in the Register attribute, creates and
 * caches the delegate for the n_ method. Reference results come back as wrappers that take over
 * the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']"
	[global::Android.Runtime.RegisterAttribute("cn/jpush/im/android/tasks/GetChatMsgTaskMng", DoNotGenerateAcw=true)]
	public partial class GetChatMsgTaskMng : global::CN.Jpush.IM.Android.Tasks.RequestPackager
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']"
		[global::Android.Runtime.RegisterAttribute("cn/jpush/im/android/tasks/GetChatMsgTaskMng$ConvEntity", DoNotGenerateAcw=true)]
		public class ConvEntity : global::Java.Lang.Object
		{

			/// <summary>
			/// Cached delegate for n_GetCallback. It stays null until Java first asks for the
			/// handler, and is then reused.
			/// </summary>
			static Delegate cb_getCallback;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Callback getter's Register attribute.
			/// </summary>
			static Delegate GetGetCallbackHandler ()
			{
				if (cb_getCallback == null)
					cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
				return cb_getCallback;
			}

			/// <summary>
			/// Java-to-managed path: reads the managed Callback of the wrapped object and gives
			/// Java a new local reference to it as the return value.
			/// </summary>
			static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
			{
				CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Callback);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']/method[@name='getCallback' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object Callback {
				[Register ("getCallback", "()Ljava/lang/Object;", "GetGetCallbackHandler")]
				get {
					// Lookup key for _members: the Java name, a dot, then the JNI signature. It
					// has to describe the same method as the Register attribute on this getter.
					const string __id = "getCallback.()Ljava/lang/Object;";

					try {
						// The returned local reference is handed over with TransferLocalRef, so
						// the wrapper owns it from here and this code does not delete it.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getConvId;
#pragma warning disable 0169
			static Delegate GetGetConvIdHandler ()
			{
				if (cb_getConvId == null)
					cb_getConvId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConvId);
				return cb_getConvId;
			}

			static IntPtr n_GetConvId (IntPtr jnienv, IntPtr native__this)
			{
				CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed string into a new Java string whose local reference becomes
				// the value returned to Java.
				return JNIEnv.NewString (__this.ConvId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']/method[@name='getConvId' and count(parameter)=0]"
			public virtual unsafe string ConvId {
				[Register ("getConvId", "()Ljava/lang/String;", "GetGetConvIdHandler")]
				get {
					const string __id = "getConvId.()Ljava/lang/String;";

					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The Java string's local reference is consumed while building the managed
						// string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getNewList;
#pragma warning disable 0169
			static Delegate GetGetNewListHandler ()
			{
				if (cb_getNewList == null)
					cb_getNewList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewList);
				return cb_getNewList;
			}

			static IntPtr n_GetNewList (IntPtr jnienv, IntPtr native__this)
			{
				CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed collection of Long into a Java collection local reference
				// to return to Java.
				return JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (__this.NewList);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']/method[@name='getNewList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.ICollection<Java.Lang.Long> NewList {
				[Register ("getNewList", "()Ljava/util/Collection;", "GetGetNewListHandler")]
				get {
					const string __id = "getNewList.()Ljava/util/Collection;";

					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The result is a JavaCollection over the returned Java collection of
						// Long. It takes the local reference with TransferLocalRef.
						return JavaCollection<Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getOldList;
#pragma warning disable 0169
			static Delegate GetGetOldListHandler ()
			{
				if (cb_getOldList == null)
					cb_getOldList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOldList);
				return cb_getOldList;
			}

			static IntPtr n_GetOldList (IntPtr jnienv, IntPtr native__this)
			{
				CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same conversion as n_GetNewList, applied to OldList.
				return JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (__this.OldList);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']/method[@name='getOldList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.ICollection<Java.Lang.Long> OldList {
				[Register ("getOldList", "()Ljava/util/Collection;", "GetGetOldListHandler")]
				get {
					const string __id = "getOldList.()Ljava/util/Collection;";

					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Same ownership handling as NewList: the collection wrapper takes the
						// returned local reference.
						return JavaCollection<Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getTotalMsgIdsSize;
#pragma warning disable 0169
			static Delegate GetGetTotalMsgIdsSizeHandler ()
			{
				if (cb_getTotalMsgIdsSize == null)
					cb_getTotalMsgIdsSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalMsgIdsSize);
				return cb_getTotalMsgIdsSize;
			}

			static int n_GetTotalMsgIdsSize (IntPtr jnienv, IntPtr native__this)
			{
				CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// An int crosses JNI as is, so no reference is created or freed.
				return __this.TotalMsgIdsSize;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng.ConvEntity']/method[@name='getTotalMsgIdsSize' and count(parameter)=0]"
			public virtual unsafe int TotalMsgIdsSize {
				[Register ("getTotalMsgIdsSize", "()I", "GetGetTotalMsgIdsSizeHandler")]
				get {
					const string __id = "getTotalMsgIdsSize.()I";

					try {
						// Primitive result, so the Java int is returned directly with no reference
						// to release.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Binds ConvEntity to its Java nested class; the $ joins the outer and inner class
			/// names. Every getter above resolves its Java method through this field.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/tasks/GetChatMsgTaskMng$ConvEntity", typeof (ConvEntity));

			/// <summary>
			/// Hides the base class_ref with the handle of ConvEntity's own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java ConvEntity. The handle and its ownership pass to the base
			/// unchanged.
			/// </summary>
			protected ConvEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng Instance {
			[Register ("getInstance", "()Lcn/jpush/im/android/tasks/GetChatMsgTaskMng;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcn/jpush/im/android/tasks/GetChatMsgTaskMng;";

				try {
					// A static Java call, so no instance and no arguments are passed. The wrapper
					// takes the returned local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_clearCache;
#pragma warning disable 0169
		/// <summary>
		/// Connector for clearCache; the delegate is created on the first request and returned from
		/// the static field afterwards.
		/// </summary>
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides ClearCache; it finds the managed
		/// object without taking the handle's ownership.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		public override unsafe void ClearCache ()
		{
			const string __id = "clearCache.()V";

			try {
				// When this object is a managed subclass, the call goes non-virtually to the Java
				// implementation. A managed override that calls base therefore reaches Java
				// instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			// Delegate signature: JNI env, this, then long, int and three object handles, matching
			// (JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V.
			if (cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, IntPtr, IntPtr, IntPtr>) n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		static void n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Java's Object... parameter arrives as one array handle, which is read into a managed
			// Object array.
			global::Java.Lang.Object[] p4 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.PrepareToRequest (p0, p1, p2, p3, p4);
			// After the managed override runs, its changes to the array elements are copied back
			// into the Java array so the Java caller sees them. A null array skips this.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']/method[@name='prepareToRequest' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object...']]"
		[Register ("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public override unsafe void PrepareToRequest (long p0, int p1, string p2, global::Java.Lang.Object p3, params global::Java.Lang.Object[] p4)
		{
			const string __id = "prepareToRequest.(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V";
			// Both references are created before the try, so the finally can free them even if the
			// Java call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Example: PrepareToRequest(1L, 2, "x", null) with no extra arguments gives p4 an
			// empty array, not null, so a Java array is still built here and later copied back and
			// deleted.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null p3 is passed to Java as IntPtr.Zero; otherwise the wrapper's existing
				// handle is passed, and it is not freed here.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the newly made references are deleted. The Java array's contents are copied
				// back into p4 first, mirroring what the Java-to-managed handler does in the other
				// direction.
				JNIEnv.DeleteLocalRef (native_p2);
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		static Delegate cb_sendRequest_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected sendRequest member; its delegate takes the env, this and one
		/// long.
		/// </summary>
		static Delegate GetSendRequest_JHandler ()
		{
			if (cb_sendRequest_J == null)
				cb_sendRequest_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SendRequest_J);
			return cb_sendRequest_J;
		}

		static void n_SendRequest_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java reach a managed override of the protected SendRequest.
			__this.SendRequest (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("sendRequest", "(J)V", "GetSendRequest_JHandler")]
		protected override unsafe void SendRequest (long p0)
		{
			const string __id = "sendRequest.(J)V";

			try {
				// The single long is packed into one stack-allocated argument slot. No reference
				// is created, so nothing needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_updateTotalCount_JI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for updateTotalCount; the delegate is built once and reused.
		/// </summary>
		static Delegate GetUpdateTotalCount_JIHandler ()
		{
			if (cb_updateTotalCount_JI == null)
				cb_updateTotalCount_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_UpdateTotalCount_JI);
			return cb_updateTotalCount_JI;
		}

		static void n_UpdateTotalCount_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed UpdateTotalCount with the long and int unchanged from Java.
			__this.UpdateTotalCount (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetChatMsgTaskMng']/method[@name='updateTotalCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("updateTotalCount", "(JI)V", "GetUpdateTotalCount_JIHandler")]
		public override unsafe void UpdateTotalCount (long p0, int p1)
		{
			const string __id = "updateTotalCount.(JI)V";

			try {
				// Slot order follows the (JI)V signature: the long in slot 0, the int in slot 1.
				// Swapping them would pass the values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java manager class. The Instance getter and every instance
		/// member above look up their Java methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/tasks/GetChatMsgTaskMng", typeof (GetChatMsgTaskMng));

		/// <summary>
		/// Hides the inherited class_ref with the handle of this class's own Java class.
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
		/// Reports this wrapper's Java class to the base, read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java manager object; the handle and ownership go unchanged to the
		/// RequestPackager base.
		/// </summary>
		protected GetChatMsgTaskMng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
