/*
 * Wraps a Java object of the registered class so managed code can call its key-based methods
 * through JNI, and lets Java reach managed overrides of those same methods. Each managed method
 * caches a JNI method ID, packs its arguments into a stack-allocated JValue array, and calls the
 * Java method either virtually or, for managed subclasses, nonvirtually on the base Java class. In
 * the other direction, each Register attribute names a static handler getter whose cached delegate
 * wraps an n_ method. That method finds the managed peer for the Java this pointer and calls the
 * virtual managed method, so an override runs. Results that are bolts/Task come back wrapped as
 * Bolts.Task, the two Sync checks come back as bool, and Put returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Lang;
using Com.Facebook.Common.Memory;
using Com.Facebook.Cache.Disk;
using Java.Util.Concurrent;
using Bolts;
using Com.Facebook.Cache.Common;
using Com.Facebook.Imagepipeline.Image;
using Java.Util.Concurrent.Atomic;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='BufferedDiskCache']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/BufferedDiskCache", DoNotGenerateAcw=true)]
	public class BufferedDiskCache : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is passed by ref so the
		/// lookup runs while it is still zero, and later reads reuse the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID lookups and the exact-type constructor path all go through this property, so
		/// the Java class is resolved lazily on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/BufferedDiskCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class where managed subclassing begins. The wrappers call nonvirtually
		/// against it when the runtime type is a subclass, so Java dispatch does not route back
		/// into the subclass override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares this with GetType(). When they are equal, the wrapper makes a
		/// virtual JNI call with the cached ID; any managed subclass takes the nonvirtual branch
		/// instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BufferedDiskCache); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one. transfer tells the
		/// base class whether it takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BufferedDiskCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first exact-type construction and reused
		/// afterwards; zero means it is not resolved yet.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_cache_disk_FileCache_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_PooledByteStreams_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
		[Register(".ctor", "(Lcom/facebook/cache/disk/FileCache;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/PooledByteStreams;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)V", "")]
		public unsafe BufferedDiskCache(Com.Facebook.Cache.Disk.IFileCache fileCache, global::Com.Facebook.Common.Memory.IPooledByteBufferFactory pooledByteBufferFactory, global::Com.Facebook.Common.Memory.PooledByteStreams pooledByteStreams, global::Java.Util.Concurrent.IExecutor readExecutor, global::Java.Util.Concurrent.IExecutor writeExecutor, global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker imageCacheStatsTracker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists, for instance when Java
			// created the object and the runtime built this wrapper for it. In that case no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the six-argument Java constructor. The subclass path passes it by
			// string, so the constructor is resolved against the subclass's own Java type.
			const string __id = "(Lcom/facebook/cache/disk/FileCache;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/PooledByteStreams;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)V";
			try {
				// Six slots, one per constructor parameter in signature order. The order must
				// match the signature or the Java constructor receives mismatched references.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (fileCache);
				__args [1] = new JValue (pooledByteBufferFactory);
				__args [2] = new JValue (pooledByteStreams);
				__args [3] = new JValue (readExecutor);
				__args [4] = new JValue (writeExecutor);
				__args [5] = new JValue (imageCacheStatsTracker);
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() rather than the fixed class. Otherwise Java calls would never reach
				// the subclass overrides.
				if (GetType () != typeof (BufferedDiskCache)) {
					// TransferLocalRef makes the wrapper own the local reference returned by the
					// allocation, so nothing here releases it separately.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so the handle is set on this
					// wrapper before the Java constructor runs.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Plain instances reuse the cached constructor ID, so the GetMethodID lookup
				// happens only on the first such construction.
				if (id_ctor_Lcom_facebook_cache_disk_FileCache_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_PooledByteStreams_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_cache_disk_FileCache_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_PooledByteStreams_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/cache/disk/FileCache;Lcom/facebook/common/memory/PooledByteBufferFactory;Lcom/facebook/common/memory/PooledByteStreams;Ljava/util/concurrent/Executor;Ljava/util/concurrent/Executor;Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_cache_disk_FileCache_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_PooledByteStreams_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, but against class_ref with the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_cache_disk_FileCache_Lcom_facebook_common_memory_PooledByteBufferFactory_Lcom_facebook_common_memory_PooledByteStreams_Ljava_util_concurrent_Executor_Ljava_util_concurrent_Executor_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_, __args);
			} finally {
			}
		}


		/// <summary>
		/// Delegate handed to JNI registration for clearAll. It is built once and kept in a static
		/// field so it stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_clearAll;
#pragma warning disable 0169
		static Delegate GetClearAllHandler ()
		{
			// CreateDelegate wraps n_ClearAll so that managed exceptions are handled before
			// control returns to Java. The null check ensures the wrapper is built only once.
			if (cb_clearAll == null)
				cb_clearAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearAll);
			return cb_clearAll;
		}

		/// <summary>
		/// Java enters here when it calls clearAll on an object with a managed peer. The method
		/// maps native__this to the wrapper without taking ownership, calls the virtual ClearAll so
		/// any override runs, and returns the Task's handle to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_ClearAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearAll ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used for the exact-type virtual call; it is resolved once.
		/// </summary>
		static IntPtr id_clearAll;
		/// <summary>
		/// Takes no arguments, so no JValue array is built. TransferLocalRef lets the returned
		/// Bolts.Task wrapper own and release the local reference produced by the call.
		/// </summary>
		[Register ("clearAll", "()Lbolts/Task;", "GetClearAllHandler")]
		public virtual unsafe global::Bolts.Task ClearAll ()
		{
			if (id_clearAll == IntPtr.Zero)
				id_clearAll = JNIEnv.GetMethodID (class_ref, "clearAll", "()Lbolts/Task;");
			// For a subclass, the ID is looked up on ThresholdClass on every call and invoked
			// nonvirtually. A managed override that calls base.ClearAll therefore reaches the Java
			// implementation instead of looping back into itself.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod  (Handle, id_clearAll), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAll", "()Lbolts/Task;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached registration delegate for contains. It follows the same create-once rule as
		/// cb_clearAll.
		/// </summary>
		static Delegate cb_contains_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetContains_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_contains_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_contains_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Contains_Lcom_facebook_cache_common_CacheKey_);
			return cb_contains_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Both the this pointer and the key arrive as references still owned by the JNI caller, so
		/// both lookups use DoNotTransfer. The key is surfaced as ICacheKey for the managed
		/// Contains.
		/// </summary>
		static IntPtr n_Contains_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Contains (key));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_contains_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// Returns the Java result wrapped as Bolts.Task, whereas ContainsSync yields a bool; the
		/// key is the only argument.
		/// </summary>
		[Register ("contains", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;", "GetContains_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe global::Bolts.Task Contains (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_contains_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_contains_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;");
			// One-slot argument array on the stack. It stays valid only while this method runs,
			// which covers the JNI call that reads it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			global::Bolts.Task __ret;
			// The exact type takes the cached ID with a virtual call. A subclass resolves the ID
			// on ThresholdClass for a nonvirtual call, for the recursion reason described on
			// ClearAll.
			if (GetType () == ThresholdType)
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod (Handle, id_contains_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the containsSync callback. Its Func returns bool because the Java signature
		/// ends in Z.
		/// </summary>
		static Delegate cb_containsSync_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetContainsSync_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_containsSync_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_containsSync_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsSync_Lcom_facebook_cache_common_CacheKey_);
			return cb_containsSync_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// The bool goes straight back to Java; unlike the Task-returning handlers, there is no
		/// object reference to convert.
		/// </summary>
		static bool n_ContainsSync_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsSync (key);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_containsSync_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// Runs the Java call on the calling thread and returns its boolean directly, with no Task
		/// involved.
		/// </summary>
		[Register ("containsSync", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetContainsSync_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool ContainsSync (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_containsSync_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_containsSync_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "containsSync", "(Lcom/facebook/cache/common/CacheKey;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			bool __ret;
			// Boolean results use CallBooleanMethod or its nonvirtual twin, and the choice between
			// them follows the same ThresholdType test as the other wrappers.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallBooleanMethod (Handle, id_containsSync_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsSync", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Registration delegate for diskCheckSync; it has the same key-in, bool-out shape as
		/// containsSync.
		/// </summary>
		static Delegate cb_diskCheckSync_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetDiskCheckSync_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_diskCheckSync_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_diskCheckSync_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DiskCheckSync_Lcom_facebook_cache_common_CacheKey_);
			return cb_diskCheckSync_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Maps the Java this pointer and key to managed objects, then calls the virtual
		/// DiskCheckSync so a managed override can answer.
		/// </summary>
		static bool n_DiskCheckSync_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DiskCheckSync (key);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_diskCheckSync_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// Bound to the Java method diskCheckSync rather than containsSync; its argument packing
		/// and dispatch are otherwise identical.
		/// </summary>
		[Register ("diskCheckSync", "(Lcom/facebook/cache/common/CacheKey;)Z", "GetDiskCheckSync_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe bool DiskCheckSync (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_diskCheckSync_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_diskCheckSync_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "diskCheckSync", "(Lcom/facebook/cache/common/CacheKey;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			bool __ret;
			// The exact type uses the cached ID. A subclass looks up diskCheckSync on
			// ThresholdClass for each call.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallBooleanMethod (Handle, id_diskCheckSync_Lcom_facebook_cache_common_CacheKey_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "diskCheckSync", "(Lcom/facebook/cache/common/CacheKey;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Registration delegate for get. Its Func has four IntPtr inputs (env, this, key, flag)
		/// and one IntPtr result for the Task handle.
		/// </summary>
		static Delegate cb_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_Handler ()
		{
			if (cb_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_ == null)
				cb_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_);
			return cb_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_;
		}

		/// <summary>
		/// Turns the this pointer, the key and the cancellation flag into managed wrappers, without
		/// taking ownership of any of the three references, before calling Get.
		/// </summary>
		static IntPtr n_Get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_isCancelled)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.Atomic.AtomicBoolean isCancelled = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (native_isCancelled, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Get (key, isCancelled));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_;
		/// <summary>
		/// isCancelled is passed as a reference to the same Java AtomicBoolean, not a copy, so
		/// later changes the caller makes to it are visible to any Java code that kept it.
		/// </summary>
		[Register ("get", "(Lcom/facebook/cache/common/CacheKey;Ljava/util/concurrent/atomic/AtomicBoolean;)Lbolts/Task;", "GetGet_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_Handler")]
		public virtual unsafe global::Bolts.Task Get (global::Com.Facebook.Cache.Common.ICacheKey key, global::Java.Util.Concurrent.Atomic.AtomicBoolean isCancelled)
		{
			if (id_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_ == IntPtr.Zero)
				id_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/facebook/cache/common/CacheKey;Ljava/util/concurrent/atomic/AtomicBoolean;)Lbolts/Task;");
			// Two slots in signature order: the key first, then the flag.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (isCancelled);
			global::Bolts.Task __ret;
			// The returned bolts/Task local reference is taken over by the wrapper on both
			// branches.
			if (GetType () == ThresholdType)
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod (Handle, id_get_Lcom_facebook_cache_common_CacheKey_Ljava_util_concurrent_atomic_AtomicBoolean_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/facebook/cache/common/CacheKey;Ljava/util/concurrent/atomic/AtomicBoolean;)Lbolts/Task;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Registration delegate for put. It is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetPut_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		/// <summary>
		/// Nothing is returned to Java, so after mapping the three references the handler only
		/// forwards to the virtual Put.
		/// </summary>
		static void n_Put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.Put (key, encodedImage);
		}
#pragma warning restore 0169

		static IntPtr id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_;
		/// <summary>
		/// Passes the key and encoded image to Java put. There is no return value, so the caller
		/// receives no Task and no status.
		/// </summary>
		[Register ("put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetPut_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe void Put (global::Com.Facebook.Cache.Common.ICacheKey key, global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			if (id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ == IntPtr.Zero)
				id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNIEnv.GetMethodID (class_ref, "put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V");
			// Key first, then image, matching the put signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (key);
			__args [1] = new JValue (encodedImage);
			// Void calls use CallVoidMethod or CallNonvirtualVoidMethod, chosen by the same
			// ThresholdType test as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_put_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "put", "(Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V"), __args);
		}

		/// <summary>
		/// Registration delegate for remove. It has the same one-key, Task-returning shape as
		/// contains.
		/// </summary>
		static Delegate cb_remove_Lcom_facebook_cache_common_CacheKey_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_facebook_cache_common_CacheKey_Handler ()
		{
			if (cb_remove_Lcom_facebook_cache_common_CacheKey_ == null)
				cb_remove_Lcom_facebook_cache_common_CacheKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_facebook_cache_common_CacheKey_);
			return cb_remove_Lcom_facebook_cache_common_CacheKey_;
		}

		/// <summary>
		/// Wraps the key without owning it, calls the virtual Remove, and converts the resulting
		/// Task into a local reference for Java.
		/// </summary>
		static IntPtr n_Remove_Lcom_facebook_cache_common_CacheKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Cache.Common.ICacheKey key = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheKey> (native_key, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.Remove (key));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_remove_Lcom_facebook_cache_common_CacheKey_;
		/// <summary>
		/// Forwards the key to Java remove and wraps the returned bolts/Task.
		/// </summary>
		[Register ("remove", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;", "GetRemove_Lcom_facebook_cache_common_CacheKey_Handler")]
		public virtual unsafe global::Bolts.Task Remove (global::Com.Facebook.Cache.Common.ICacheKey key)
		{
			if (id_remove_Lcom_facebook_cache_common_CacheKey_ == IntPtr.Zero)
				id_remove_Lcom_facebook_cache_common_CacheKey_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			global::Bolts.Task __ret;
			// The exact type takes the cached-ID virtual call. A subclass re-resolves remove on
			// ThresholdClass for a nonvirtual call.
			if (GetType () == ThresholdType)
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallObjectMethod (Handle, id_remove_Lcom_facebook_cache_common_CacheKey_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret =  global::Java.Lang.Object.GetObject<global::Bolts.Task> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/facebook/cache/common/CacheKey;)Lbolts/Task;"), __args), JniHandleOwnership.TransferLocalRef);
			// The wrapper owns the local reference taken from the JNI result, and that wrapper is
			// what the caller receives.
			return __ret;
		}

	}
}
