/*
 * Lets managed code drive a Java request-manager object and lets Java call back into managed
 * overrides, all over JNI. Managed calls to ClearCache, PrepareToRequest, SendRequest and
 * UpdateTotalCount are forwarded through the shared _members table. Each is keyed by a
 * "name.signature" string that must match the Java method exactly. Going the other way, every
 * Get...Handler lazily builds and caches a delegate to an n_ method, which finds the managed peer
 * and calls the virtual member, so a managed override runs. The object is reached only through
 * Instance or the protected handle constructor. The nested EventEntity and
 * IGetEventNotificationCallbackInvoker use the same pattern for their own Java types.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	[Register("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng", DoNotGenerateAcw = true)]
	public class GetEventNotificationTaskMng : RequestPackager
	{
		/// <summary>
		/// Holds the JNI class lookup and method-id cache for the outer Java class; every property
		/// and invoke in the outer class goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng", typeof(GetEventNotificationTaskMng));

		/// <summary>
		/// Cached JNI delegates, one per overridable Java method; each stays null until its
		/// Get...Handler first runs, then is reused for every later registration.
		/// </summary>
		static Delegate cb_clearCache;
		static Delegate cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		static Delegate cb_sendRequest_J;
		static Delegate cb_updateTotalCount_JI;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		protected GetEventNotificationTaskMng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java getInstance on every read rather than caching it here;
		/// TransferLocalRef lets GetObject consume the returned local reference while mapping it to
		/// a managed peer.
		/// </summary>
		public static unsafe GetEventNotificationTaskMng Instance
		{
			[Register("getInstance", "()Lcn/jmessage/biz/httptask/task/GetEventNotificationTaskMng;", "")]
			get
			{
				JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcn/jmessage/biz/httptask/task/GetEventNotificationTaskMng;", null);
				return Java.Lang.Object.GetObject<GetEventNotificationTaskMng>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named by the Register attribute on ClearCache; the delegate is created once through
		/// JNINativeWrapper and the same instance is returned on every later call.
		/// </summary>
		static Delegate GetClearCacheHandler()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer borrows the caller's reference, and the virtual
		/// call dispatches to a managed override if one exists.
		/// </summary>
		static void n_ClearCache(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<GetEventNotificationTaskMng>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache();
		}

		[Register("clearCache", "()V", "GetClearCacheHandler")]
		public override unsafe void ClearCache()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("clearCache.()V", this, null);
		}

		static Delegate GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler()
		{
			if (cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJILLL_V)n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Converts each JNI argument to managed form before calling the override. Afterwards it
		/// copies p4 back into the Java array so element changes made in managed code reach the
		/// Java caller. A null Java array gives a null p4, and the copy is skipped.
		/// </summary>
		static void n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = Java.Lang.Object.GetObject<GetEventNotificationTaskMng>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = (Java.Lang.Object[])JNIEnv.GetArray(native_p4, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
			__this.PrepareToRequest(p0, p1, p2, p3, p4);
			if (p4 != null)
				JNIEnv.CopyArray<Java.Lang.Object>(p4, native_p4);
		}

		[Register("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public override unsafe void PrepareToRequest(long p0, int p1, string p2, Java.Lang.Object p3, params Java.Lang.Object[] p4)
		{
			// The string and array become new local references that the finally block must
			// release; p3 already has a handle, so it is passed directly.
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p4 = JNIEnv.NewArray<Java.Lang.Object>(p4);
			try
			{
				// Slot order and types must follow the signature (J, I, String, Object, Object[]):
				// a long in slot 0, an int in slot 1, then three handles, with IntPtr.Zero for a
				// null p3.
				JniArgumentValue* __args = stackalloc JniArgumentValue[5];
				__args[0] = new JniArgumentValue(p0);
				__args[1] = new JniArgumentValue(p1);
				__args[2] = new JniArgumentValue(native_p2);
				__args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
				__args[4] = new JniArgumentValue(native_p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod("prepareToRequest.(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", this, __args);
			}
			finally
			{
				// The array is copied back into p4 before its reference is deleted, so element
				// changes Java made are visible to the caller. KeepAlive keeps p3 and p4, and the
				// Java objects behind their handles, from being collected until the call has
				// finished.
				JNIEnv.DeleteLocalRef(native_p2);
				if (p4 != null)
				{
					JNIEnv.CopyArray<Java.Lang.Object>(native_p4, p4);
					JNIEnv.DeleteLocalRef(native_p4);
				}
				GC.KeepAlive(p3);
				GC.KeepAlive(p4);
			}
		}

		static Delegate GetSendRequest_JHandler()
		{
			if (cb_sendRequest_J == null)
				cb_sendRequest_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V)n_SendRequest_J);
			return cb_sendRequest_J;
		}

		/// <summary>
		/// Java-to-managed entry for sendRequest; since SendRequest is protected, from managed code
		/// it is reachable only by subclasses or through this path.
		/// </summary>
		static void n_SendRequest_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = Java.Lang.Object.GetObject<GetEventNotificationTaskMng>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest(p0);
		}

		[Register("sendRequest", "(J)V", "GetSendRequest_JHandler")]
		protected override unsafe void SendRequest(long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("sendRequest.(J)V", this, __args);
		}

		static Delegate GetUpdateTotalCount_JIHandler()
		{
			if (cb_updateTotalCount_JI == null)
				cb_updateTotalCount_JI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJI_V)n_UpdateTotalCount_JI);
			return cb_updateTotalCount_JI;
		}

		/// <summary>
		/// Java-to-managed entry for updateTotalCount; p0 and p1 arrive as primitives and need no
		/// conversion.
		/// </summary>
		static void n_UpdateTotalCount_JI(IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<GetEventNotificationTaskMng>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTotalCount(p0, p1);
		}

		[Register("updateTotalCount", "(JI)V", "GetUpdateTotalCount_JIHandler")]
		public override unsafe void UpdateTotalCount(long p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0);
			__args[1] = new JniArgumentValue(p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateTotalCount.(JI)V", this, __args);
		}

		/// <summary>
		/// Read-only wrapper over a separate Java class. It has its own _members because its
		/// methods belong to that class, not to the outer one.
		/// </summary>
		[Register("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$EventEntity", DoNotGenerateAcw = true)]
		public class EventEntity : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$EventEntity", typeof(EventEntity));

			static Delegate cb_getCallback;
			static Delegate cb_getConvId;

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected EventEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static Delegate GetGetCallbackHandler()
			{
				if (cb_getCallback == null)
					cb_getCallback = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCallback);
				return cb_getCallback;
			}

			/// <summary>
			/// Hands the managed Callback back to Java as a new local reference, which the Java
			/// caller then owns.
			/// </summary>
			static IntPtr n_GetCallback(IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EventEntity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.Callback);
			}

			/// <summary>
			/// Each read calls Java getCallback afresh; the result is an untyped Java.Lang.Object
			/// that the caller must cast.
			/// </summary>
			public virtual unsafe Java.Lang.Object Callback
			{
				[Register("getCallback", "()Ljava/lang/Object;", "GetGetCallbackHandler")]
				get
				{
					JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getCallback.()Ljava/lang/Object;", this, null);
					return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetConvIdHandler()
			{
				if (cb_getConvId == null)
					cb_getConvId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetConvId);
				return cb_getConvId;
			}

			/// <summary>
			/// Returns ConvId as a newly created Java string reference for the Java caller.
			/// </summary>
			static IntPtr n_GetConvId(IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<EventEntity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(__this.ConvId);
			}

			/// <summary>
			/// Each read calls Java getConvId; TransferLocalRef lets GetString release the Java
			/// reference once it has been converted to a managed string.
			/// </summary>
			public virtual unsafe string ConvId
			{
				[Register("getConvId", "()Ljava/lang/String;", "GetGetConvIdHandler")]
				get
				{
					JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getConvId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// The Register attribute points at the invoker class, so a Java object implementing this
		/// interface can be handed to managed code as IGetEventNotificationCallback.
		/// </summary>
		[Register("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$GetEventNotificationCallback", "", "CN.Jmessage.Biz.Httptask.Task.GetEventNotificationTaskMng/IGetEventNotificationCallbackInvoker")]
		public interface IGetEventNotificationCallback : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register("gotResult", "(ILjava/lang/String;Lcn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$EventEntity;)V", "GetGotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_Handler:CN.Jmessage.Biz.Httptask.Task.GetEventNotificationTaskMng/IGetEventNotificationCallbackInvoker, JiguangBindings.Droid")]
			void GotResult(int p0, string p1, EventEntity p2);
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface. Unlike the outer classes, it
		/// resolves gotResult against the wrapped object's own runtime class.
		/// </summary>
		[Register("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$GetEventNotificationCallback", DoNotGenerateAcw = true)]
		internal class IGetEventNotificationCallbackInvoker : Java.Lang.Object, IGetEventNotificationCallback
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("cn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$GetEventNotificationCallback", typeof(IGetEventNotificationCallbackInvoker));

			static Delegate cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_;

			/// <summary>
			/// class_ref is a global reference owned by this instance, created in the constructor
			/// and released in Dispose; the method id stays zero until the first GotResult call.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_;

			static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static IGetEventNotificationCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IGetEventNotificationCallback>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any peer is created for it.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "cn.jmessage.biz.httptask.task.GetEventNotificationTaskMng.GetEventNotificationCallback"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it means a second Dispose does not delete the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that becomes invalid once the current
			/// native frame ends. Promoting it to a global one keeps it usable for later GotResult
			/// calls, and the local copy is freed right away.
			/// </summary>
			public IGetEventNotificationCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate GetGotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_Handler()
			{
				if (cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_ == null)
					cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_V)n_GotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_);
				return cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_;
			}

			/// <summary>
			/// Resolves the peer as the interface rather than a concrete class, so any managed
			/// implementation receives the call.
			/// </summary>
			static void n_GotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				var __this = Java.Lang.Object.GetObject<IGetEventNotificationCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = Java.Lang.Object.GetObject<EventEntity>(native_p2, JniHandleOwnership.DoNotTransfer);
				__this.GotResult(p0, p1, p2);
			}

			/// <summary>
			/// Looks up the method id on the first call and reuses it afterwards. A null p2 is
			/// passed as IntPtr.Zero, and the temporary Java string for p1 is deleted after the
			/// call returns.
			/// </summary>
			public unsafe void GotResult(int p0, string p1, EventEntity p2)
			{
				if (id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_ == IntPtr.Zero)
					id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_ = JNIEnv.GetMethodID(class_ref, "gotResult", "(ILjava/lang/String;Lcn/jmessage/biz/httptask/task/GetEventNotificationTaskMng$EventEntity;)V");
				IntPtr native_p1 = JNIEnv.NewString(p1);
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(native_p1);
				__args[2] = new JValue(p2 == null ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod(Handle, id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetEventNotificationTaskMng_EventEntity_, __args);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}
	}
}
