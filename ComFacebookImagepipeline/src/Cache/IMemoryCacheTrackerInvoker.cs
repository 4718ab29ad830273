/*
 * Forwards memory cache tracker events (a hit carrying an object, a miss, a put) from managed code
 * to a Java object that implements the tracker interface, and routes the same three events from
 * Java into a managed implementation. Construction checks the handle's type and keeps a global
 * reference to the object's class until Dispose. Method IDs are resolved lazily per instance, and
 * callback delegates are created once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/MemoryCacheTracker", DoNotGenerateAcw=true)]
	internal class IMemoryCacheTrackerInvoker : global::Java.Lang.Object, IMemoryCacheTracker {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/MemoryCacheTracker");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMemoryCacheTrackerInvoker); }
		}

		public static IMemoryCacheTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMemoryCacheTracker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.MemoryCacheTracker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference is taken from the wrapped object rather than the interface, so
		/// GetMethodID resolves the implementing class's methods.
		/// </summary>
		public IMemoryCacheTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCacheHit_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCacheHit_Ljava_lang_Object_Handler ()
		{
			if (cb_onCacheHit_Ljava_lang_Object_ == null)
				cb_onCacheHit_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCacheHit_Ljava_lang_Object_);
			return cb_onCacheHit_Ljava_lang_Object_;
		}

		/// <summary>
		/// The hit argument arrives as a borrowed handle and is wrapped as a plain Java.Lang.Object
		/// before it is passed on.
		/// </summary>
		static void n_OnCacheHit_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMemoryCacheTracker __this = global::Java.Lang.Object.GetObject<IMemoryCacheTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCacheHit (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCacheHit_Ljava_lang_Object_;
		public unsafe void OnCacheHit (global::Java.Lang.Object p0)
		{
			if (id_onCacheHit_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCacheHit_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCacheHit", "(Ljava/lang/Object;)V");
			// ToLocalJniHandle makes a fresh local reference for the argument, which is released
			// once the Java call returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onCacheHit_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onCacheMiss;
#pragma warning disable 0169
		static Delegate GetOnCacheMissHandler ()
		{
			if (cb_onCacheMiss == null)
				cb_onCacheMiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCacheMiss);
			return cb_onCacheMiss;
		}

		static void n_OnCacheMiss (IntPtr jnienv, IntPtr native__this)
		{
			IMemoryCacheTracker __this = global::Java.Lang.Object.GetObject<IMemoryCacheTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCacheMiss ();
		}
#pragma warning restore 0169

		IntPtr id_onCacheMiss;
		/// <summary>
		/// With no arguments, no JValue buffer is needed, and the call goes straight through with
		/// the cached method ID.
		/// </summary>
		public void OnCacheMiss ()
		{
			if (id_onCacheMiss == IntPtr.Zero)
				id_onCacheMiss = JNIEnv.GetMethodID (class_ref, "onCacheMiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCacheMiss);
		}

		static Delegate cb_onCachePut;
#pragma warning disable 0169
		static Delegate GetOnCachePutHandler ()
		{
			if (cb_onCachePut == null)
				cb_onCachePut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCachePut);
			return cb_onCachePut;
		}

		static void n_OnCachePut (IntPtr jnienv, IntPtr native__this)
		{
			IMemoryCacheTracker __this = global::Java.Lang.Object.GetObject<IMemoryCacheTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCachePut ();
		}
#pragma warning restore 0169

		IntPtr id_onCachePut;
		/// <summary>
		/// Same shape as OnCacheMiss, with a separate cached method ID for onCachePut.
		/// </summary>
		public void OnCachePut ()
		{
			if (id_onCachePut == IntPtr.Zero)
				id_onCachePut = JNIEnv.GetMethodID (class_ref, "onCachePut", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCachePut);
		}

	}
}
