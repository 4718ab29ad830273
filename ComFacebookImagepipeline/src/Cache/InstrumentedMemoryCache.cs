/*
 * Managed binding for a Java memory cache that wraps a delegate cache and a tracker. The public
 * constructor creates the Java instance from those two objects. Cache and Get pass keys and
 * CloseableReference values to the Java methods and wrap the references they return. The static n_
 * methods and handler getters let Java call back into these virtual methods, so Java reaches a
 * managed subclass's overrides. Keys and values are plain Java objects on this side, with no
 * generic types.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.References;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Facebook.Imagepipeline.Cache
{
	/**
	* A decorated MemoryCache that reports to a memory cache tracker interesting events like hits and
		* misses.
	*
	* @see MemoryCacheTracker
	*/
	[Register("com/facebook/imagepipeline/cache/InstrumentedMemoryCache", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new string[] { "K", "V" })]
	public class InstrumentedMemoryCache : Object, IMemoryCache
	{
		// Filled in by FindClass on the first use of class_ref and reused afterwards, so the Java
		// class is looked up only once.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref { get { return JNIEnv.FindClass("com/facebook/imagepipeline/cache/InstrumentedMemoryCache", ref java_class_handle); } }

		// Both threshold members tell the dispatch checks in Cache and Get which class holds the
		// Java implementation to fall back on.
		protected override System.IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(InstrumentedMemoryCache); }
		}

		// Wraps an existing Java object instead of creating one; the transfer flag says whether
		// this wrapper takes over the handle.
		protected InstrumentedMemoryCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		static IntPtr id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCacheTracker_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='InstrumentedMemoryCache']/constructor[@name='InstrumentedMemoryCache' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[2][@type='com.facebook.imagepipeline.cache.MemoryCacheTracker']]"
		[Register(".ctor", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCacheTracker;)V", "")]
		public unsafe InstrumentedMemoryCache(IMemoryCache @delegate, IMemoryCacheTracker tracker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and then activated its
			// managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are passed by their existing handles; no local references are created
			// for them, so none need deleting.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(@delegate);
			__args[1] = new JValue(tracker);
			// For a managed subclass, the instance is created from the subclass's own Java peer
			// class, found from the runtime type, so that Java calls reach the subclass's
			// overrides. The cached constructor ID would only build the base Java class.
			if (GetType() != typeof(InstrumentedMemoryCache))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCacheTracker;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCacheTracker;)V", __args);
				return;
			}

			if (id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCacheTracker_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCacheTracker_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCacheTracker;)V");
			// StartCreateInstance allocates the object and FinishCreateInstance runs the Java
			// constructor. The handle is set in between, so the managed wrapper is linked before
			// constructor code can call back into it.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCacheTracker_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCacheTracker_, __args);
		}

		static Delegate cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		#pragma warning disable 0169
		static Delegate GetCache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_Handler()
		{
			if (cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == null)
				cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_);
			return cb_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		}

		// Called from Java: borrows the key and value handles, runs the managed Cache (possibly an
		// override), and returns its result as a new local reference.
		static IntPtr n_Cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			InstrumentedMemoryCache __this = global::Java.Lang.Object.GetObject<InstrumentedMemoryCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
			CloseableReference value = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference>(native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Cache(key, value));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='InstrumentedMemoryCache']/method[@name='cache' and count(parameter)=2 and parameter[1][@type='TKey'] and parameter[2][@type='CloseableReference<TValue>']]"
		[Register("cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;", "GetCache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_Handler")]
		public virtual unsafe CloseableReference Cache(Object key, CloseableReference value)
		{
			if (id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ == IntPtr.Zero)
				id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_ = JNIEnv.GetMethodID(class_ref, "cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;");
			// The key is the only argument turned into a new local reference. The finally block
			// deletes it whether the call returns or throws.
			global::System.IntPtr local_key = JNIEnv.ToLocalJniHandle(key);
			try
			{
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(local_key);
				__args[1] = new JValue(value);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// When this object is exactly InstrumentedMemoryCache, a normal virtual call is
				// made. For a subclass, a nonvirtual call targets the Java class's own cache, so a
				// managed override that calls the base method does not dispatch back to itself and
				// recurse.
				if (GetType() == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod(Handle, id_cache_Ljava_lang_Object_Lcom_facebook_common_references_CloseableReference_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cache", "(Ljava/lang/Object;Lcom/facebook/common/references/CloseableReference;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(local_key);
			}
		}

		static Delegate cb_get_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		// Entry point for get calls from Java: the key is borrowed, and the managed Get result is
		// returned as a local reference for Java to own.
		static IntPtr n_Get_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			InstrumentedMemoryCache __this = global::Java.Lang.Object.GetObject<InstrumentedMemoryCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Get(key));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_get_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='InstrumentedMemoryCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='TKey']]"
		[Register("get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;", "GetGet_Ljava_lang_Object_Handler")]
		public virtual unsafe CloseableReference Get(Object key)
		{
			if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
				id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;");
			// Same reference handling as Cache: one local reference for the key, released in the
			// finally block even if the call fails.
			global::System.IntPtr local_key = JNIEnv.ToLocalJniHandle(key);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(local_key);
				global::Com.Facebook.Common.References.CloseableReference __ret;
				// The exact type calls get virtually; subclasses call the Java class's get
				// nonvirtually, which avoids a loop back into their own override.
				if (GetType() == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallObjectMethod(Handle, id_get_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "get", "(Ljava/lang/Object;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			finally
			{
				global::Android.Runtime.JNIEnv.DeleteLocalRef(local_key);
			}
		}
	}
}
