/*
 * Lets C# code drive the Java ImagePipeline object over JNI, and lets a C# subclass override its
 * methods for Java callers. Each Java method is served by three pieces. A cached delegate, whose
 * getter the Register attribute names, lets the runtime bind the Java method to a static n_ entry
 * point. That entry point wraps the raw handles and calls the virtual C# member. A lazily cached
 * method ID is what the C# member uses to call Java. Every C# member compares GetType() with
 * ThresholdType to choose between a virtual and a nonvirtual JNI call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipeline", DoNotGenerateAcw=true)]
	public class ImagePipeline : global::Java.Lang.Object {
		/// <summary>
		/// Holds the jclass reference for the Java class once FindClass has filled it in. It stays
		/// zero until class_ref is first read, and every method ID lookup in the class starts from
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. FindClass with a ref argument stores the handle in
		/// java_class_handle on the first call and hands back that stored handle afterwards, so
		/// later GetMethodID calls all share one class reference. The new modifier hides the
		/// class_ref of the base wrapper type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipeline", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the nonvirtual calls run. A C# subclass of
		/// this wrapper still sees this class here, not the Java class that the runtime registers
		/// for the subclass itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly this
		/// wrapper type, so a plain virtual JNI call is correct. Any other result means a C#
		/// subclass, and the call must then go nonvirtually to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePipeline); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides who owns javaReference afterwards. With TransferLocalRef the wrapper takes the
		/// local reference over and releases it; with DoNotTransfer the reference stays with the
		/// caller.
		/// </summary>
		protected ImagePipeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that forwards Java calls of getBitmapMemoryCache into
		/// n_GetBitmapMemoryCache. It stays null until GetGetBitmapMemoryCacheHandler first runs,
		/// then one delegate is kept for the life of the process.
		/// </summary>
		static Delegate cb_getBitmapMemoryCache;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BitmapMemoryCache names this getter. The runtime calls it when
		/// it binds native methods for a C# subclass. JNINativeWrapper.CreateDelegate puts the
		/// runtime's exception handling around the static entry point. The delegate type (env,
		/// this) -&gt; handle must match the parameter list of n_GetBitmapMemoryCache.
		/// </summary>
		static Delegate GetGetBitmapMemoryCacheHandler ()
		{
			if (cb_getBitmapMemoryCache == null)
				cb_getBitmapMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapMemoryCache);
			return cb_getBitmapMemoryCache;
		}

		/// <summary>
		/// Java enters here when getBitmapMemoryCache is called on a Java object backed by a C#
		/// subclass. native__this belongs to the JNI call, hence DoNotTransfer. The result goes
		/// back through ToLocalJniHandle as a fresh local reference, which Java then owns, so the
		/// C# wrapper keeps its own reference.
		/// </summary>
		static IntPtr n_GetBitmapMemoryCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapMemoryCache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBitmapMemoryCache. It is fetched once against class_ref and reused only
		/// on the exact-type path of the getter.
		/// </summary>
		static IntPtr id_getBitmapMemoryCache;
		/// <summary>
		/// Reads the bitmap memory cache from the Java object. The descriptor string must match the
		/// Java method exactly, or GetMethodID fails on first access. The local reference Java
		/// returns is wrapped as IMemoryCache with TransferLocalRef, so the wrapper takes over and
		/// releases it.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Cache.IMemoryCache BitmapMemoryCache {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getBitmapMemoryCache' and count(parameter)=0]"
			[Register ("getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;", "GetGetBitmapMemoryCacheHandler")]
			get {
				// Zero means the ID has not been fetched yet. If two threads both see zero, each
				// stores the same ID, because a method ID stays valid while its class is loaded.
				if (id_getBitmapMemoryCache == IntPtr.Zero)
					id_getBitmapMemoryCache = JNIEnv.GetMethodID (class_ref, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;");
				// For the exact type, a virtual call lets Java dispatch as usual. For a subclass,
				// a virtual call would reach the Java-side override, which forwards back into the
				// C# override and recurses if that override calls base. The nonvirtual call on
				// ThresholdClass avoids this, and it looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapMemoryCache), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCacheKeyFactory callback. It is filled on the first request
		/// from the runtime and reused for every later binding.
		/// </summary>
		static Delegate cb_getCacheKeyFactory;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on CacheKeyFactory. It builds the
		/// delegate once, and Func&lt;IntPtr, IntPtr, IntPtr&gt; mirrors the two JNI inputs
		/// (environment, receiver) and the returned object handle.
		/// </summary>
		static Delegate GetGetCacheKeyFactoryHandler ()
		{
			if (cb_getCacheKeyFactory == null)
				cb_getCacheKeyFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheKeyFactory);
			return cb_getCacheKeyFactory;
		}

		/// <summary>
		/// Java-to-C# path for getCacheKeyFactory. It finds or creates the wrapper for the receiver
		/// without taking ownership, reads the virtual CacheKeyFactory property (so a C# override
		/// is honoured), and returns its handle as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetCacheKeyFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CacheKeyFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getCacheKeyFactory, whose descriptor takes no arguments and returns a
		/// CacheKeyFactory object.
		/// </summary>
		static IntPtr id_getCacheKeyFactory;
		/// <summary>
		/// Returns the Java object's cache key factory as an ICacheKeyFactory wrapper. The returned
		/// local reference is handed to that wrapper through TransferLocalRef, so no separate
		/// release is needed here.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory CacheKeyFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getCacheKeyFactory' and count(parameter)=0]"
			[Register ("getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;", "GetGetCacheKeyFactoryHandler")]
			get {
				// Looked up only once. The lookup uses class_ref, so the first read of this
				// property may also trigger the class lookup.
				if (id_getCacheKeyFactory == IntPtr.Zero)
					id_getCacheKeyFactory = JNIEnv.GetMethodID (class_ref, "getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;");
				// Same dispatch split as the other members: a virtual call for the exact wrapper
				// type, a nonvirtual call through ThresholdClass for subclasses, so an overriding
				// subclass calling base reaches the Java body.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (JNIEnv.CallObjectMethod  (Handle, id_getCacheKeyFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isPaused callback. Its boolean result crosses JNI as a value, so
		/// no handle conversion is involved.
		/// </summary>
		static Delegate cb_isPaused;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func&lt;IntPtr, IntPtr, bool&gt; once. The bool result type must match the ()Z
		/// descriptor used in the Register attribute on IsPaused.
		/// </summary>
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Entry point for Java calls of isPaused on a C#-backed object. It returns the virtual
		/// IsPaused value directly, since a boolean needs no local reference.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPaused;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isPaused. Its ()Z descriptor means no arguments and a boolean result.
		/// </summary>
		static IntPtr id_isPaused;
		/// <summary>
		/// Reports the Java object's paused flag. CallBooleanMethod returns the JNI boolean already
		/// converted to a C# bool, so no wrapper object is created.
		/// </summary>
		public virtual unsafe bool IsPaused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isPaused' and count(parameter)=0]"
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				// Fetched on first use only. Later reads skip GetMethodID entirely on the
				// exact-type path.
				if (id_isPaused == IntPtr.Zero)
					id_isPaused = JNIEnv.GetMethodID (class_ref, "isPaused", "()Z");
				// Exact type reads through virtual dispatch; a subclass reads the Java base
				// implementation nonvirtually, so an override calling base cannot loop back into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPaused);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPaused", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for clearCaches. It is an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_clearCaches;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action&lt;IntPtr, IntPtr&gt; once. Its two parameters are the JNI
		/// environment and the receiver, matching the ()V descriptor, which has no arguments.
		/// </summary>
		static Delegate GetClearCachesHandler ()
		{
			if (cb_clearCaches == null)
				cb_clearCaches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCaches);
			return cb_clearCaches;
		}

		/// <summary>
		/// Runs when Java calls clearCaches on an object backed by a C# subclass. It wraps the
		/// receiver without taking its reference and calls the virtual ClearCaches, so the subclass
		/// override runs.
		/// </summary>
		static void n_ClearCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCaches ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearCaches, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_clearCaches;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearCaches' and count(parameter)=0]"
		[Register ("clearCaches", "()V", "GetClearCachesHandler")]
		public virtual unsafe void ClearCaches ()
		{
			// The first call resolves the ID. Every later call on the exact type reuses it.
			if (id_clearCaches == IntPtr.Zero)
				id_clearCaches = JNIEnv.GetMethodID (class_ref, "clearCaches", "()V");
			// Void call either way: virtual for the exact wrapper type, nonvirtual through
			// ThresholdClass for subclasses, which re-resolves its ID on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearCaches);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCaches", "()V"));
		}

		/// <summary>
		/// Delegate cache for clearDiskCaches. It stays null until the runtime asks for the
		/// handler.
		/// </summary>
		static Delegate cb_clearDiskCaches;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ClearDiskCaches. It builds the Action wrapper once
		/// and returns the stored instance afterwards.
		/// </summary>
		static Delegate GetClearDiskCachesHandler ()
		{
			if (cb_clearDiskCaches == null)
				cb_clearDiskCaches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDiskCaches);
			return cb_clearDiskCaches;
		}

		/// <summary>
		/// Java-side entry for clearDiskCaches. It resolves the receiver wrapper with
		/// DoNotTransfer, because the reference belongs to the ongoing JNI call, then calls the
		/// virtual C# method.
		/// </summary>
		static void n_ClearDiskCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDiskCaches ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of clearDiskCaches. It is kept apart from clearCaches and clearMemoryCaches because
		/// each method name resolves to its own ID.
		/// </summary>
		static IntPtr id_clearDiskCaches;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearDiskCaches' and count(parameter)=0]"
		[Register ("clearDiskCaches", "()V", "GetClearDiskCachesHandler")]
		public virtual unsafe void ClearDiskCaches ()
		{
			// Lazily fetched, so the first call pays for the GetMethodID lookup.
			if (id_clearDiskCaches == IntPtr.Zero)
				id_clearDiskCaches = JNIEnv.GetMethodID (class_ref, "clearDiskCaches", "()V");
			// The nonvirtual branch makes base.ClearDiskCaches() in a C# subclass run the Java
			// implementation rather than re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearDiskCaches);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearDiskCaches", "()V"));
		}

		/// <summary>
		/// Delegate cache for clearMemoryCaches, which follows the same void, no-argument shape as
		/// clearCaches.
		/// </summary>
		static Delegate cb_clearMemoryCaches;
#pragma warning disable 0169
		/// <summary>
		/// Returns a cached Action&lt;IntPtr, IntPtr&gt;. The runtime reaches this getter only
		/// through the handler name in the Register attribute.
		/// </summary>
		static Delegate GetClearMemoryCachesHandler ()
		{
			if (cb_clearMemoryCaches == null)
				cb_clearMemoryCaches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMemoryCaches);
			return cb_clearMemoryCaches;
		}

		/// <summary>
		/// Entry point for Java calls of clearMemoryCaches. It forwards to the virtual method on
		/// the wrapper found for native__this.
		/// </summary>
		static void n_ClearMemoryCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearMemoryCaches ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearMemoryCaches, resolved once against class_ref.
		/// </summary>
		static IntPtr id_clearMemoryCaches;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='clearMemoryCaches' and count(parameter)=0]"
		[Register ("clearMemoryCaches", "()V", "GetClearMemoryCachesHandler")]
		public virtual unsafe void ClearMemoryCaches ()
		{
			// First use resolves the ID with the ()V descriptor; later uses skip the lookup.
			if (id_clearMemoryCaches == IntPtr.Zero)
				id_clearMemoryCaches = JNIEnv.GetMethodID (class_ref, "clearMemoryCaches", "()V");
			// The branch depends on GetType(): the exact type calls virtually, a subclass calls
			// the base Java method nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearMemoryCaches);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearMemoryCaches", "()V"));
		}

		/// <summary>
		/// Delegate cache for evictFromCache(Uri). The field name carries the parameter descriptor
		/// so it cannot clash with other evict overloads.
		/// </summary>
		static Delegate cb_evictFromCache_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action&lt;IntPtr, IntPtr, IntPtr&gt;. The third IntPtr is the Uri handle,
		/// matching the one parameter in (Landroid/net/Uri;)V.
		/// </summary>
		static Delegate GetEvictFromCache_Landroid_net_Uri_Handler ()
		{
			if (cb_evictFromCache_Landroid_net_Uri_ == null)
				cb_evictFromCache_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EvictFromCache_Landroid_net_Uri_);
			return cb_evictFromCache_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-side entry for evictFromCache(Uri). Both the receiver and native_uri are borrowed
		/// from the JNI frame, so both are wrapped with DoNotTransfer before the virtual C# method
		/// gets the Uri wrapper.
		/// </summary>
		static void n_EvictFromCache_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.EvictFromCache (uri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for evictFromCache taking one Uri, cached after the first call.
		/// </summary>
		static IntPtr id_evictFromCache_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("evictFromCache", "(Landroid/net/Uri;)V", "GetEvictFromCache_Landroid_net_Uri_Handler")]
		public virtual unsafe void EvictFromCache (global::Android.Net.Uri uri)
		{
			// Resolved once. The descriptor string selects this exact parameter list.
			if (id_evictFromCache_Landroid_net_Uri_ == IntPtr.Zero)
				id_evictFromCache_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "evictFromCache", "(Landroid/net/Uri;)V");
			// JNI arguments go in a stack-allocated JValue array sized to the parameter count,
			// here 1. It is released automatically when the method returns, so nothing needs
			// freeing.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Java handle of the Uri wrapper. The array only borrows that handle
			// for the duration of the call.
			__args [0] = new JValue (uri);
			// Exact type passes the argument array to a virtual call; a subclass passes the same
			// array nonvirtually to ThresholdClass's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_evictFromCache_Landroid_net_Uri_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evictFromCache", "(Landroid/net/Uri;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Uri overload of evictFromDiskCache. The ImageRequest overload
		/// below has its own cache because the JNI descriptors differ.
		/// </summary>
		static Delegate cb_evictFromDiskCache_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-IntPtr Action once: environment, receiver and Uri handle.
		/// </summary>
		static Delegate GetEvictFromDiskCache_Landroid_net_Uri_Handler ()
		{
			if (cb_evictFromDiskCache_Landroid_net_Uri_ == null)
				cb_evictFromDiskCache_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EvictFromDiskCache_Landroid_net_Uri_);
			return cb_evictFromDiskCache_Landroid_net_Uri_;
		}

		/// <summary>
		/// Entry for Java calls of evictFromDiskCache(Uri). It wraps the Uri without taking
		/// ownership and calls the virtual overload that takes Android.Net.Uri, so C# overload
		/// resolution picks the matching override.
		/// </summary>
		static void n_EvictFromDiskCache_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.EvictFromDiskCache (uri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for evictFromDiskCache(Uri). GetMethodID tells overloads apart only by
		/// descriptor, so the same name needs a second field for the ImageRequest form.
		/// </summary>
		static IntPtr id_evictFromDiskCache_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromDiskCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("evictFromDiskCache", "(Landroid/net/Uri;)V", "GetEvictFromDiskCache_Landroid_net_Uri_Handler")]
		public virtual unsafe void EvictFromDiskCache (global::Android.Net.Uri uri)
		{
			// Lazy fetch with the Uri descriptor.
			if (id_evictFromDiskCache_Landroid_net_Uri_ == IntPtr.Zero)
				id_evictFromDiskCache_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "evictFromDiskCache", "(Landroid/net/Uri;)V");
			// One-slot argument array on the stack, matching the single Uri parameter.
			JValue* __args = stackalloc JValue [1];
			// The Uri's handle is placed in slot 0, the only parameter position in the descriptor.
			__args [0] = new JValue (uri);
			// Dispatch split as elsewhere. The subclass path passes the Uri descriptor again to
			// find the base method by name and signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_evictFromDiskCache_Landroid_net_Uri_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evictFromDiskCache", "(Landroid/net/Uri;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the ImageRequest overload of evictFromDiskCache, registered under its
		/// own handler name so Java binds it separately from the Uri version.
		/// </summary>
		static Delegate cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action once. Its third parameter carries the ImageRequest handle in place of
		/// a Uri.
		/// </summary>
		static Delegate GetEvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Java calls of evictFromDiskCache(ImageRequest) land here. The request handle is wrapped
		/// as an ImageRequest with DoNotTransfer and passed to the virtual overload.
		/// </summary>
		static void n_EvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			__this.EvictFromDiskCache (imageRequest);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for evictFromDiskCache with an ImageRequest argument, distinct from the Uri ID of the
		/// same Java name.
		/// </summary>
		static IntPtr id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromDiskCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V", "GetEvictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe void EvictFromDiskCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Fetched once with the ImageRequest descriptor; a wrong descriptor would resolve
			// nothing or the wrong overload.
			if (id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V");
			// Single-slot stack array for the request argument.
			JValue* __args = stackalloc JValue [1];
			// Slot 0 receives the request's handle, matching the descriptor's only parameter.
			__args [0] = new JValue (imageRequest);
			// Exact type dispatches virtually; a subclass calls the Java base body nonvirtually,
			// resolving the ID by name and descriptor on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_evictFromDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evictFromDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for evictFromMemoryCache(Uri).
		/// </summary>
		static Delegate cb_evictFromMemoryCache_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action&lt;IntPtr, IntPtr, IntPtr&gt; once for the runtime's native-method
		/// binding.
		/// </summary>
		static Delegate GetEvictFromMemoryCache_Landroid_net_Uri_Handler ()
		{
			if (cb_evictFromMemoryCache_Landroid_net_Uri_ == null)
				cb_evictFromMemoryCache_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EvictFromMemoryCache_Landroid_net_Uri_);
			return cb_evictFromMemoryCache_Landroid_net_Uri_;
		}

		/// <summary>
		/// Entry point for evictFromMemoryCache(Uri) from Java. It wraps the receiver and the Uri,
		/// neither owned, and forwards to the virtual method.
		/// </summary>
		static void n_EvictFromMemoryCache_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.EvictFromMemoryCache (uri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for evictFromMemoryCache, cached after the first lookup.
		/// </summary>
		static IntPtr id_evictFromMemoryCache_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='evictFromMemoryCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("evictFromMemoryCache", "(Landroid/net/Uri;)V", "GetEvictFromMemoryCache_Landroid_net_Uri_Handler")]
		public virtual unsafe void EvictFromMemoryCache (global::Android.Net.Uri uri)
		{
			// First-use lookup against class_ref with the Uri descriptor.
			if (id_evictFromMemoryCache_Landroid_net_Uri_ == IntPtr.Zero)
				id_evictFromMemoryCache_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "evictFromMemoryCache", "(Landroid/net/Uri;)V");
			// The stack array holds one argument and lives only until this method returns.
			JValue* __args = stackalloc JValue [1];
			// Stores the Uri handle as the lone argument.
			__args [0] = new JValue (uri);
			// Void call, virtual or nonvirtual according to whether this object is exactly
			// ImagePipeline.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_evictFromMemoryCache_Landroid_net_Uri_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evictFromMemoryCache", "(Landroid/net/Uri;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument fetchDecodedImage. Its three-argument overload has a
		/// separate cache further down.
		/// </summary>
		static Delegate cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr, IntPtr, IntPtr&gt; carries environment, receiver,
		/// request and caller context in, and a DataSource handle out.
		/// </summary>
		static Delegate GetFetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for fetchDecodedImage(request, context). callerContext is typed only as
		/// java.lang.Object, so it is wrapped as a plain Java.Lang.Object. The returned IDataSource
		/// is handed back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_FetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchDecodedImage (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of fetchDecodedImage(ImageRequest, Object), returning a DataSource.
		/// </summary>
		static IntPtr id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='fetchDecodedImage' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "GetFetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource FetchDecodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// Resolved lazily with the full two-parameter descriptor.
			if (id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Two JValue slots: index 0 for the request, index 1 for the caller context. The order
			// must follow the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// Holds the wrapper from whichever branch runs, so both paths share the single return
			// below.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// The result's local reference is owned by the new IDataSource wrapper through
			// TransferLocalRef on both branches. Only the method resolution differs: virtual for
			// the exact type, nonvirtual for a subclass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped data source; the type of object Java produced is not checked
			// here beyond the interface cast GetObject performs.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for fetchDecodedImage with a third RequestLevel argument. The nested Java
		/// type appears as ImageRequest_RequestLevel in the field name and as
		/// ImageRequest$RequestLevel in the descriptor.
		/// </summary>
		static Delegate cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func taking four handles after the environment, ending with the RequestLevel
		/// handle, and returning the DataSource handle.
		/// </summary>
		static Delegate GetFetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler ()
		{
			if (cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == null)
				cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_);
			return cb_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
		}

		/// <summary>
		/// Entry for the three-argument fetchDecodedImage. RequestLevel arrives as an object
		/// reference, so it is wrapped through GetObject like any other Java object before the
		/// virtual overload runs.
		/// </summary>
		static IntPtr n_FetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext, IntPtr native_lowestPermittedRequestLevelOnSubmit)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel lowestPermittedRequestLevelOnSubmit = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (native_lowestPermittedRequestLevelOnSubmit, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchDecodedImage (imageRequest, callerContext, lowestPermittedRequestLevelOnSubmit));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the three-parameter fetchDecodedImage. The nested class appears with a $ in the
		/// descriptor, which GetMethodID requires.
		/// </summary>
		static IntPtr id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='fetchDecodedImage' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.facebook.imagepipeline.request.ImageRequest.RequestLevel']]"
		[Register ("fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/datasource/DataSource;", "GetFetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource FetchDecodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext, global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel lowestPermittedRequestLevelOnSubmit)
		{
			// Lazy lookup. Only the third parameter's descriptor distinguishes this from the
			// two-argument overload.
			if (id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == IntPtr.Zero)
				id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNIEnv.GetMethodID (class_ref, "fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/datasource/DataSource;");
			// Three stack slots, in descriptor order: request, caller context, lowest permitted
			// level.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// The level wrapper's handle fills the last slot.
			__args [2] = new JValue (lowestPermittedRequestLevelOnSubmit);
			// Shared result variable for both dispatch branches.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Both branches wrap the returned reference as IDataSource with TransferLocalRef; the
			// subclass branch reaches the Java base method nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_fetchDecodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchDecodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Hands the wrapper back to the caller, who then holds the only C# reference to it.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for fetchEncodedImage(request, context).
		/// </summary>
		static Delegate cb_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the four-input, one-output Func once, mirroring the two-argument Java method
		/// plus environment and receiver.
		/// </summary>
		static Delegate GetFetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls of fetchEncodedImage on a C#-backed object come here. The request and context
		/// are wrapped without ownership, the virtual C# method runs, and its IDataSource goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_FetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchEncodedImage (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchEncodedImage, which shares its parameter list and return type with
		/// the two-argument fetchDecodedImage but has a different name.
		/// </summary>
		static IntPtr id_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='fetchEncodedImage' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("fetchEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "GetFetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource FetchEncodedImage (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// The first call resolves the ID with the two-parameter descriptor.
			if (id_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fetchEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Two-slot argument array: request, then caller context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// The result is assigned on exactly one of the two branches below.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Virtual call for the exact type, nonvirtual for subclasses; either way the returned
			// local reference becomes owned by the IDataSource wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_fetchEncodedImage_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchEncodedImage", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the data source wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for fetchImageFromBitmapCache(request, context).
		/// </summary>
		static Delegate cb_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached Func, building it on first request so every registration of this
		/// handler shares one delegate.
		/// </summary>
		static Delegate GetFetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls of fetchImageFromBitmapCache. The request and context
		/// wrappers are made with DoNotTransfer, and the virtual method's result is converted back
		/// with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_FetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FetchImageFromBitmapCache (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fetchImageFromBitmapCache, cached per process.
		/// </summary>
		static IntPtr id_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='fetchImageFromBitmapCache' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("fetchImageFromBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "GetFetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource FetchImageFromBitmapCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// Lazily resolved against class_ref using the descriptor that returns a DataSource.
			if (id_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fetchImageFromBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Stack array of two JValues for the request and the context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// Receives the wrapped result from whichever call path is taken.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// The path is chosen by exact type as in every other member. The subclass path runs
			// the Java base method and resolves its ID anew each time.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_fetchImageFromBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchImageFromBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the IDataSource wrapper, which owns the reference Java returned.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getDataSourceSupplier(request, context, level). This method returns a
		/// Supplier rather than a DataSource.
		/// </summary>
		static Delegate cb_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Func with four inputs after the environment and one Supplier handle as
		/// output.
		/// </summary>
		static Delegate GetGetDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler ()
		{
			if (cb_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == null)
				cb_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_);
			return cb_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
		}

		/// <summary>
		/// Java-side entry for getDataSourceSupplier. The three arguments are wrapped without
		/// ownership, including RequestLevel as an object. The virtual method's ISupplier is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext, IntPtr native_requestLevel)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel requestLevel = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel> (native_requestLevel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataSourceSupplier (imageRequest, callerContext, requestLevel));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDataSourceSupplier. Its descriptor ends in
		/// Lcom/facebook/common/internal/Supplier;, which GetMethodID needs to match.
		/// </summary>
		static IntPtr id_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getDataSourceSupplier' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.facebook.imagepipeline.request.ImageRequest.RequestLevel']]"
		[Register ("getDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/common/internal/Supplier;", "GetGetDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Handler")]
		public virtual unsafe global::Com.Facebook.Common.Internal.ISupplier GetDataSourceSupplier (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext, global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel requestLevel)
		{
			// Fetched once with the three-parameter descriptor.
			if (id_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == IntPtr.Zero)
				id_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNIEnv.GetMethodID (class_ref, "getDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/common/internal/Supplier;");
			// Three slots in descriptor order: request, context, request level.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			__args [2] = new JValue (requestLevel);
			// Result holder typed as ISupplier, matching the Java return type.
			global::Com.Facebook.Common.Internal.ISupplier __ret;
			// The returned local reference is wrapped as ISupplier with TransferLocalRef on both
			// branches. The branch decides only whether the call is virtual or nonvirtual.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod  (Handle, id_getDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/common/internal/Supplier;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the supplier wrapper to the caller.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getEncodedImageDataSourceSupplier(request, context).
		/// </summary>
		static Delegate cb_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the two-argument Func once; its output is the Supplier handle.
		/// </summary>
		static Delegate GetGetEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls of getEncodedImageDataSourceSupplier. It wraps both arguments
		/// without ownership and returns the virtual method's ISupplier as a fresh local reference.
		/// </summary>
		static IntPtr n_GetEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetEncodedImageDataSourceSupplier (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getEncodedImageDataSourceSupplier. Unlike getDataSourceSupplier, it takes no
		/// RequestLevel argument.
		/// </summary>
		static IntPtr id_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='getEncodedImageDataSourceSupplier' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("getEncodedImageDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/common/internal/Supplier;", "GetGetEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Common.Internal.ISupplier GetEncodedImageDataSourceSupplier (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// Lazy first-use lookup with the two-parameter descriptor.
			if (id_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getEncodedImageDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/common/internal/Supplier;");
			// Two stack slots: request, then caller context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// Filled by one of the two branches below.
			global::Com.Facebook.Common.Internal.ISupplier __ret;
			// Both branches wrap the returned Supplier reference with TransferLocalRef. The
			// nonvirtual one lets a subclass reach the base Java behaviour.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod  (Handle, id_getEncodedImageDataSourceSupplier_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedImageDataSourceSupplier", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/common/internal/Supplier;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the supplier wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isInBitmapMemoryCache(Uri), which returns a boolean.
		/// </summary>
		static Delegate cb_isInBitmapMemoryCache_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;: environment, receiver and Uri handle
		/// in, a boolean out.
		/// </summary>
		static Delegate GetIsInBitmapMemoryCache_Landroid_net_Uri_Handler ()
		{
			if (cb_isInBitmapMemoryCache_Landroid_net_Uri_ == null)
				cb_isInBitmapMemoryCache_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInBitmapMemoryCache_Landroid_net_Uri_);
			return cb_isInBitmapMemoryCache_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java calls of isInBitmapMemoryCache(Uri) on a C#-backed object land here. The bool from
		/// the virtual overload is returned as is, since primitives need no reference handling.
		/// </summary>
		static bool n_IsInBitmapMemoryCache_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInBitmapMemoryCache (uri);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isInBitmapMemoryCache taking a Uri, kept separate from the ImageRequest
		/// overload.
		/// </summary>
		static IntPtr id_isInBitmapMemoryCache_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInBitmapMemoryCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isInBitmapMemoryCache", "(Landroid/net/Uri;)Z", "GetIsInBitmapMemoryCache_Landroid_net_Uri_Handler")]
		public virtual unsafe bool IsInBitmapMemoryCache (global::Android.Net.Uri uri)
		{
			// Resolved once using the (Landroid/net/Uri;)Z descriptor.
			if (id_isInBitmapMemoryCache_Landroid_net_Uri_ == IntPtr.Zero)
				id_isInBitmapMemoryCache_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "isInBitmapMemoryCache", "(Landroid/net/Uri;)Z");
			// One stack slot for the Uri argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			// The boolean result is set by whichever branch runs.
			bool __ret;
			// CallBooleanMethod for the exact type, CallNonvirtualBooleanMethod on ThresholdClass
			// for subclasses, both with the same one-element argument array.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isInBitmapMemoryCache_Landroid_net_Uri_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInBitmapMemoryCache", "(Landroid/net/Uri;)Z"), __args);
			// Returns the Java method's answer unchanged.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the ImageRequest overload of isInBitmapMemoryCache.
		/// </summary>
		static Delegate cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the boolean-returning Func once. Its third parameter is the request handle.
		/// </summary>
		static Delegate GetIsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry for isInBitmapMemoryCache(ImageRequest) from Java. It wraps the request without
		/// ownership and returns the virtual overload's boolean.
		/// </summary>
		static bool n_IsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInBitmapMemoryCache (imageRequest);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for isInBitmapMemoryCache with an ImageRequest parameter, resolved by its own
		/// descriptor.
		/// </summary>
		static IntPtr id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInBitmapMemoryCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z", "GetIsInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe bool IsInBitmapMemoryCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Looked up on the first call only.
			if (id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z");
			// Single argument slot for the request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			// Holds the boolean from either dispatch branch.
			bool __ret;
			// The exact type dispatches virtually; subclasses reach the Java base implementation
			// so an overriding subclass can delegate to it safely.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isInBitmapMemoryCache_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInBitmapMemoryCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z"), __args);
			// Returns the boolean result.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isInDiskCache(Uri). Unlike isInDiskCacheSync, this Java method
		/// returns a DataSource object, so the callback returns a handle.
		/// </summary>
		static Delegate cb_isInDiskCache_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func whose last type argument is IntPtr rather than bool, matching the
		/// DataSource return in the descriptor.
		/// </summary>
		static Delegate GetIsInDiskCache_Landroid_net_Uri_Handler ()
		{
			if (cb_isInDiskCache_Landroid_net_Uri_ == null)
				cb_isInDiskCache_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsInDiskCache_Landroid_net_Uri_);
			return cb_isInDiskCache_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-side entry for isInDiskCache(Uri). It wraps the Uri without ownership, calls the
		/// virtual method, and returns its IDataSource as a new local reference.
		/// </summary>
		static IntPtr n_IsInDiskCache_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IsInDiskCache (uri));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isInDiskCache(Uri), whose result type is DataSource.
		/// </summary>
		static IntPtr id_isInDiskCache_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCache' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isInDiskCache", "(Landroid/net/Uri;)Lcom/facebook/datasource/DataSource;", "GetIsInDiskCache_Landroid_net_Uri_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource IsInDiskCache (global::Android.Net.Uri uri)
		{
			// Fetched once with the Uri descriptor.
			if (id_isInDiskCache_Landroid_net_Uri_ == IntPtr.Zero)
				id_isInDiskCache_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "isInDiskCache", "(Landroid/net/Uri;)Lcom/facebook/datasource/DataSource;");
			// Stack array with one slot for the Uri.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			// Result variable typed as IDataSource, not bool.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Wraps the returned local reference with TransferLocalRef on both paths; the path is
			// picked by whether this object is exactly ImagePipeline.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_isInDiskCache_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInDiskCache", "(Landroid/net/Uri;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the data source wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the ImageRequest overload of isInDiskCache.
		/// </summary>
		static Delegate cb_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Func once; a request handle goes in and a DataSource handle comes out.
		/// </summary>
		static Delegate GetIsInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IsInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point for Java calls of isInDiskCache(ImageRequest). The returned IDataSource is
		/// handed to Java through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_IsInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IsInDiskCache (imageRequest));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for isInDiskCache taking an ImageRequest, distinct from the Uri form.
		/// </summary>
		static IntPtr id_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("isInDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/datasource/DataSource;", "GetIsInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource IsInDiskCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// Lazy lookup with the ImageRequest descriptor.
			if (id_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "isInDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/datasource/DataSource;");
			// One argument slot for the request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			// Receives the wrapped result from the branch taken.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Virtual call for the exact type, nonvirtual for subclasses; both results are wrapped
			// so the wrapper owns the reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_isInDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the IDataSource wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isInDiskCacheSync(Uri). Like the Sync overloads after it, it returns
		/// a primitive boolean.
		/// </summary>
		static Delegate cb_isInDiskCacheSync_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func that returns bool directly, matching (Landroid/net/Uri;)Z.
		/// </summary>
		static Delegate GetIsInDiskCacheSync_Landroid_net_Uri_Handler ()
		{
			if (cb_isInDiskCacheSync_Landroid_net_Uri_ == null)
				cb_isInDiskCacheSync_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInDiskCacheSync_Landroid_net_Uri_);
			return cb_isInDiskCacheSync_Landroid_net_Uri_;
		}

		/// <summary>
		/// Entry for isInDiskCacheSync(Uri) from Java. It wraps the Uri without ownership and
		/// returns the virtual overload's boolean unchanged.
		/// </summary>
		static bool n_IsInDiskCacheSync_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInDiskCacheSync (uri);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the one-argument Uri form of isInDiskCacheSync. Two more overloads follow
		/// with their own IDs.
		/// </summary>
		static IntPtr id_isInDiskCacheSync_Landroid_net_Uri_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isInDiskCacheSync", "(Landroid/net/Uri;)Z", "GetIsInDiskCacheSync_Landroid_net_Uri_Handler")]
		public virtual unsafe bool IsInDiskCacheSync (global::Android.Net.Uri uri)
		{
			// Resolved on the first call with the one-parameter descriptor.
			if (id_isInDiskCacheSync_Landroid_net_Uri_ == IntPtr.Zero)
				id_isInDiskCacheSync_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "isInDiskCacheSync", "(Landroid/net/Uri;)Z");
			// A single stack slot holds the Uri.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uri);
			// Boolean result from either branch.
			bool __ret;
			// Exact type calls virtually; a subclass calls the Java base body through
			// ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isInDiskCacheSync_Landroid_net_Uri_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInDiskCacheSync", "(Landroid/net/Uri;)Z"), __args);
			// Returns the boolean the Java method produced.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isInDiskCacheSync(Uri, CacheChoice). CacheChoice is a nested Java
		/// type, hence ImageRequest_CacheChoice in the name.
		/// </summary>
		static Delegate cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
#pragma warning disable 0169
		/// <summary>
		/// Creates a Func with Uri and CacheChoice handles after environment and receiver,
		/// returning bool.
		/// </summary>
		static Delegate GetIsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler ()
		{
			if (cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == null)
				cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_);
			return cb_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
		}

		/// <summary>
		/// Java-side entry for the two-argument isInDiskCacheSync. The Uri and CacheChoice are both
		/// wrapped with DoNotTransfer before the virtual overload receives them.
		/// </summary>
		static bool n_IsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_cacheChoice)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice> (native_cacheChoice, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInDiskCacheSync (uri, cacheChoice);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of isInDiskCacheSync(Uri, CacheChoice). The $ in ImageRequest$CacheChoice marks the
		/// nested class in JNI notation.
		/// </summary>
		static IntPtr id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice']]"
		[Register ("isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z", "GetIsInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Handler")]
		public virtual unsafe bool IsInDiskCacheSync (global::Android.Net.Uri uri, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice cacheChoice)
		{
			// Looked up once with the two-parameter descriptor.
			if (id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ == IntPtr.Zero)
				id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_ = JNIEnv.GetMethodID (class_ref, "isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z");
			// Two slots in descriptor order: the Uri first, then the cache choice.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (uri);
			__args [1] = new JValue (cacheChoice);
			// Set by one of the two calls below.
			bool __ret;
			// The argument array is shared by both branches. Only the resolution differs: virtual
			// for the exact type, nonvirtual with a per-call ID lookup for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isInDiskCacheSync_Landroid_net_Uri_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInDiskCacheSync", "(Landroid/net/Uri;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;)Z"), __args);
			// Returns the boolean result.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for isInDiskCacheSync(ImageRequest).
		/// </summary>
		static Delegate cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the boolean-returning Func once; its third input is the request handle.
		/// </summary>
		static Delegate GetIsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_Handler ()
		{
			if (cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ == null)
				cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_);
			return cb_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_;
		}

		/// <summary>
		/// Entry point when Java calls isInDiskCacheSync(ImageRequest) on a C#-backed object. It
		/// wraps the request and returns the virtual overload's answer.
		/// </summary>
		static bool n_IsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInDiskCacheSync (imageRequest);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the ImageRequest overload of isInDiskCacheSync.
		/// </summary>
		static IntPtr id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='isInDiskCacheSync' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest']]"
		[Register ("isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z", "GetIsInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_Handler")]
		public virtual unsafe bool IsInDiskCacheSync (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest)
		{
			// First-use lookup with the ImageRequest descriptor.
			if (id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ == IntPtr.Zero)
				id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z");
			// One slot holds the request handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (imageRequest);
			// Boolean result variable.
			bool __ret;
			// Dispatch split as elsewhere: the exact type calls virtually, a subclass calls the
			// base Java method nonvirtually.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isInDiskCacheSync_Lcom_facebook_imagepipeline_request_ImageRequest_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInDiskCacheSync", "(Lcom/facebook/imagepipeline/request/ImageRequest;)Z"), __args);
			// Returns the boolean.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for pause, a void method with no arguments.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action&lt;IntPtr, IntPtr&gt; once for the handler named in the Register
		/// attribute on Pause.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Java calls of pause on a C#-backed object arrive here and are forwarded to the virtual
		/// Pause on the wrapper.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of pause, resolved lazily.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Fetched once with the ()V descriptor.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			// Virtual void call for the exact type, nonvirtual through ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		/// <summary>
		/// Delegate cache for prefetchToBitmapCache(request, context).
		/// </summary>
		static Delegate cb_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-argument Func once; it returns the DataSource handle.
		/// </summary>
		static Delegate GetPrefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for prefetchToBitmapCache. It wraps the request and the context without
		/// ownership, then returns the virtual method's IDataSource as a fresh local reference.
		/// </summary>
		static IntPtr n_PrefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrefetchToBitmapCache (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of prefetchToBitmapCache, cached after the first call.
		/// </summary>
		static IntPtr id_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='prefetchToBitmapCache' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("prefetchToBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "GetPrefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource PrefetchToBitmapCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// Resolved with the two-parameter descriptor returning a DataSource.
			if (id_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "prefetchToBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Two stack slots: request at 0, caller context at 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// Result holder filled by one branch.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Both branches wrap the returned reference with TransferLocalRef. The subclass branch
			// runs the Java base implementation nonvirtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_prefetchToBitmapCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prefetchToBitmapCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapper for the prefetch's data source.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument prefetchToDiskCache. A Priority overload follows
		/// with its own cache.
		/// </summary>
		static Delegate cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Func once; it has the same shape as the other request-plus-context
		/// callbacks.
		/// </summary>
		static Delegate GetPrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_);
			return cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry for Java calls of prefetchToDiskCache(request, context). It forwards to the
		/// two-argument virtual overload and returns its data source as a new local reference.
		/// </summary>
		static IntPtr n_PrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrefetchToDiskCache (imageRequest, callerContext));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the two-parameter prefetchToDiskCache, separate from the Priority overload's ID.
		/// </summary>
		static IntPtr id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='prefetchToDiskCache' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object']]"
		[Register ("prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;", "GetPrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource PrefetchToDiskCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext)
		{
			// Looked up once with the two-parameter descriptor.
			if (id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;");
			// Request and caller context occupy slots 0 and 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// Shared result variable.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Both branches wrap the returned reference as IDataSource; the branch is chosen by
			// exact type.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the data source wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for prefetchToDiskCache with a Priority argument. Priority lives in a
		/// different package, so its descriptor is Lcom/facebook/imagepipeline/common/Priority;.
		/// </summary>
		static Delegate cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a Func with request, context and priority handles after the environment and
		/// receiver, returning a DataSource handle.
		/// </summary>
		static Delegate GetPrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_Handler ()
		{
			if (cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_ == null)
				cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_);
			return cb_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_;
		}

		/// <summary>
		/// Java-side entry for the three-argument prefetchToDiskCache. The priority arrives as an
		/// object reference and is wrapped through GetObject with DoNotTransfer, like the other two
		/// arguments.
		/// </summary>
		static IntPtr n_PrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageRequest, IntPtr native_callerContext, IntPtr native_priority)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Request.ImageRequest> (native_imageRequest, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object callerContext = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_callerContext, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.Priority priority = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (native_priority, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrefetchToDiskCache (imageRequest, callerContext, priority));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of prefetchToDiskCache with a Priority, cached per process.
		/// </summary>
		static IntPtr id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='prefetchToDiskCache' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.request.ImageRequest'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.facebook.imagepipeline.common.Priority']]"
		[Register ("prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/datasource/DataSource;", "GetPrefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_Handler")]
		public virtual unsafe global::Com.Facebook.Datasource.IDataSource PrefetchToDiskCache (global::Com.Facebook.Imagepipeline.Request.ImageRequest imageRequest, global::Java.Lang.Object callerContext, global::Com.Facebook.Imagepipeline.Common.Priority priority)
		{
			// The first call resolves it with the three-parameter descriptor.
			if (id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_ == IntPtr.Zero)
				id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_ = JNIEnv.GetMethodID (class_ref, "prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/datasource/DataSource;");
			// Three slots in descriptor order: request, context, priority.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (imageRequest);
			__args [1] = new JValue (callerContext);
			// The priority's handle goes last, as the descriptor requires.
			__args [2] = new JValue (priority);
			// Filled by the branch below.
			global::Com.Facebook.Datasource.IDataSource __ret;
			// Exact type calls virtually; a subclass calls the base Java method through
			// ThresholdClass. Either result is wrapped with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallObjectMethod  (Handle, id_prefetchToDiskCache_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Lcom_facebook_imagepipeline_common_Priority_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Datasource.IDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prefetchToDiskCache", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/datasource/DataSource;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the data source wrapper.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for resume, a void method with no arguments like pause.
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action once and keeps it for later bindings.
		/// </summary>
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Java calls of resume on a C#-backed object come here and run the virtual Resume.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipeline __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of resume, resolved on first use.
		/// </summary>
		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			// Lazy lookup with the ()V descriptor.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			// Void call, virtual or nonvirtual depending on whether the object is exactly this
			// wrapper type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
		}

		/// <summary>
		/// Cached ID of the ten-argument Java constructor, looked up under the JNI name
		/// &lt;init&gt;. It is used only when the object is exactly ImagePipeline.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_core_ProducerSequenceFactory_Ljava_util_Set_Lcom_facebook_common_internal_Supplier_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Lcom_facebook_common_internal_Supplier_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipeline']/constructor[@name='ImagePipeline' and count(parameter)=10 and parameter[1][@type='com.facebook.imagepipeline.core.ProducerSequenceFactory'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='com.facebook.common.internal.Supplier'] and parameter[4][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[5][@type='com.facebook.imagepipeline.cache.MemoryCache'] and parameter[6][@type='com.facebook.imagepipeline.cache.BufferedDiskCache'] and parameter[7][@type='com.facebook.imagepipeline.cache.BufferedDiskCache'] and parameter[8][@type='com.facebook.imagepipeline.cache.CacheKeyFactory'] and parameter[9][@type='com.facebook.imagepipeline.producers.ThreadHandoffProducerQueue'] and parameter[10][@type='com.facebook.common.internal.Supplier']]"
		[Register (".ctor", "(Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;Ljava/util/Set;Lcom/facebook/common/internal/Supplier;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;Lcom/facebook/common/internal/Supplier;)V", "")]
		public unsafe ImagePipeline (global::Com.Facebook.Imagepipeline.Core.ProducerSequenceFactory producerSequenceFactory, global::System.Collections.Generic.ICollection<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> requestListeners, global::Com.Facebook.Common.Internal.ISupplier isPrefetchEnabledSupplier, global::Com.Facebook.Imagepipeline.Cache.IMemoryCache bitmapMemoryCache, global::Com.Facebook.Imagepipeline.Cache.IMemoryCache encodedMemoryCache, global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache mainBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache smallImageBufferedDiskCache, global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory, global::Com.Facebook.Imagepipeline.Producers.ThreadHandoffProducerQueue threadHandoffProducerQueue, global::Com.Facebook.Common.Internal.ISupplier suppressBitmapPrefetchingSupplier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero value here means a Java object is
			// already bound to this wrapper. The constructor then returns without creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java Set from the listener collection to match the Ljava/util/Set;
			// parameter. The result is a local reference that this constructor must delete itself.
			IntPtr native_requestListeners = global::Android.Runtime.JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.ToLocalJniHandle (requestListeners);
			// The finally block releases the Set reference whether construction returns from
			// either branch or throws.
			try {
				// Ten stack slots, one per constructor parameter, in descriptor order. Slot 1
				// holds the raw Set handle instead of the C# collection.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (producerSequenceFactory);
				__args [1] = new JValue (native_requestListeners);
				__args [2] = new JValue (isPrefetchEnabledSupplier);
				__args [3] = new JValue (bitmapMemoryCache);
				__args [4] = new JValue (encodedMemoryCache);
				__args [5] = new JValue (mainBufferedDiskCache);
				__args [6] = new JValue (smallImageBufferedDiskCache);
				__args [7] = new JValue (cacheKeyFactory);
				__args [8] = new JValue (threadHandoffProducerQueue);
				__args [9] = new JValue (suppressBitmapPrefetchingSupplier);
				// A C# subclass needs an instance of the Java class registered for that subclass,
				// so the constructor is chosen by GetType() and the descriptor rather than by the
				// cached ID.
				if (GetType () != typeof (ImagePipeline)) {
					// StartCreateInstance allocates the Java object before its constructor runs,
					// and SetHandle binds it to this wrapper. Any callback into C# made during
					// Java construction can therefore find this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;Ljava/util/Set;Lcom/facebook/common/internal/Supplier;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;Lcom/facebook/common/internal/Supplier;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the allocated object with the same ten
					// arguments. Then it returns, so the exact-type path below is skipped.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;Ljava/util/Set;Lcom/facebook/common/internal/Supplier;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;Lcom/facebook/common/internal/Supplier;)V", __args);
					return;
				}

				// Exact-type path: the <init> ID is resolved once against class_ref and reused for
				// later constructions.
				if (id_ctor_Lcom_facebook_imagepipeline_core_ProducerSequenceFactory_Ljava_util_Set_Lcom_facebook_common_internal_Supplier_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_ctor_Lcom_facebook_imagepipeline_core_ProducerSequenceFactory_Ljava_util_Set_Lcom_facebook_common_internal_Supplier_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/core/ProducerSequenceFactory;Ljava/util/Set;Lcom/facebook/common/internal/Supplier;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/MemoryCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/BufferedDiskCache;Lcom/facebook/imagepipeline/cache/CacheKeyFactory;Lcom/facebook/imagepipeline/producers/ThreadHandoffProducerQueue;Lcom/facebook/common/internal/Supplier;)V");
				// Allocates an instance of the Java ImagePipeline class itself and binds it to
				// this wrapper, which takes over the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ProducerSequenceFactory_Ljava_util_Set_Lcom_facebook_common_internal_Supplier_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Lcom_facebook_common_internal_Supplier_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the cached constructor on the new object with the ten prepared
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ProducerSequenceFactory_Ljava_util_Set_Lcom_facebook_common_internal_Supplier_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_MemoryCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_BufferedDiskCache_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Lcom_facebook_imagepipeline_producers_ThreadHandoffProducerQueue_Lcom_facebook_common_internal_Supplier_, __args);
			} finally {
				// Deletes the temporary Set reference. The constructor has finished with it on
				// every path, so only the copy Java kept remains.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestListeners);
			}
		}

	}
}
