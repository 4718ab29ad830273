/*
 * Lets managed code call a Java object that implements the pool statistics tracker interface
 * through JNI. It also supplies the static entry points through which Java calls reach a managed
 * implementation of that interface. Construction first checks the handle's class, then takes a
 * global reference to the object's runtime class. Each outgoing call resolves its method ID lazily
 * against that class reference and caches the ID per instance. Each incoming callback maps the
 * Java receiver to its managed object without taking ownership of the reference, then forwards the
 * arguments unchanged. Dispose releases the class reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/PoolStatsTracker", DoNotGenerateAcw=true)]
	internal class IPoolStatsTrackerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker {

		/// <summary>
		/// The class is looked up once, when the type is initialized. In this class it serves only
		/// the instance check in Validate, not the method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/memory/PoolStatsTracker");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be any class
		/// implementing the interface. All instance method IDs are resolved against it, and Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the per-instance runtime class rather than the interface class, so it matches
		/// what the method IDs were resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPoolStatsTrackerInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to its managed interface object; transfer tells the runtime what to do
		/// with the caller's reference.
		/// </summary>
		public static global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor. A handle whose object does not implement
			// the interface fails here with InvalidCastException naming its actual Java class,
			// instead of yielding a wrapper that would fail on its first call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.memory.PoolStatsTracker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose finds IntPtr.Zero and does
			// not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPoolStatsTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only until the current native
			// frame ends. It is promoted to a global one for the wrapper's lifetime, and the local
			// copy is freed at once to keep the local reference table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is built on the first request and reused for every later one, so each
		/// callback has a single marshalling wrapper.
		/// </summary>
		static Delegate cb_onAlloc_I;
#pragma warning disable 0169
		static Delegate GetOnAlloc_IHandler ()
		{
			if (cb_onAlloc_I == null)
				cb_onAlloc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAlloc_I);
			return cb_onAlloc_I;
		}

		/// <summary>
		/// Called from Java with the receiver's handle. DoNotTransfer leaves the reference owned by
		/// the caller, and the lookup returns the managed object behind it before p0 is forwarded
		/// unchanged.
		/// </summary>
		static void n_OnAlloc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAlloc (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not looked up yet. The first OnAlloc resolves onAlloc with signature (I)V,
		/// one int in and no result, and later calls on this instance reuse the ID.
		/// </summary>
		IntPtr id_onAlloc_I;
		public unsafe void OnAlloc (int p0)
		{
			if (id_onAlloc_I == IntPtr.Zero)
				id_onAlloc_I = JNIEnv.GetMethodID (class_ref, "onAlloc", "(I)V");
			// A one-slot argument buffer on the stack carries the int across JNI and is released
			// when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAlloc_I, __args);
		}

		static Delegate cb_onFree_I;
#pragma warning disable 0169
		static Delegate GetOnFree_IHandler ()
		{
			if (cb_onFree_I == null)
				cb_onFree_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFree_I);
			return cb_onFree_I;
		}

		/// <summary>
		/// Same dispatch as OnAlloc's callback, but it forwards to OnFree.
		/// </summary>
		static void n_OnFree_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFree (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFree_I;
		public unsafe void OnFree (int p0)
		{
			if (id_onFree_I == IntPtr.Zero)
				id_onFree_I = JNIEnv.GetMethodID (class_ref, "onFree", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFree_I, __args);
		}

		static Delegate cb_onHardCapReached;
#pragma warning disable 0169
		static Delegate GetOnHardCapReachedHandler ()
		{
			if (cb_onHardCapReached == null)
				cb_onHardCapReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHardCapReached);
			return cb_onHardCapReached;
		}

		/// <summary>
		/// Same receiver lookup as the int callbacks, but with no argument, matching the ()V
		/// signature.
		/// </summary>
		static void n_OnHardCapReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHardCapReached ();
		}
#pragma warning restore 0169

		IntPtr id_onHardCapReached;
		/// <summary>
		/// Takes no arguments, so the call needs no JValue buffer; the ID is cached the same way as
		/// the others.
		/// </summary>
		public void OnHardCapReached ()
		{
			if (id_onHardCapReached == IntPtr.Zero)
				id_onHardCapReached = JNIEnv.GetMethodID (class_ref, "onHardCapReached", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onHardCapReached);
		}

		static Delegate cb_onSoftCapReached;
#pragma warning disable 0169
		static Delegate GetOnSoftCapReachedHandler ()
		{
			if (cb_onSoftCapReached == null)
				cb_onSoftCapReached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoftCapReached);
			return cb_onSoftCapReached;
		}

		static void n_OnSoftCapReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoftCapReached ();
		}
#pragma warning restore 0169

		IntPtr id_onSoftCapReached;
		public void OnSoftCapReached ()
		{
			if (id_onSoftCapReached == IntPtr.Zero)
				id_onSoftCapReached = JNIEnv.GetMethodID (class_ref, "onSoftCapReached", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSoftCapReached);
		}

		static Delegate cb_onValueRelease_I;
#pragma warning disable 0169
		static Delegate GetOnValueRelease_IHandler ()
		{
			if (cb_onValueRelease_I == null)
				cb_onValueRelease_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnValueRelease_I);
			return cb_onValueRelease_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed OnValueRelease.
		/// </summary>
		static void n_OnValueRelease_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValueRelease (p0);
		}
#pragma warning restore 0169

		IntPtr id_onValueRelease_I;
		public unsafe void OnValueRelease (int p0)
		{
			if (id_onValueRelease_I == IntPtr.Zero)
				id_onValueRelease_I = JNIEnv.GetMethodID (class_ref, "onValueRelease", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onValueRelease_I, __args);
		}

		static Delegate cb_onValueReuse_I;
#pragma warning disable 0169
		static Delegate GetOnValueReuse_IHandler ()
		{
			if (cb_onValueReuse_I == null)
				cb_onValueReuse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnValueReuse_I);
			return cb_onValueReuse_I;
		}

		static void n_OnValueReuse_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnValueReuse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onValueReuse_I;
		public unsafe void OnValueReuse (int p0)
		{
			if (id_onValueReuse_I == IntPtr.Zero)
				id_onValueReuse_I = JNIEnv.GetMethodID (class_ref, "onValueReuse", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onValueReuse_I, __args);
		}

		static Delegate cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
#pragma warning disable 0169
		static Delegate GetSetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_Handler ()
		{
			if (cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ == null)
				cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_);
			return cb_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
		}

		static void n_SetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pool argument is wrapped from its own handle, also without taking ownership,
			// before both objects reach SetBasePool.
			global::Com.Facebook.Imagepipeline.Memory.BasePool p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.BasePool> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBasePool (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_;
		public unsafe void SetBasePool (global::Com.Facebook.Imagepipeline.Memory.BasePool p0)
		{
			if (id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ == IntPtr.Zero)
				id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_ = JNIEnv.GetMethodID (class_ref, "setBasePool", "(Lcom/facebook/imagepipeline/memory/BasePool;)V");
			JValue* __args = stackalloc JValue [1];
			// The pool crosses JNI as its Java handle inside the JValue.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setBasePool_Lcom_facebook_imagepipeline_memory_BasePool_, __args);
		}

	}
}
