/*
 * Binds the Java GetChatMsgTaskMng class, a RequestPackager, together with two nested types.
 * ConvEntity exposes ConvId, Callback, OldList, NewList and TotalMsgIdsSize through Java getters.
 * The GetMessageContentCallback interface comes with an invoker that calls a Java implementation
 * of it. Managed calls go out through JniPeerMembers by name and JNI signature, turning strings,
 * collections and arrays into JNI references and releasing temporary ones afterward. Calls coming
 * in from Java enter through static n_ methods, each reached by a delegate that its handler getter
 * creates once and caches; these look up the managed peer and forward to the matching virtual
 * member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Biz.Httptask.Task
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']"
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng", DoNotGenerateAcw=true)]
	public partial class GetChatMsgTaskMng : global::CN.Jmessage.Biz.Httptask.Task.RequestPackager {
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']"
		[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng$ConvEntity", DoNotGenerateAcw=true)]
		public partial class ConvEntity : global::Java.Lang.Object {
			/// <summary>
			/// Each nested type keeps its own _members, which hides the outer one, so lookups
			/// inside ConvEntity resolve against the ConvEntity Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng$ConvEntity", typeof (ConvEntity));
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
			/// Only wraps existing Java objects; ConvEntity has no constructor here that creates
			/// one.
			/// </summary>
			protected ConvEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for Java-to-managed getCallback calls; it stays null until the
			/// handler getter first runs.
			/// </summary>
			static Delegate cb_getCallback;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Callback names this getter; it builds the delegate on
			/// first use and returns the same one afterwards.
			/// </summary>
			static Delegate GetGetCallbackHandler ()
			{
				if (cb_getCallback == null)
					cb_getCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallback);
				return cb_getCallback;
			}

			/// <summary>
			/// Runs when Java calls getCallback on an object backed by managed code. It finds the
			/// managed peer without taking over the this reference and reads the virtual Callback
			/// property, so a managed override answers. It returns a new local reference for Java.
			/// </summary>
			static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Callback);
			}
#pragma warning restore 0169

			public virtual unsafe global::Java.Lang.Object Callback {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']/method[@name='getCallback' and count(parameter)=0]"
				[Register ("getCallback", "()Ljava/lang/Object;", "GetGetCallbackHandler")]
				get {
					try {
						// The key is the method name, a dot, then the JNI signature;
						// ()Ljava/lang/Object; means no arguments and an object result.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCallback.()Ljava/lang/Object;", this, null);
						// TransferLocalRef lets the wrapper take over the returned local
						// reference; an already bound managed peer is reused.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same lazy delegate cache as cb_getCallback, here for getConvId.
			/// </summary>
			static Delegate cb_getConvId;
#pragma warning disable 0169
			static Delegate GetGetConvIdHandler ()
			{
				if (cb_getConvId == null)
					cb_getConvId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConvId);
				return cb_getConvId;
			}

			static IntPtr n_GetConvId (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed string into a new local Java string reference, which
				// becomes Java's return value.
				return JNIEnv.NewString (__this.ConvId);
			}
#pragma warning restore 0169

			public virtual unsafe string ConvId {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']/method[@name='getConvId' and count(parameter)=0]"
				[Register ("getConvId", "()Ljava/lang/String;", "GetGetConvIdHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConvId.()Ljava/lang/String;", this, null);
						// Converts the returned Java string to a managed string and frees the
						// local reference because of TransferLocalRef.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Lazy delegate cache for getNewList, filled by GetGetNewListHandler.
			/// </summary>
			static Delegate cb_getNewList;
#pragma warning disable 0169
			static Delegate GetGetNewListHandler ()
			{
				if (cb_getNewList == null)
					cb_getNewList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewList);
				return cb_getNewList;
			}

			static IntPtr n_GetNewList (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed collection of Long into a local Java
				// collection reference for Java to receive.
				return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (__this.NewList);
			}
#pragma warning restore 0169

			public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> NewList {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']/method[@name='getNewList' and count(parameter)=0]"
				[Register ("getNewList", "()Ljava/util/Collection;", "GetGetNewListHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNewList.()Ljava/util/Collection;", this, null);
						// FromJniHandle wraps the returned java.util.Collection as an ICollection
						// that takes over the local reference; its elements stay Java Long
						// objects, not C# long values.
						return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Lazy delegate cache for getOldList, the same pattern as the getNewList one.
			/// </summary>
			static Delegate cb_getOldList;
#pragma warning disable 0169
			static Delegate GetGetOldListHandler ()
			{
				if (cb_getOldList == null)
					cb_getOldList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOldList);
				return cb_getOldList;
			}

			static IntPtr n_GetOldList (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same conversion as n_GetNewList, applied to OldList.
				return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (__this.OldList);
			}
#pragma warning restore 0169

			public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> OldList {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']/method[@name='getOldList' and count(parameter)=0]"
				[Register ("getOldList", "()Ljava/util/Collection;", "GetGetOldListHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOldList.()Ljava/util/Collection;", this, null);
						return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Lazy delegate cache for getTotalMsgIdsSize.
			/// </summary>
			static Delegate cb_getTotalMsgIdsSize;
#pragma warning disable 0169
			static Delegate GetGetTotalMsgIdsSizeHandler ()
			{
				if (cb_getTotalMsgIdsSize == null)
					cb_getTotalMsgIdsSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalMsgIdsSize);
				return cb_getTotalMsgIdsSize;
			}

			static int n_GetTotalMsgIdsSize (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// An int needs no conversion, so the value goes back to Java as is.
				return __this.TotalMsgIdsSize;
			}
#pragma warning restore 0169

			public virtual unsafe int TotalMsgIdsSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/class[@name='ConvEntity']/method[@name='getTotalMsgIdsSize' and count(parameter)=0]"
				[Register ("getTotalMsgIdsSize", "()I", "GetGetTotalMsgIdsSizeHandler")]
				get {
					try {
						int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTotalMsgIdsSize.()I", this, null);
						return __rm;
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/interface[@name='GetMessageContentCallback']"
		[Register ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng$GetMessageContentCallback", "", "CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng/IGetMessageContentCallbackInvoker")]
		public partial interface IGetMessageContentCallback : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/interface[@name='GetMessageContentCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jmessage.biz.httptask.task.GetChatMsgTaskMng.ConvEntity']]"
			[Register ("gotResult", "(ILjava/lang/String;Lcn/jmessage/biz/httptask/task/GetChatMsgTaskMng$ConvEntity;)V", "GetGotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_Handler:CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng/IGetMessageContentCallbackInvoker, PrivoTra.Droid")]
			void GotResult (int p0, string p1, global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity p2);
		}

		/// <summary>
		/// Concrete managed type for a Java object implementing GetMessageContentCallback; the
		/// interface's Register attribute names it, and GotResult calls straight into the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng$GetMessageContentCallback", DoNotGenerateAcw=true)]
		internal class IGetMessageContentCallbackInvoker : Java.Lang.Object, IGetMessageContentCallback {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, set in the constructor
			/// and freed in Dispose; method IDs are looked up on it rather than on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the interface itself, taken from this type's _members and used only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the per-instance class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a handle typed as the interface, creating a wrapper if
			/// none is bound.
			/// </summary>
			public static new IGetMessageContentCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGetMessageContentCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any field is set. A handle whose
			/// object does not implement the interface throws InvalidCastException naming its
			/// actual class instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.jmessage.biz.httptask.task.GetChatMsgTaskMng.GetMessageContentCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference and zeroes the field, so a second Dispose does not
			/// delete it again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGetMessageContentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global one for later GotResult calls, and the local
				// one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazily built delegate that lets Java call GotResult on a managed implementation; the
			/// interface method's Register attribute points at the handler getter below.
			/// </summary>
			static Delegate cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_;
#pragma warning disable 0169
			static Delegate GetGotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_Handler ()
			{
				if (cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_ == null)
					cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_);
				return cb_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_;
			}

			/// <summary>
			/// Handles calls from Java. The int comes through unchanged, and the string and
			/// ConvEntity references are converted without taking ownership, because Java still
			/// owns them. The call is then forwarded to the managed implementation.
			/// </summary>
			static void n_GotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.IGetMessageContentCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.IGetMessageContentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity p2 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.GotResult (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache of the gotResult method ID, which is zero until the first call; it is kept per
			/// instance because it is looked up on this object's own class_ref.
			/// </summary>
			IntPtr id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_;
			public unsafe void GotResult (int p0, string p1, global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng.ConvEntity p2)
			{
				if (id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_ == IntPtr.Zero)
					id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_ = JNIEnv.GetMethodID (class_ref, "gotResult", "(ILjava/lang/String;Lcn/jmessage/biz/httptask/task/GetChatMsgTaskMng$ConvEntity;)V");
				// A fresh local Java string is made for p1 and deleted after the call; p2 goes by
				// its existing handle, or as a null reference when p2 is null.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod (Handle, id_gotResult_ILjava_lang_String_Lcn_jmessage_biz_httptask_task_GetChatMsgTaskMng_ConvEntity_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Declared after its uses; static initialization sets it before its first read, so
			/// java_class_ref and JniPeerMembers see it set.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng$GetMessageContentCallback", typeof (IGetMessageContentCallbackInvoker));
		}

		/// <summary>
		/// Outer member table; the nested types use their own, so this one serves only
		/// GetChatMsgTaskMng's own members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetChatMsgTaskMng", typeof (GetChatMsgTaskMng));
		/// <summary>
		/// Hides the inherited class_ref with this class's JNI class handle.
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
		/// Wraps an existing Java object; no constructor here creates a new one.
		/// </summary>
		protected GetChatMsgTaskMng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazy delegate cache for Java-to-managed clearCache calls.
		/// </summary>
		static Delegate cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Looks up the managed peer for the Java this reference and runs its virtual ClearCache,
		/// so a managed override handles the Java call.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		public override unsafe void ClearCache ()
		{
			try {
				// Invokes clearCache on the Java object by virtual dispatch; override means the
				// RequestPackager base declares this member.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearCache.()V", this, null);
			} finally {
			}
		}

		public static unsafe global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcn/jmessage/biz/httptask/task/GetChatMsgTaskMng;", "")]
			get {
				try {
					// Calls the static Java getInstance with no arguments, and each read of
					// Instance makes this JNI call again.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcn/jmessage/biz/httptask/task/GetChatMsgTaskMng;", null);
					// GetObject returns the managed wrapper already bound to that Java object if
					// one exists, or else a new one that takes over the local reference.
					return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for Java-to-managed prepareToRequest calls.
		/// </summary>
		static Delegate cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJILLL_V) n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Converts each JNI argument without taking ownership and runs the managed
		/// PrepareToRequest. It then copies p4 back into the Java array, so element changes made in
		/// managed code reach the Java caller. For example, if managed code sets p4[0], Java sees
		/// the new element after return.
		/// </summary>
		static void n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p4 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.PrepareToRequest (p0, p1, p2, p3, p4);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/method[@name='prepareToRequest' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object...']]"
		[Register ("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public override unsafe void PrepareToRequest (long p0, int p1, string p2, global::Java.Lang.Object p3, params global::Java.Lang.Object[] p4)
		{
			// The signature reads as long, int, String, Object and Object[], returning void. p2
			// and p4 need fresh local Java references, which are made before the try so the
			// finally can release them.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// p3 goes by its existing handle, or as a null reference when it is null.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("prepareToRequest.(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// Only a non-null p4 has a Java array to read back and free. Copying it back keeps
				// the managed params array in step with any elements the Java method replaced.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Keeps p3 and p4 reachable until the JNI call is over, since only their raw
				// handles were passed.
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Lazy delegate cache for Java calls of sendRequest.
		/// </summary>
		static Delegate cb_sendRequest_J;
#pragma warning disable 0169
		static Delegate GetSendRequest_JHandler ()
		{
			if (cb_sendRequest_J == null)
				cb_sendRequest_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SendRequest_J);
			return cb_sendRequest_J;
		}

		/// <summary>
		/// Forwards the jlong argument unchanged to the managed SendRequest, which may be a managed
		/// override.
		/// </summary>
		static void n_SendRequest_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("sendRequest", "(J)V", "GetSendRequest_JHandler")]
		protected override unsafe void SendRequest (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// (J)V means one long argument and a void result; p0 is passed as a 64-bit value
				// with no conversion.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendRequest.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate cache for Java calls of updateTotalCount.
		/// </summary>
		static Delegate cb_updateTotalCount_JI;
#pragma warning disable 0169
		static Delegate GetUpdateTotalCount_JIHandler ()
		{
			if (cb_updateTotalCount_JI == null)
				cb_updateTotalCount_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_V) n_UpdateTotalCount_JI);
			return cb_updateTotalCount_JI;
		}

		/// <summary>
		/// Hands p0 and p1 to the managed UpdateTotalCount unchanged; primitives need no reference
		/// handling.
		/// </summary>
		static void n_UpdateTotalCount_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetChatMsgTaskMng> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTotalCount (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.biz.httptask.task']/class[@name='GetChatMsgTaskMng']/method[@name='updateTotalCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("updateTotalCount", "(JI)V", "GetUpdateTotalCount_JIHandler")]
		public override unsafe void UpdateTotalCount (long p0, int p1)
		{
			try {
				// (JI)V packs p0 as a long and p1 as an int, in that order, matching the Java
				// parameter list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateTotalCount.(JI)V", this, __args);
			} finally {
			}
		}
	}
}
