/*
 * Wraps an abstract Java class with four operations: clearing a cache, preparing a request,
 * sending one and updating a total count. It can be both extended and called from managed code. A
 * managed subclass overrides the abstract methods, and Java reaches those overrides through the n_
 * callbacks, each of which finds the managed peer and forwards the converted arguments. The
 * Get...Handler methods named in the Register attributes hand those callbacks to the runtime.
 * RequestPackagerInvoker wraps a Java instance of this type and forwards each call to the Java
 * implementation over JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
	/// <java-name>
	/// cn/jpush/im/android/tasks/RequestPackager
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/RequestPackager", DoNotGenerateAcw=true)]
	public abstract class RequestPackager : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/RequestPackager", typeof (RequestPackager));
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
		/// Wraps an existing Java object without creating one; with no public constructor,
		/// instances come only from managed subclasses or wrapped Java objects.
		/// </summary>
		protected RequestPackager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// clearCache
		/// </java-name>
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler")]
		public abstract void ClearCache ();

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for clearCache, built once by GetClearCacheHandler.
		/// </summary>
		static Delegate cb_clearCache;
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls clearCache on an object with a managed peer; the peer is looked up
		/// without taking ownership of native__this, then its override runs.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jpush.IM.Android.Tasks.RequestPackager __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.RequestPackager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache ();
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the JNI-callable wrapper around n_ClearCache.
		/// </summary>
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}
#pragma warning restore 0169

		/// <java-name>
		/// prepareToRequest
		/// </java-name>
		[global::Android.Runtime.Register ("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public abstract void PrepareToRequest (long p0, int p1, string p2, global::Java.Lang.Object p3, params global::Java.Lang.Object[] p4);

#pragma warning disable 0169

		static Delegate cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed bridge for prepareToRequest. The long and int arrive as values; the
		/// string, object and array arrive as references borrowed from the caller (DoNotTransfer).
		/// Each is converted to its managed form before the override runs.
		/// </summary>
		static void n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CN.Jpush.IM.Android.Tasks.RequestPackager __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.RequestPackager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The Java array's elements are read into a managed array; a null reference gives
			// null.
			global::Java.Lang.Object[] p4 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.PrepareToRequest (p0, p1, p2, p3, p4);
			// The override may change elements of p4, so they are copied back into the Java array
			// afterwards; with a null array there is nothing to copy.
			if (p4 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate. Its Action type lists the JNI parameters in
		/// order: env, this, long, int, then three references.
		/// </summary>
		static Delegate GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler ()
		{
			if (cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
				cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, IntPtr, IntPtr, IntPtr>) n_PrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_);
			return cb_prepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_;
		}
#pragma warning restore 0169

		/// <java-name>
		/// sendRequest
		/// </java-name>
		[global::Android.Runtime.Register ("sendRequest", "(J)V", "GetSendRequest_JHandler")]
		protected abstract void SendRequest (long p0);

#pragma warning disable 0169

		static Delegate cb_sendRequest_J;
#pragma warning restore 0169

		/// <summary>
		/// Forwards the Java long argument unchanged to the protected SendRequest override.
		/// </summary>
		static void n_SendRequest_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::CN.Jpush.IM.Android.Tasks.RequestPackager __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.RequestPackager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (p0);
		}
#pragma warning disable 0169
		static Delegate GetSendRequest_JHandler ()
		{
			if (cb_sendRequest_J == null)
				cb_sendRequest_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SendRequest_J);
			return cb_sendRequest_J;
		}
#pragma warning restore 0169

		/// <java-name>
		/// updateTotalCount
		/// </java-name>
		[global::Android.Runtime.Register ("updateTotalCount", "(JI)V", "GetUpdateTotalCount_JIHandler")]
		public abstract void UpdateTotalCount (long p0, int p1);

#pragma warning disable 0169

		static Delegate cb_updateTotalCount_JI;
#pragma warning restore 0169

		/// <summary>
		/// Forwards the long and the int, in that order, to the UpdateTotalCount override.
		/// </summary>
		static void n_UpdateTotalCount_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::CN.Jpush.IM.Android.Tasks.RequestPackager __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.RequestPackager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTotalCount (p0, p1);
		}
#pragma warning disable 0169
		static Delegate GetUpdateTotalCount_JIHandler ()
		{
			if (cb_updateTotalCount_JI == null)
				cb_updateTotalCount_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_UpdateTotalCount_JI);
			return cb_updateTotalCount_JI;
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Registered under the same Java class as RequestPackager, so the runtime can use it as the
	/// concrete wrapper for Java objects of that abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/RequestPackager", DoNotGenerateAcw=true)]
	internal class RequestPackagerInvoker : RequestPackager {

		public RequestPackagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table with one bound to the invoker type; calls made here resolve through
		/// it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("cn/jpush/im/android/tasks/RequestPackager", typeof (RequestPackagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// clearCache
		/// </java-name>
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler")]
		public override unsafe void ClearCache ()
		{
			const string __id = "clearCache.()V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Dispatches to the Java object's own clearCache, since the abstract managed method
			// has no body to run.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// prepareToRequest
		/// </java-name>
		[global::Android.Runtime.Register ("prepareToRequest", "(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V", "GetPrepareToRequest_JILjava_lang_String_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
		public override unsafe void PrepareToRequest (long p0, int p1, string p2, global::Java.Lang.Object p3, params global::Java.Lang.Object[] p4)
		{
			const string __id = "prepareToRequest.(JILjava/lang/String;Ljava/lang/Object;[Ljava/lang/Object;)V";
			// The string and the array become local references and are released in finally. p3 is
			// passed as its existing handle, or Java null when p3 is null, and is not released.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			// NewArray copies p4 into a new Java array, or gives a zero handle when p4 is null.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				if (p4 != null) {
					// After the call, elements the Java method changed are copied back into p4,
					// and only then is the array reference deleted; when p4 is null both steps are
					// skipped.
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <java-name>
		/// sendRequest
		/// </java-name>
		[global::Android.Runtime.Register ("sendRequest", "(J)V", "GetSendRequest_JHandler")]
		protected override unsafe void SendRequest (long p0)
		{
			const string __id = "sendRequest.(J)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The long is passed by value, so there is no reference to free afterwards.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <java-name>
		/// updateTotalCount
		/// </java-name>
		[global::Android.Runtime.Register ("updateTotalCount", "(JI)V", "GetUpdateTotalCount_JIHandler")]
		public override unsafe void UpdateTotalCount (long p0, int p1)
		{
			const string __id = "updateTotalCount.(JI)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Arguments are placed in the order of the "(JI)V" signature: the long first, then the
			// int.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}

}
