/*
 * Lets managed code hold and call a Java object that implements the image-cache statistics
 * interface, and lets Java calls reach a managed implementation of that interface. The constructor
 * first checks the handle against the interface class. It then keeps a global reference to the
 * object's own class. Each outgoing call uses that reference to look up its method ID once, caches
 * the ID in a per-instance field, and forwards through CallVoidMethod, packing any single argument
 * into a stack JValue. Incoming calls arrive at static n_ methods, which find the managed wrappers
 * for the Java object and argument and dispatch through the interface; their delegates are built
 * lazily and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	///<java-name>com/facebook/imagepipeline/cache/ImageCacheStatsTracker</java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/ImageCacheStatsTracker", DoNotGenerateAcw=true)]
	internal class IImageCacheStatsTrackerInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker {
		/// <summary>
		/// Resolved once when the type is initialised and shared by all instances. Validate tests
		/// handles against this interface class, not against any implementing class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/ImageCacheStatsTracker");

		/// <summary>
		/// Global reference to the runtime class of this particular Java object, created in the
		/// constructor and released in Dispose. Every GetMethodID call below looks up methods on
		/// it, so IDs come from the implementing class. It is zero after disposal.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Hands the base the object's own class rather than the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IImageCacheStatsTrackerInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the interface; transfer tells
		/// which reference, if any, the wrapper takes ownership of.
		/// </summary>
		public static new IImageCacheStatsTracker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface is rejected before the base constructor ever receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the exception message carries the object's actual class name beside
			// the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.ImageCacheStatsTracker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a second Dispose skip DeleteGlobalRef, so the
			// same global reference is not deleted twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Base disposal runs only after the class reference has been released.
			base.Dispose (disposing);
		}

		public IImageCacheStatsTrackerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame;
			// promoting it to a global one lets class_ref outlive this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once because the global reference now keeps the
			// class alive; otherwise it would hold a slot in the thread's local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onBitmapCacheHit entry point; being static, one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards. If two threads
		/// race, both build one and the last write stays; each wraps the same static method.
		/// </summary>
		static Delegate GetOnBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_);
			return cb_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the target object and its CacheKey argument.
		/// DoNotTransfer leaves both Java references owned by the caller, so the wrappers found
		/// here do not take them over.
		/// </summary>
		static void n_OnBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whatever managed implementation backs the Java
			// object receives the event.
			__this.OnBitmapCacheHit (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_;
		public unsafe void OnBitmapCacheHit (global::Com.Facebook.Cache.Common.ICacheKey p0)
		{
			// The signature (Lcom/facebook/cache/common/CacheKey;)V means one CacheKey parameter
			// and a void return; GetMethodID needs this exact signature to find the method.
			if (id_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "onBitmapCacheHit", "(Lcom/facebook/cache/common/CacheKey;)V");
			// A one-slot argument array on the stack needs no heap allocation and lives until this
			// method returns, which covers the synchronous CallVoidMethod below.
			JValue* __args = stackalloc JValue [1];
			// JValue carries p0's Java reference into the call.
			__args [0] = new JValue (p0);
			// Invokes the Java method on this object, using the ID resolved against the object's
			// own class.
			JNIEnv.CallVoidMethod  (Handle, id_onBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_, __args);
		}

		/// <summary>
		/// Delegate cache for an entry point that takes nothing beyond the target object.
		/// </summary>
		static Delegate cb_onBitmapCacheMiss;
#pragma warning disable 0169
		static Delegate GetOnBitmapCacheMissHandler ()
		{
			if (cb_onBitmapCacheMiss == null)
				cb_onBitmapCacheMiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBitmapCacheMiss);
			return cb_onBitmapCacheMiss;
		}

		/// <summary>
		/// Only the target object is converted; there is no argument to marshal.
		/// </summary>
		static void n_OnBitmapCacheMiss (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBitmapCacheMiss ();
		}
#pragma warning restore 0169

		IntPtr id_onBitmapCacheMiss;
		/// <summary>
		/// With no arguments, the CallVoidMethod overload without a JValue array is used, so
		/// neither stackalloc nor an unsafe context is needed.
		/// </summary>
		public void OnBitmapCacheMiss ()
		{
			if (id_onBitmapCacheMiss == IntPtr.Zero)
				id_onBitmapCacheMiss = JNIEnv.GetMethodID (class_ref, "onBitmapCacheMiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBitmapCacheMiss);
		}

		static Delegate cb_onBitmapCachePut;
#pragma warning disable 0169
		static Delegate GetOnBitmapCachePutHandler ()
		{
			if (cb_onBitmapCachePut == null)
				cb_onBitmapCachePut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBitmapCachePut);
			return cb_onBitmapCachePut;
		}

		static void n_OnBitmapCachePut (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBitmapCachePut ();
		}
#pragma warning restore 0169

		IntPtr id_onBitmapCachePut;
		/// <summary>
		/// Same lookup-then-call sequence as OnBitmapCacheMiss, aimed at onBitmapCachePut.
		/// </summary>
		public void OnBitmapCachePut ()
		{
			if (id_onBitmapCachePut == IntPtr.Zero)
				id_onBitmapCachePut = JNIEnv.GetMethodID (class_ref, "onBitmapCachePut", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBitmapCachePut);
		}

		static Delegate cb_onDiskCacheGetFail;
#pragma warning disable 0169
		static Delegate GetOnDiskCacheGetFailHandler ()
		{
			if (cb_onDiskCacheGetFail == null)
				cb_onDiskCacheGetFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDiskCacheGetFail);
			return cb_onDiskCacheGetFail;
		}

		/// <summary>
		/// Java reaches the managed disk-cache failure event through this method; it follows the
		/// no-argument pattern above.
		/// </summary>
		static void n_OnDiskCacheGetFail (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDiskCacheGetFail ();
		}
#pragma warning restore 0169

		IntPtr id_onDiskCacheGetFail;
		/// <summary>
		/// The name string must match the Java method exactly, or the ID lookup fails on first use.
		/// </summary>
		public void OnDiskCacheGetFail ()
		{
			if (id_onDiskCacheGetFail == IntPtr.Zero)
				id_onDiskCacheGetFail = JNIEnv.GetMethodID (class_ref, "onDiskCacheGetFail", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDiskCacheGetFail);
		}

		static Delegate cb_onDiskCacheHit;
#pragma warning disable 0169
		static Delegate GetOnDiskCacheHitHandler ()
		{
			if (cb_onDiskCacheHit == null)
				cb_onDiskCacheHit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDiskCacheHit);
			return cb_onDiskCacheHit;
		}

		static void n_OnDiskCacheHit (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDiskCacheHit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Java method has its own ID field; sharing one field across methods would call
		/// whichever method was looked up first.
		/// </summary>
		IntPtr id_onDiskCacheHit;
		public void OnDiskCacheHit ()
		{
			if (id_onDiskCacheHit == IntPtr.Zero)
				id_onDiskCacheHit = JNIEnv.GetMethodID (class_ref, "onDiskCacheHit", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDiskCacheHit);
		}

		static Delegate cb_onDiskCacheMiss;
#pragma warning disable 0169
		static Delegate GetOnDiskCacheMissHandler ()
		{
			if (cb_onDiskCacheMiss == null)
				cb_onDiskCacheMiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDiskCacheMiss);
			return cb_onDiskCacheMiss;
		}

		/// <summary>
		/// Converts only the target object, then raises the disk-cache miss on the managed side.
		/// </summary>
		static void n_OnDiskCacheMiss (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDiskCacheMiss ();
		}
#pragma warning restore 0169

		IntPtr id_onDiskCacheMiss;
		public void OnDiskCacheMiss ()
		{
			if (id_onDiskCacheMiss == IntPtr.Zero)
				id_onDiskCacheMiss = JNIEnv.GetMethodID (class_ref, "onDiskCacheMiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDiskCacheMiss);
		}

		static Delegate cb_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetOnMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_);
			return cb_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Converts the CacheKey handle to its managed wrapper before dispatch. The wrapper is
		/// whatever GetObject finds or creates for that handle, typed as the interface.
		/// </summary>
		static void n_OnMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMemoryCacheHit (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// The memory-cache hit event carries its CacheKey like the bitmap-cache hit and marshals
		/// it the same way.
		/// </summary>
		public unsafe void OnMemoryCacheHit (global::Com.Facebook.Cache.Common.ICacheKey p0)
		{
			if (id_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "onMemoryCacheHit", "(Lcom/facebook/cache/common/CacheKey;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_, __args);
		}

		static Delegate cb_onMemoryCacheMiss;
#pragma warning disable 0169
		static Delegate GetOnMemoryCacheMissHandler ()
		{
			if (cb_onMemoryCacheMiss == null)
				cb_onMemoryCacheMiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMemoryCacheMiss);
			return cb_onMemoryCacheMiss;
		}

		static void n_OnMemoryCacheMiss (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMemoryCacheMiss ();
		}
#pragma warning restore 0169

		IntPtr id_onMemoryCacheMiss;
		/// <summary>
		/// No-argument call; the first use resolves the ID, and later calls go straight to
		/// CallVoidMethod.
		/// </summary>
		public void OnMemoryCacheMiss ()
		{
			if (id_onMemoryCacheMiss == IntPtr.Zero)
				id_onMemoryCacheMiss = JNIEnv.GetMethodID (class_ref, "onMemoryCacheMiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMemoryCacheMiss);
		}

		static Delegate cb_onMemoryCachePut;
#pragma warning disable 0169
		static Delegate GetOnMemoryCachePutHandler ()
		{
			if (cb_onMemoryCachePut == null)
				cb_onMemoryCachePut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMemoryCachePut);
			return cb_onMemoryCachePut;
		}

		static void n_OnMemoryCachePut (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMemoryCachePut ();
		}
#pragma warning restore 0169

		IntPtr id_onMemoryCachePut;
		/// <summary>
		/// Same pattern as OnMemoryCacheMiss, aimed at onMemoryCachePut.
		/// </summary>
		public void OnMemoryCachePut ()
		{
			if (id_onMemoryCachePut == IntPtr.Zero)
				id_onMemoryCachePut = JNIEnv.GetMethodID (class_ref, "onMemoryCachePut", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMemoryCachePut);
		}

		static Delegate cb_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetOnStagingAreaHit_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStagingAreaHit_Lcom_facebook_cache_common_CacheKey_);
			return cb_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Incoming staging-area hit: the object and its key are both converted with DoNotTransfer
		/// before dispatch.
		/// </summary>
		static void n_OnStagingAreaHit_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStagingAreaHit (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// The signature matches the other key-carrying events; only the method name differs.
		/// </summary>
		public unsafe void OnStagingAreaHit (global::Com.Facebook.Cache.Common.ICacheKey p0)
		{
			if (id_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "onStagingAreaHit", "(Lcom/facebook/cache/common/CacheKey;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onStagingAreaHit_Lcom_facebook_cache_common_CacheKey_, __args);
		}

		static Delegate cb_onStagingAreaMiss;
#pragma warning disable 0169
		static Delegate GetOnStagingAreaMissHandler ()
		{
			if (cb_onStagingAreaMiss == null)
				cb_onStagingAreaMiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStagingAreaMiss);
			return cb_onStagingAreaMiss;
		}

		static void n_OnStagingAreaMiss (IntPtr jnienv, IntPtr native__this)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStagingAreaMiss ();
		}
#pragma warning restore 0169

		IntPtr id_onStagingAreaMiss;
		/// <summary>
		/// Staging-area miss uses the no-argument call shape.
		/// </summary>
		public void OnStagingAreaMiss ()
		{
			if (id_onStagingAreaMiss == IntPtr.Zero)
				id_onStagingAreaMiss = JNIEnv.GetMethodID (class_ref, "onStagingAreaMiss", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStagingAreaMiss);
		}

		/// <summary>
		/// Entry point delegate for registerBitmapMemoryCache, whose argument is the
		/// CountingMemoryCache class rather than an interface.
		/// </summary>
		static Delegate cb_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
#pragma warning disable 0169
		static Delegate GetRegisterBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Handler ()
		{
			if (cb_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == null)
				cb_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_);
			return cb_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		}

		static void n_RegisterBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is asked here for the CountingMemoryCache class type, whereas the CacheKey
			// entry points ask for an interface.
			global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBitmapMemoryCache (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		/// <summary>
		/// Passes a CountingMemoryCache to the Java object. The signature names that class, so the
		/// lookup matches only a method taking exactly that parameter type.
		/// </summary>
		public unsafe void RegisterBitmapMemoryCache (global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0)
		{
			if (id_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == IntPtr.Zero)
				id_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNIEnv.GetMethodID (class_ref, "registerBitmapMemoryCache", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_, __args);
		}

		static Delegate cb_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
#pragma warning disable 0169
		static Delegate GetRegisterEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Handler ()
		{
			if (cb_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == null)
				cb_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_);
			return cb_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		}

		/// <summary>
		/// Same conversion as the bitmap registration entry point, dispatching to
		/// RegisterEncodedMemoryCache.
		/// </summary>
		static void n_RegisterEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IImageCacheStatsTracker __this = global::Java.Lang.Object.GetObject<IImageCacheStatsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterEncodedMemoryCache (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_;
		/// <summary>
		/// Same call shape as RegisterBitmapMemoryCache, aimed at registerEncodedMemoryCache. Both
		/// take the same cache type and differ only in the Java method name.
		/// </summary>
		public unsafe void RegisterEncodedMemoryCache (global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0)
		{
			if (id_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ == IntPtr.Zero)
				id_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_ = JNIEnv.GetMethodID (class_ref, "registerEncodedMemoryCache", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in every outgoing call, the stack argument array stays valid because the Java
			// call completes before this method returns.
			JNIEnv.CallVoidMethod  (Handle, id_registerEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_, __args);
		}

	}
}
