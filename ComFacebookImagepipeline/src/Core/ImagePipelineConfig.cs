/*
 * Exposes the Java image pipeline configuration class, its nested Builder and its nested
 * DefaultImageRequestConfig to managed code by forwarding each member to the Java object through
 * JNI. Each member caches its Java method ID in a static field on first use, calls the Java method
 * on the wrapped handle, and wraps any returned reference in a managed object that takes over that
 * local reference. When the instance is exactly the bound type, calls run virtually; when it is a
 * managed subclass, they run nonvirtually against the Java class so that overrides in both
 * directions stay reachable without looping. The static n_ methods and their delegate connectors
 * carry calls the other way, from Java into managed overrides. A configuration is produced by
 * NewBuilder with a Context, chained setter calls on the returned Builder, and a final Build.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Facebook.Imagepipeline.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']"
	[global::Android.Runtime.Register("com/facebook/imagepipeline/core/ImagePipelineConfig", DoNotGenerateAcw = true)]
	public class ImagePipelineConfig : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference for the Java ImagePipelineConfig class once FindClass has
		/// resolved it, and starts as IntPtr.Zero. The new modifier hides the base field of the
		/// same name, so this class and each nested class keep their own cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call in this class reads class_ref. FindClass receives
		/// java_class_handle by reference: the first read resolves the class by name and stores the
		/// handle there, and later reads reuse the stored value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipelineConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies the nonvirtual branch of each instance
		/// accessor runs; here it is simply class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance accessor compares GetType() with this value. Equality means the object is
		/// exactly this binding type; anything else means a managed subclass, which takes the
		/// nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImagePipelineConfig); }
		}

		/// <summary>
		/// The only constructor: it wraps a Java reference that already exists and creates no Java
		/// object. transfer says whether the wrapper takes over the reference, as TransferLocalRef
		/// does for each value returned in this file, or leaves it with the caller, as
		/// DoNotTransfer does. Builder.Build is where ImagePipelineConfig wrappers are returned in
		/// this file.
		/// </summary>
		protected ImagePipelineConfig(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getBitmapConfig; null until
		/// GetGetBitmapConfigHandler first runs, then reused for every later request.
		/// </summary>
		static Delegate cb_getBitmapConfig;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on BitmapConfig. When a
		/// managed subclass overrides BitmapConfig, the runtime asks this method for a delegate to
		/// bind to the Java method, so Java callers of getBitmapConfig reach the override. The name
		/// string in the attribute must match this method's name.
		/// </summary>
		static Delegate GetGetBitmapConfigHandler ()
		{
			// Creates the delegate on the first request only. The cast to Func<IntPtr, IntPtr,
			// IntPtr> fixes its shape: the JNI environment, the Java receiver, and an object
			// reference as the result.
			if (cb_getBitmapConfig == null)
				cb_getBitmapConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapConfig);
			return cb_getBitmapConfig;
		}

		/// <summary>
		/// Entry point Java uses for getBitmapConfig on a managed subclass. jnienv is the calling
		/// thread's JNI environment and native__this the Java receiver; the result has to be a JNI
		/// reference because the Java method returns an object.
		/// </summary>
		static IntPtr n_GetBitmapConfig (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java receiver. DoNotTransfer leaves the incoming
			// reference with the Java caller, which owns it for the duration of the call, so the
			// wrapper must not release it.
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which dispatches to the override, and turns the returned
			// Bitmap.Config into a new local reference that becomes the Java method's return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.BitmapConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getBitmapConfig on class_ref, IntPtr.Zero until BitmapConfig is first read.
		/// Concurrent first reads may each do the lookup; each stores the ID of the same method,
		/// since method IDs belong to the class and not to an instance.
		/// </summary>
		static IntPtr id_getBitmapConfig;
		/// <summary>
		/// Returns the bitmap pixel configuration held by the Java object. Each read crosses into
		/// Java; only the method ID is cached on the managed side.
		/// </summary>
		public virtual global::Android.Graphics.Bitmap.Config BitmapConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getBitmapConfig' and count(parameter)=0]"
			[Register ("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "GetGetBitmapConfigHandler")]
			get {
				// The descriptor "()Landroid/graphics/Bitmap$Config;" means no parameters and a
				// Bitmap.Config result. It must match the Java signature exactly or GetMethodID
				// fails; the $ is JNI's separator between Bitmap and its nested Config class.
				if (id_getBitmapConfig == IntPtr.Zero)
					id_getBitmapConfig = JNIEnv.GetMethodID (class_ref, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;");
				// Chooses dispatch. For a plain wrapper GetType() is ImagePipelineConfig, equal to
				// ThresholdType, so a virtual CallObjectMethod runs whatever implementation the
				// Java object has. For a managed subclass the Java peer forwards getBitmapConfig
				// to the managed override, so if that override called base.BitmapConfig a virtual
				// call would come straight back to it; the nonvirtual call runs the Java
				// ImagePipelineConfig body instead. That branch looks up its method ID against
				// ThresholdClass on every call rather than using the cached field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapConfig", "()Landroid/graphics/Bitmap$Config;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getBitmapMemoryCacheParamsSupplier on a managed subclass;
		/// stays null until its connector first runs.
		/// </summary>
		static Delegate cb_getBitmapMemoryCacheParamsSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on BitmapMemoryCacheParamsSupplier. After the
		/// first call it returns the same cached delegate, so repeated requests do not allocate
		/// again.
		/// </summary>
		static Delegate GetGetBitmapMemoryCacheParamsSupplierHandler ()
		{
			if (cb_getBitmapMemoryCacheParamsSupplier == null)
				cb_getBitmapMemoryCacheParamsSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapMemoryCacheParamsSupplier);
			return cb_getBitmapMemoryCacheParamsSupplier;
		}

		/// <summary>
		/// Forwards a Java call into the managed property so an override on a subclass supplies the
		/// value; the result leaves as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBitmapMemoryCacheParamsSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapMemoryCacheParamsSupplier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getBitmapMemoryCacheParamsSupplier; static, so all instances share
		/// one lookup.
		/// </summary>
		static IntPtr id_getBitmapMemoryCacheParamsSupplier;
		/// <summary>
		/// Returns the supplier the Java object holds for bitmap memory cache parameters. The JNI
		/// descriptor names only the raw Supplier type, so the managed ISupplier does not state
		/// what it supplies; callers must know the value type themselves.
		/// </summary>
		public virtual global::Com.Facebook.Common.Internal.ISupplier BitmapMemoryCacheParamsSupplier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getBitmapMemoryCacheParamsSupplier' and count(parameter)=0]"
			[Register ("getBitmapMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;", "GetGetBitmapMemoryCacheParamsSupplierHandler")]
			get {
				if (id_getBitmapMemoryCacheParamsSupplier == IntPtr.Zero)
					id_getBitmapMemoryCacheParamsSupplier = JNIEnv.GetMethodID (class_ref, "getBitmapMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;");
				// Same dispatch rule as BitmapConfig. GetObject with TransferLocalRef takes over
				// the local reference the call returns, which is why no DeleteLocalRef follows.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapMemoryCacheParamsSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getBitmapMemoryCacheTrimStrategy, filled
		/// lazily by the connector below.
		/// </summary>
		static Delegate cb_getBitmapMemoryCacheTrimStrategy;
#pragma warning disable 0169
		/// <summary>
		/// Connector for BitmapMemoryCacheTrimStrategy overrides. The runtime finds it by the name
		/// given in the Register attribute, so renaming it without updating that string cuts the
		/// link between the Java method and the override.
		/// </summary>
		static Delegate GetGetBitmapMemoryCacheTrimStrategyHandler ()
		{
			if (cb_getBitmapMemoryCacheTrimStrategy == null)
				cb_getBitmapMemoryCacheTrimStrategy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapMemoryCacheTrimStrategy);
			return cb_getBitmapMemoryCacheTrimStrategy;
		}

		/// <summary>
		/// Runs when Java calls getBitmapMemoryCacheTrimStrategy on an object whose managed peer
		/// overrides the property, and hands the override's strategy back as a local reference.
		/// </summary>
		static IntPtr n_GetBitmapMemoryCacheTrimStrategy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapMemoryCacheTrimStrategy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBitmapMemoryCacheTrimStrategy, resolved once against class_ref.
		/// </summary>
		static IntPtr id_getBitmapMemoryCacheTrimStrategy;
		/// <summary>
		/// Returns the trim strategy of the bitmap memory cache. The Java type is the nested
		/// interface CountingMemoryCache$CacheTrimStrategy, bound to the nested managed interface
		/// ICacheTrimStrategy, so GetObject yields an interface view of the Java object.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy BitmapMemoryCacheTrimStrategy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getBitmapMemoryCacheTrimStrategy' and count(parameter)=0]"
			[Register ("getBitmapMemoryCacheTrimStrategy", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;", "GetGetBitmapMemoryCacheTrimStrategyHandler")]
			get {
				// The $ in the descriptor names the nested Java type; writing a dot there instead
				// would make GetMethodID fail to find the method.
				if (id_getBitmapMemoryCacheTrimStrategy == IntPtr.Zero)
					id_getBitmapMemoryCacheTrimStrategy = JNIEnv.GetMethodID (class_ref, "getBitmapMemoryCacheTrimStrategy", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;");
				// Virtual call for an exact ImagePipelineConfig, nonvirtual call into the Java
				// body for a managed subclass, as in BitmapConfig.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapMemoryCacheTrimStrategy), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapMemoryCacheTrimStrategy", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getCacheKeyFactory routed to a managed override; created
		/// once, then reused.
		/// </summary>
		static Delegate cb_getCacheKeyFactory;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the Register attribute on CacheKeyFactory; it exists only for
		/// the callback direction and plays no part when managed code reads the property.
		/// </summary>
		static Delegate GetGetCacheKeyFactoryHandler ()
		{
			if (cb_getCacheKeyFactory == null)
				cb_getCacheKeyFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheKeyFactory);
			return cb_getCacheKeyFactory;
		}

		/// <summary>
		/// Java-to-managed bridge for getCacheKeyFactory: locates the managed receiver, reads its
		/// CacheKeyFactory, and returns the result as a local reference.
		/// </summary>
		static IntPtr n_GetCacheKeyFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CacheKeyFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getCacheKeyFactory method ID; zero means not yet looked up.
		/// </summary>
		static IntPtr id_getCacheKeyFactory;
		/// <summary>
		/// Returns the factory the Java configuration uses to build cache keys, wrapped as the
		/// managed ICacheKeyFactory interface.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory CacheKeyFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getCacheKeyFactory' and count(parameter)=0]"
			[Register ("getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;", "GetGetCacheKeyFactoryHandler")]
			get {
				// The descriptor takes no arguments and returns the Java CacheKeyFactory interface
				// type; both parts must match the Java declaration for the lookup to succeed.
				if (id_getCacheKeyFactory == IntPtr.Zero)
					id_getCacheKeyFactory = JNIEnv.GetMethodID (class_ref, "getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;");
				// Picks virtual or nonvirtual dispatch from GetType(); either way the returned
				// local reference is owned by the new wrapper through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (JNIEnv.CallObjectMethod  (Handle, id_getCacheKeyFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheKeyFactory", "()Lcom/facebook/imagepipeline/cache/CacheKeyFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getContext on a managed subclass, built lazily by
		/// GetGetContextHandler.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Context overrides, named in the Register attribute on the property.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Lets a managed override of Context answer Java's getContext; the Android Context it
		/// returns is passed back as a new local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getContext on the Java configuration class.
		/// </summary>
		static IntPtr id_getContext;
		/// <summary>
		/// Returns the Android Context held by the Java configuration. NewBuilder takes a Context
		/// as its only argument; this getter reads the configuration's Context back from Java on
		/// each access.
		/// </summary>
		public virtual global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// "()Landroid/content/Context;" means no parameters and an android.content.Context
				// result.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// Exact type goes through CallObjectMethod; a managed subclass goes through
				// CallNonvirtualObjectMethod so the Java implementation runs instead of recursing
				// into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getEncodedMemoryCacheParamsSupplier, separate from the bitmap
		/// supplier's delegate even though both return a Supplier.
		/// </summary>
		static Delegate cb_getEncodedMemoryCacheParamsSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of EncodedMemoryCacheParamsSupplier; returns the cached delegate
		/// after the first call.
		/// </summary>
		static Delegate GetGetEncodedMemoryCacheParamsSupplierHandler ()
		{
			if (cb_getEncodedMemoryCacheParamsSupplier == null)
				cb_getEncodedMemoryCacheParamsSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedMemoryCacheParamsSupplier);
			return cb_getEncodedMemoryCacheParamsSupplier;
		}

		/// <summary>
		/// Bridges Java's getEncodedMemoryCacheParamsSupplier to the managed property and returns
		/// its supplier as a local reference.
		/// </summary>
		static IntPtr n_GetEncodedMemoryCacheParamsSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EncodedMemoryCacheParamsSupplier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getEncodedMemoryCacheParamsSupplier. Its descriptor is identical to the
		/// bitmap supplier's; only the Java method name tells the two apart, so each keeps its own
		/// field.
		/// </summary>
		static IntPtr id_getEncodedMemoryCacheParamsSupplier;
		/// <summary>
		/// Returns the supplier of encoded-image memory cache parameters. Swapping this with
		/// BitmapMemoryCacheParamsSupplier would still compile and run, since both have the same
		/// managed and JNI types.
		/// </summary>
		public virtual global::Com.Facebook.Common.Internal.ISupplier EncodedMemoryCacheParamsSupplier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getEncodedMemoryCacheParamsSupplier' and count(parameter)=0]"
			[Register ("getEncodedMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;", "GetGetEncodedMemoryCacheParamsSupplierHandler")]
			get {
				if (id_getEncodedMemoryCacheParamsSupplier == IntPtr.Zero)
					id_getEncodedMemoryCacheParamsSupplier = JNIEnv.GetMethodID (class_ref, "getEncodedMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;");
				// Dispatch as in the other getters; the returned Supplier reference is taken over
				// by the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod  (Handle, id_getEncodedMemoryCacheParamsSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedMemoryCacheParamsSupplier", "()Lcom/facebook/common/internal/Supplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getExecutorSupplier into a managed override.
		/// </summary>
		static Delegate cb_getExecutorSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on ExecutorSupplier.
		/// </summary>
		static Delegate GetGetExecutorSupplierHandler ()
		{
			if (cb_getExecutorSupplier == null)
				cb_getExecutorSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExecutorSupplier);
			return cb_getExecutorSupplier;
		}

		/// <summary>
		/// Hands the override's IExecutorSupplier to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetExecutorSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecutorSupplier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getExecutorSupplier method ID.
		/// </summary>
		static IntPtr id_getExecutorSupplier;
		/// <summary>
		/// Returns the executor supplier of the Java configuration as the managed IExecutorSupplier
		/// interface; the value comes from Java on each read.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier ExecutorSupplier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getExecutorSupplier' and count(parameter)=0]"
			[Register ("getExecutorSupplier", "()Lcom/facebook/imagepipeline/core/ExecutorSupplier;", "GetGetExecutorSupplierHandler")]
			get {
				if (id_getExecutorSupplier == IntPtr.Zero)
					id_getExecutorSupplier = JNIEnv.GetMethodID (class_ref, "getExecutorSupplier", "()Lcom/facebook/imagepipeline/core/ExecutorSupplier;");
				// Virtual for the exact type, nonvirtual against ThresholdClass for a managed
				// subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier> (JNIEnv.CallObjectMethod  (Handle, id_getExecutorSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutorSupplier", "()Lcom/facebook/imagepipeline/core/ExecutorSupplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getExperiments routed to a managed override.
		/// </summary>
		static Delegate cb_getExperiments;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Experiments overrides, created once.
		/// </summary>
		static Delegate GetGetExperimentsHandler ()
		{
			if (cb_getExperiments == null)
				cb_getExperiments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExperiments);
			return cb_getExperiments;
		}

		/// <summary>
		/// Java-to-managed bridge for getExperiments; converts the override's
		/// ImagePipelineExperiments to a local reference.
		/// </summary>
		static IntPtr n_GetExperiments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Experiments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getExperiments method ID.
		/// </summary>
		static IntPtr id_getExperiments;
		/// <summary>
		/// Returns the experiments object of the Java configuration. Its type is the class
		/// ImagePipelineExperiments, not an interface; on the builder side it is reached through
		/// Builder.Experiment, which returns an ImagePipelineExperiments.Builder.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments Experiments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getExperiments' and count(parameter)=0]"
			[Register ("getExperiments", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;", "GetGetExperimentsHandler")]
			get {
				if (id_getExperiments == IntPtr.Zero)
					id_getExperiments = JNIEnv.GetMethodID (class_ref, "getExperiments", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;");
				// Same dispatch rule as the other getters; the wrapper owns the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (JNIEnv.CallObjectMethod  (Handle, id_getExperiments), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExperiments", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getFileCacheFactory into a managed override.
		/// </summary>
		static Delegate cb_getFileCacheFactory;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FileCacheFactory overrides; the Register attribute names it.
		/// </summary>
		static Delegate GetGetFileCacheFactoryHandler ()
		{
			if (cb_getFileCacheFactory == null)
				cb_getFileCacheFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileCacheFactory);
			return cb_getFileCacheFactory;
		}

		/// <summary>
		/// Returns a managed override's IFileCacheFactory to Java as a local reference.
		/// </summary>
		static IntPtr n_GetFileCacheFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FileCacheFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getFileCacheFactory method ID.
		/// </summary>
		static IntPtr id_getFileCacheFactory;
		/// <summary>
		/// Returns the file cache factory held by the Java configuration, bound as the managed
		/// IFileCacheFactory interface.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory FileCacheFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getFileCacheFactory' and count(parameter)=0]"
			[Register ("getFileCacheFactory", "()Lcom/facebook/imagepipeline/core/FileCacheFactory;", "GetGetFileCacheFactoryHandler")]
			get {
				if (id_getFileCacheFactory == IntPtr.Zero)
					id_getFileCacheFactory = JNIEnv.GetMethodID (class_ref, "getFileCacheFactory", "()Lcom/facebook/imagepipeline/core/FileCacheFactory;");
				// Dispatch as elsewhere: virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (JNIEnv.CallObjectMethod  (Handle, id_getFileCacheFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCacheFactory", "()Lcom/facebook/imagepipeline/core/FileCacheFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getImageCacheStatsTracker into a managed override.
		/// </summary>
		static Delegate cb_getImageCacheStatsTracker;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ImageCacheStatsTracker overrides, built lazily.
		/// </summary>
		static Delegate GetGetImageCacheStatsTrackerHandler ()
		{
			if (cb_getImageCacheStatsTracker == null)
				cb_getImageCacheStatsTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageCacheStatsTracker);
			return cb_getImageCacheStatsTracker;
		}

		/// <summary>
		/// Java-to-managed bridge returning the override's stats tracker as a local reference.
		/// </summary>
		static IntPtr n_GetImageCacheStatsTracker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageCacheStatsTracker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getImageCacheStatsTracker method ID.
		/// </summary>
		static IntPtr id_getImageCacheStatsTracker;
		/// <summary>
		/// Returns the cache statistics tracker of the Java configuration as
		/// IImageCacheStatsTracker; each read goes back to Java.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker ImageCacheStatsTracker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getImageCacheStatsTracker' and count(parameter)=0]"
			[Register ("getImageCacheStatsTracker", "()Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;", "GetGetImageCacheStatsTrackerHandler")]
			get {
				if (id_getImageCacheStatsTracker == IntPtr.Zero)
					id_getImageCacheStatsTracker = JNIEnv.GetMethodID (class_ref, "getImageCacheStatsTracker", "()Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;");
				// Virtual or nonvirtual call chosen from GetType(); the returned reference is
				// taken over by the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker> (JNIEnv.CallObjectMethod  (Handle, id_getImageCacheStatsTracker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageCacheStatsTracker", "()Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getImageDecoder into a managed override.
		/// </summary>
		static Delegate cb_getImageDecoder;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ImageDecoder overrides, named in the Register attribute.
		/// </summary>
		static Delegate GetGetImageDecoderHandler ()
		{
			if (cb_getImageDecoder == null)
				cb_getImageDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageDecoder);
			return cb_getImageDecoder;
		}

		/// <summary>
		/// Sends the override's IImageDecoder back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetImageDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageDecoder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getImageDecoder method ID.
		/// </summary>
		static IntPtr id_getImageDecoder;
		/// <summary>
		/// Returns the image decoder held by the Java configuration, bound as the IImageDecoder
		/// interface. It is distinct from ImageDecoderConfig, which is a class and has its own
		/// getter.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder ImageDecoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getImageDecoder' and count(parameter)=0]"
			[Register ("getImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;", "GetGetImageDecoderHandler")]
			get {
				if (id_getImageDecoder == IntPtr.Zero)
					id_getImageDecoder = JNIEnv.GetMethodID (class_ref, "getImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;");
				// Same dispatch split as the other object getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallObjectMethod  (Handle, id_getImageDecoder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageDecoder", "()Lcom/facebook/imagepipeline/decoder/ImageDecoder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getImageDecoderConfig into a managed override.
		/// </summary>
		static Delegate cb_getImageDecoderConfig;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ImageDecoderConfig overrides, created on first request.
		/// </summary>
		static Delegate GetGetImageDecoderConfigHandler ()
		{
			if (cb_getImageDecoderConfig == null)
				cb_getImageDecoderConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageDecoderConfig);
			return cb_getImageDecoderConfig;
		}

		/// <summary>
		/// Bridges Java's getImageDecoderConfig to the managed property and returns the result as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetImageDecoderConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageDecoderConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getImageDecoderConfig method ID.
		/// </summary>
		static IntPtr id_getImageDecoderConfig;
		/// <summary>
		/// Returns the decoder configuration object of the Java configuration; unlike most getters
		/// here, its type is the concrete class ImageDecoderConfig rather than an interface.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig ImageDecoderConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getImageDecoderConfig' and count(parameter)=0]"
			[Register ("getImageDecoderConfig", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;", "GetGetImageDecoderConfigHandler")]
			get {
				if (id_getImageDecoderConfig == IntPtr.Zero)
					id_getImageDecoderConfig = JNIEnv.GetMethodID (class_ref, "getImageDecoderConfig", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;");
				// Virtual for the exact type, nonvirtual against ThresholdClass for subclasses;
				// the wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (JNIEnv.CallObjectMethod  (Handle, id_getImageDecoderConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageDecoderConfig", "()Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of isDownsampleEnabled; its shape Func&lt;IntPtr, IntPtr,
		/// bool&gt; returns a plain bool rather than a reference.
		/// </summary>
		static Delegate cb_isDownsampleEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of IsDownsampleEnabled, named in the Register attribute.
		/// </summary>
		static Delegate GetIsDownsampleEnabledHandler ()
		{
			if (cb_isDownsampleEnabled == null)
				cb_isDownsampleEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDownsampleEnabled);
			return cb_isDownsampleEnabled;
		}

		/// <summary>
		/// Returns the override's value directly; a JNI boolean needs no reference handling, so
		/// nothing is converted or released.
		/// </summary>
		static bool n_IsDownsampleEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDownsampleEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached isDownsampleEnabled method ID for the configuration class, separate from the
		/// Builder's field of the same name.
		/// </summary>
		static IntPtr id_isDownsampleEnabled;
		/// <summary>
		/// Reads the downsample flag from the Java configuration on every access; the value is not
		/// kept on the managed side.
		/// </summary>
		public virtual bool IsDownsampleEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='isDownsampleEnabled' and count(parameter)=0]"
			[Register ("isDownsampleEnabled", "()Z", "GetIsDownsampleEnabledHandler")]
			get {
				// "()Z" is the JNI descriptor for a method with no parameters returning boolean.
				if (id_isDownsampleEnabled == IntPtr.Zero)
					id_isDownsampleEnabled = JNIEnv.GetMethodID (class_ref, "isDownsampleEnabled", "()Z");
				// CallBooleanMethod returns the JNI boolean as a C# bool, so unlike the object
				// getters there is no GetObject wrapping or local-reference ownership.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDownsampleEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDownsampleEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls of getIsPrefetchEnabledSupplier into a managed override.
		/// </summary>
		static Delegate cb_getIsPrefetchEnabledSupplier;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsPrefetchEnabledSupplier overrides, created once.
		/// </summary>
		static Delegate GetGetIsPrefetchEnabledSupplierHandler ()
		{
			if (cb_getIsPrefetchEnabledSupplier == null)
				cb_getIsPrefetchEnabledSupplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsPrefetchEnabledSupplier);
			return cb_getIsPrefetchEnabledSupplier;
		}

		/// <summary>
		/// Returns the override's supplier to Java as a local reference.
		/// </summary>
		static IntPtr n_GetIsPrefetchEnabledSupplier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPrefetchEnabledSupplier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getIsPrefetchEnabledSupplier method ID.
		/// </summary>
		static IntPtr id_getIsPrefetchEnabledSupplier;
		/// <summary>
		/// Returns a supplier rather than a fixed flag. The JNI descriptor shows only the raw
		/// Supplier type, so the value it yields is not visible on the managed side.
		/// </summary>
		public virtual global::Com.Facebook.Common.Internal.ISupplier IsPrefetchEnabledSupplier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getIsPrefetchEnabledSupplier' and count(parameter)=0]"
			[Register ("getIsPrefetchEnabledSupplier", "()Lcom/facebook/common/internal/Supplier;", "GetGetIsPrefetchEnabledSupplierHandler")]
			get {
				if (id_getIsPrefetchEnabledSupplier == IntPtr.Zero)
					id_getIsPrefetchEnabledSupplier = JNIEnv.GetMethodID (class_ref, "getIsPrefetchEnabledSupplier", "()Lcom/facebook/common/internal/Supplier;");
				// Same dispatch rule as the other getters; the wrapper owns the returned
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallObjectMethod  (Handle, id_getIsPrefetchEnabledSupplier), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsPrefetchEnabledSupplier", "()Lcom/facebook/common/internal/Supplier;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of isResizeAndRotateEnabledForNetwork, shaped to return bool.
		/// </summary>
		static Delegate cb_isResizeAndRotateEnabledForNetwork;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of IsResizeAndRotateEnabledForNetwork.
		/// </summary>
		static Delegate GetIsResizeAndRotateEnabledForNetworkHandler ()
		{
			if (cb_isResizeAndRotateEnabledForNetwork == null)
				cb_isResizeAndRotateEnabledForNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResizeAndRotateEnabledForNetwork);
			return cb_isResizeAndRotateEnabledForNetwork;
		}

		/// <summary>
		/// Passes the override's bool straight back to Java without any reference work.
		/// </summary>
		static bool n_IsResizeAndRotateEnabledForNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsResizeAndRotateEnabledForNetwork;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached isResizeAndRotateEnabledForNetwork method ID.
		/// </summary>
		static IntPtr id_isResizeAndRotateEnabledForNetwork;
		/// <summary>
		/// Reads the resize-and-rotate-for-network flag from the Java configuration on each access.
		/// </summary>
		public virtual bool IsResizeAndRotateEnabledForNetwork {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='isResizeAndRotateEnabledForNetwork' and count(parameter)=0]"
			[Register ("isResizeAndRotateEnabledForNetwork", "()Z", "GetIsResizeAndRotateEnabledForNetworkHandler")]
			get {
				// "()Z": no parameters, boolean result, matching the Java is-prefixed getter.
				if (id_isResizeAndRotateEnabledForNetwork == IntPtr.Zero)
					id_isResizeAndRotateEnabledForNetwork = JNIEnv.GetMethodID (class_ref, "isResizeAndRotateEnabledForNetwork", "()Z");
				// Boolean call in either branch; only the choice between virtual and nonvirtual
				// dispatch differs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isResizeAndRotateEnabledForNetwork);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isResizeAndRotateEnabledForNetwork", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls of getMainDiskCacheConfig into a managed override.
		/// </summary>
		static Delegate cb_getMainDiskCacheConfig;
#pragma warning disable 0169
		/// <summary>
		/// Connector for MainDiskCacheConfig overrides, named in its Register attribute.
		/// </summary>
		static Delegate GetGetMainDiskCacheConfigHandler ()
		{
			if (cb_getMainDiskCacheConfig == null)
				cb_getMainDiskCacheConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainDiskCacheConfig);
			return cb_getMainDiskCacheConfig;
		}

		/// <summary>
		/// Bridges Java's getMainDiskCacheConfig to the managed property and returns the result as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetMainDiskCacheConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MainDiskCacheConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getMainDiskCacheConfig method ID; SmallImageDiskCacheConfig has the same
		/// descriptor but its own field and method name.
		/// </summary>
		static IntPtr id_getMainDiskCacheConfig;
		/// <summary>
		/// Returns the main disk cache configuration. It shares the type DiskCacheConfig with
		/// SmallImageDiskCacheConfig, so the compiler does not catch the two being swapped.
		/// </summary>
		public virtual global::Com.Facebook.Cache.Disk.DiskCacheConfig MainDiskCacheConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getMainDiskCacheConfig' and count(parameter)=0]"
			[Register ("getMainDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetGetMainDiskCacheConfigHandler")]
			get {
				if (id_getMainDiskCacheConfig == IntPtr.Zero)
					id_getMainDiskCacheConfig = JNIEnv.GetMethodID (class_ref, "getMainDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;");
				// Virtual for the exact type, nonvirtual for subclasses; TransferLocalRef hands
				// the returned reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallObjectMethod  (Handle, id_getMainDiskCacheConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getMemoryTrimmableRegistry into a managed override.
		/// </summary>
		static Delegate cb_getMemoryTrimmableRegistry;
#pragma warning disable 0169
		/// <summary>
		/// Connector for MemoryTrimmableRegistry overrides, created lazily.
		/// </summary>
		static Delegate GetGetMemoryTrimmableRegistryHandler ()
		{
			if (cb_getMemoryTrimmableRegistry == null)
				cb_getMemoryTrimmableRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemoryTrimmableRegistry);
			return cb_getMemoryTrimmableRegistry;
		}

		/// <summary>
		/// Returns the override's registry to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMemoryTrimmableRegistry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MemoryTrimmableRegistry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getMemoryTrimmableRegistry method ID.
		/// </summary>
		static IntPtr id_getMemoryTrimmableRegistry;
		/// <summary>
		/// Returns the memory-trimmable registry held by the Java configuration as
		/// IMemoryTrimmableRegistry; the descriptor's package differs from the image pipeline's own
		/// types, so a mistyped package path would make the lookup fail.
		/// </summary>
		public virtual global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry MemoryTrimmableRegistry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getMemoryTrimmableRegistry' and count(parameter)=0]"
			[Register ("getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;", "GetGetMemoryTrimmableRegistryHandler")]
			get {
				if (id_getMemoryTrimmableRegistry == IntPtr.Zero)
					id_getMemoryTrimmableRegistry = JNIEnv.GetMethodID (class_ref, "getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;");
				// Same dispatch split as the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (JNIEnv.CallObjectMethod  (Handle, id_getMemoryTrimmableRegistry), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getNetworkFetcher into a managed override.
		/// </summary>
		static Delegate cb_getNetworkFetcher;
#pragma warning disable 0169
		/// <summary>
		/// Connector for NetworkFetcher overrides, named in the Register attribute.
		/// </summary>
		static Delegate GetGetNetworkFetcherHandler ()
		{
			if (cb_getNetworkFetcher == null)
				cb_getNetworkFetcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkFetcher);
			return cb_getNetworkFetcher;
		}

		/// <summary>
		/// Bridges Java's getNetworkFetcher to the managed property and returns the result as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetNetworkFetcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NetworkFetcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getNetworkFetcher method ID.
		/// </summary>
		static IntPtr id_getNetworkFetcher;
		/// <summary>
		/// Returns the network fetcher the Java configuration holds, bound as the INetworkFetcher
		/// interface.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher NetworkFetcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getNetworkFetcher' and count(parameter)=0]"
			[Register ("getNetworkFetcher", "()Lcom/facebook/imagepipeline/producers/NetworkFetcher;", "GetGetNetworkFetcherHandler")]
			get {
				if (id_getNetworkFetcher == IntPtr.Zero)
					id_getNetworkFetcher = JNIEnv.GetMethodID (class_ref, "getNetworkFetcher", "()Lcom/facebook/imagepipeline/producers/NetworkFetcher;");
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkFetcher), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkFetcher", "()Lcom/facebook/imagepipeline/producers/NetworkFetcher;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getPlatformBitmapFactory into a managed override.
		/// </summary>
		static Delegate cb_getPlatformBitmapFactory;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PlatformBitmapFactory overrides, created once.
		/// </summary>
		static Delegate GetGetPlatformBitmapFactoryHandler ()
		{
			if (cb_getPlatformBitmapFactory == null)
				cb_getPlatformBitmapFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformBitmapFactory);
			return cb_getPlatformBitmapFactory;
		}

		/// <summary>
		/// Sends the override's PlatformBitmapFactory back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPlatformBitmapFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlatformBitmapFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getPlatformBitmapFactory method ID.
		/// </summary>
		static IntPtr id_getPlatformBitmapFactory;
		/// <summary>
		/// Returns the platform bitmap factory of the Java configuration; its type is a class,
		/// PlatformBitmapFactory, rather than an interface.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory PlatformBitmapFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getPlatformBitmapFactory' and count(parameter)=0]"
			[Register ("getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;", "GetGetPlatformBitmapFactoryHandler")]
			get {
				if (id_getPlatformBitmapFactory == IntPtr.Zero)
					id_getPlatformBitmapFactory = JNIEnv.GetMethodID (class_ref, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;");
				// Same dispatch rule; the wrapper takes over the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallObjectMethod  (Handle, id_getPlatformBitmapFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getPoolFactory into a managed override.
		/// </summary>
		static Delegate cb_getPoolFactory;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PoolFactory overrides, named in the Register attribute.
		/// </summary>
		static Delegate GetGetPoolFactoryHandler ()
		{
			if (cb_getPoolFactory == null)
				cb_getPoolFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoolFactory);
			return cb_getPoolFactory;
		}

		/// <summary>
		/// Bridges Java's getPoolFactory to the managed property.
		/// </summary>
		static IntPtr n_GetPoolFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PoolFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getPoolFactory method ID.
		/// </summary>
		static IntPtr id_getPoolFactory;
		/// <summary>
		/// Returns the pool factory held by the Java configuration, read from Java on each access.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Memory.PoolFactory PoolFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getPoolFactory' and count(parameter)=0]"
			[Register ("getPoolFactory", "()Lcom/facebook/imagepipeline/memory/PoolFactory;", "GetGetPoolFactoryHandler")]
			get {
				if (id_getPoolFactory == IntPtr.Zero)
					id_getPoolFactory = JNIEnv.GetMethodID (class_ref, "getPoolFactory", "()Lcom/facebook/imagepipeline/memory/PoolFactory;");
				// Virtual or nonvirtual call chosen from GetType(), as in the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory> (JNIEnv.CallObjectMethod  (Handle, id_getPoolFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPoolFactory", "()Lcom/facebook/imagepipeline/memory/PoolFactory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getProgressiveJpegConfig into a managed override.
		/// </summary>
		static Delegate cb_getProgressiveJpegConfig;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ProgressiveJpegConfig overrides, created on first request.
		/// </summary>
		static Delegate GetGetProgressiveJpegConfigHandler ()
		{
			if (cb_getProgressiveJpegConfig == null)
				cb_getProgressiveJpegConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressiveJpegConfig);
			return cb_getProgressiveJpegConfig;
		}

		/// <summary>
		/// Returns the override's progressive JPEG configuration to Java as a local reference.
		/// </summary>
		static IntPtr n_GetProgressiveJpegConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProgressiveJpegConfig);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getProgressiveJpegConfig method ID.
		/// </summary>
		static IntPtr id_getProgressiveJpegConfig;
		/// <summary>
		/// Returns the progressive JPEG configuration as the IProgressiveJpegConfig interface; each
		/// read crosses into Java.
		/// </summary>
		public virtual global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig ProgressiveJpegConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getProgressiveJpegConfig' and count(parameter)=0]"
			[Register ("getProgressiveJpegConfig", "()Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;", "GetGetProgressiveJpegConfigHandler")]
			get {
				if (id_getProgressiveJpegConfig == IntPtr.Zero)
					id_getProgressiveJpegConfig = JNIEnv.GetMethodID (class_ref, "getProgressiveJpegConfig", "()Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;");
				// Same dispatch split as the other object getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig> (JNIEnv.CallObjectMethod  (Handle, id_getProgressiveJpegConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressiveJpegConfig", "()Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getRequestListeners into a managed override.
		/// </summary>
		static Delegate cb_getRequestListeners;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestListeners overrides, named in its Register attribute.
		/// </summary>
		static Delegate GetGetRequestListenersHandler ()
		{
			if (cb_getRequestListeners == null)
				cb_getRequestListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestListeners);
			return cb_getRequestListeners;
		}

		/// <summary>
		/// The override returns an ICollection, which need not be a Java object, so the JavaSet
		/// helper produces the Java Set reference handed back to the caller instead of the plain
		/// JNIEnv conversion used by the other getters.
		/// </summary>
		static IntPtr n_GetRequestListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.ToLocalJniHandle (__this.RequestListeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getRequestListeners method ID.
		/// </summary>
		static IntPtr id_getRequestListeners;
		/// <summary>
		/// Exposes the Java Set of request listeners as an ICollection of IRequestListener. The
		/// descriptor "()Ljava/util/Set;" carries no element type; the managed side fixes it to
		/// IRequestListener.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> RequestListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getRequestListeners' and count(parameter)=0]"
			[Register ("getRequestListeners", "()Ljava/util/Set;", "GetGetRequestListenersHandler")]
			get {
				if (id_getRequestListeners == IntPtr.Zero)
					id_getRequestListeners = JNIEnv.GetMethodID (class_ref, "getRequestListeners", "()Ljava/util/Set;");
				// JavaSet.FromJniHandle with TransferLocalRef wraps the returned Set and takes
				// over its local reference; the dispatch choice is the same as in the other
				// getters.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestListeners), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestListeners", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSmallImageDiskCacheConfig;
#pragma warning disable 0169
		static Delegate GetGetSmallImageDiskCacheConfigHandler ()
		{
			if (cb_getSmallImageDiskCacheConfig == null)
				cb_getSmallImageDiskCacheConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmallImageDiskCacheConfig);
			return cb_getSmallImageDiskCacheConfig;
		}

		static IntPtr n_GetSmallImageDiskCacheConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SmallImageDiskCacheConfig);
		}
#pragma warning restore 0169

		static IntPtr id_getSmallImageDiskCacheConfig;
		public virtual global::Com.Facebook.Cache.Disk.DiskCacheConfig SmallImageDiskCacheConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getSmallImageDiskCacheConfig' and count(parameter)=0]"
			[Register ("getSmallImageDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;", "GetGetSmallImageDiskCacheConfigHandler")]
			get {
				if (id_getSmallImageDiskCacheConfig == IntPtr.Zero)
					id_getSmallImageDiskCacheConfig = JNIEnv.GetMethodID (class_ref, "getSmallImageDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallObjectMethod  (Handle, id_getSmallImageDiskCacheConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallImageDiskCacheConfig", "()Lcom/facebook/cache/disk/DiskCacheConfig;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID of the static getDefaultImageRequestConfig, resolved with GetStaticMethodID
		/// because JNI looks up static and instance methods separately.
		/// </summary>
		static IntPtr id_getDefaultImageRequestConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='getDefaultImageRequestConfig' and count(parameter)=0]"
		[Register ("getDefaultImageRequestConfig", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig;", "")]
		public static global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig GetDefaultImageRequestConfig ()
		{
			// The Register attribute names no connector because a static Java method cannot be
			// overridden by a managed subclass, and there is no virtual-or-nonvirtual choice to
			// make.
			if (id_getDefaultImageRequestConfig == IntPtr.Zero)
				id_getDefaultImageRequestConfig = JNIEnv.GetStaticMethodID (class_ref, "getDefaultImageRequestConfig", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig;");
			// The finally block is empty: no argument or temporary reference exists here that
			// would need releasing.
			try {
				// Calls the static method on class_ref itself rather than on an instance handle,
				// and wraps the returned DefaultImageRequestConfig while taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultImageRequestConfig), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the static newBuilder overload taking a Context; the field name encodes the
		/// parameter type so each overload would keep its own ID.
		/// </summary>
		static IntPtr id_newBuilder_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("newBuilder", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "")]
		public unsafe static global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder NewBuilder (global::Android.Content.Context context)
		{
			// The descriptor names one Context parameter and a nested ImagePipelineConfig$Builder
			// result; a static lookup is needed because newBuilder is static.
			if (id_newBuilder_Landroid_content_Context_ == IntPtr.Zero)
				id_newBuilder_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
			// Empty finally: the Context argument below is passed as it is, and no extra JNI
			// reference is created here.
			try {
				// Reserves room for exactly one JNI argument on the stack; the buffer lives until
				// NewBuilder returns, which covers the call below, and the unsafe modifier on the
				// method is what allows the pointer.
				JValue* __args = stackalloc JValue [1];
				// Puts the Context in the single argument slot.
				__args [0] = new JValue (context);
				// Starts the configuration path: the returned Builder is configured through its
				// setters and finished with Build. GetObject takes over the local reference the
				// static call returns.
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallStaticObjectMethod (class_ref, id_newBuilder_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipelineConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for the nested Java class ImagePipelineConfig$Builder,
			/// separate from the outer class's field of the same name because each nested class
			/// declares its own static.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolved through FindClass with the $-separated nested-class name; each Builder
			/// method ID is looked up against this class, not the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipelineConfig$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class whose bodies the Builder's nonvirtual branches call when a managed
			/// subclass of Builder is in use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each Builder member; a managed subclass of Builder
			/// differs from it and takes the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ImagePipelineConfig.Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference; NewBuilder and each setter return Builders
			/// through GetObject with TransferLocalRef.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from the outer class's cb_isDownsampleEnabled: statics of a nested class
			/// are distinct fields, so the two delegates and method IDs never mix even though the
			/// Java method names match.
			/// </summary>
			static Delegate cb_isDownsampleEnabled;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.IsDownsampleEnabled overrides, created once and reused.
			/// </summary>
			static Delegate GetIsDownsampleEnabledHandler ()
			{
				if (cb_isDownsampleEnabled == null)
					cb_isDownsampleEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDownsampleEnabled);
				return cb_isDownsampleEnabled;
			}

			/// <summary>
			/// Java-to-managed entry for the Builder's isDownsampleEnabled; returns the override's
			/// bool without any reference conversion.
			/// </summary>
			static bool n_IsDownsampleEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDownsampleEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of isDownsampleEnabled on the Builder class; an ID taken from the outer
			/// configuration class would belong to a different class and must not be used here.
			/// </summary>
			static IntPtr id_isDownsampleEnabled;
			/// <summary>
			/// Reads back the downsample flag as it currently stands on the Java builder, before
			/// Build is called.
			/// </summary>
			public virtual bool IsDownsampleEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='isDownsampleEnabled' and count(parameter)=0]"
				[Register ("isDownsampleEnabled", "()Z", "GetIsDownsampleEnabledHandler")]
				get {
					// Looked up against the Builder's own class_ref with the descriptor "()Z".
					if (id_isDownsampleEnabled == IntPtr.Zero)
						id_isDownsampleEnabled = JNIEnv.GetMethodID (class_ref, "isDownsampleEnabled", "()Z");
					// Boolean call, virtual for an exact Builder and nonvirtual for a managed
					// Builder subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDownsampleEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDownsampleEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for Java calls of build() routed to a managed Builder subclass.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Lets a managed Builder subclass answer Java calls of build(); the
			/// ImagePipelineConfig it returns goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of build on the Builder class.
			/// </summary>
			static IntPtr id_build;
			/// <summary>
			/// Ties Build to the Java method build() with no parameters and to GetBuildHandler for
			/// overrides.
			/// </summary>
			[Register ("build", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig;", "GetBuildHandler")]
			public virtual global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig Build ()
			{
				// The descriptor returns the outer ImagePipelineConfig class, so the result is a
				// configuration rather than another Builder, which ends the chain.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig;");
				// The returned ImagePipelineConfig is the object the outer class's getters read
				// from; dispatch follows the same exact-type versus subclass rule as elsewhere.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/core/ImagePipelineConfig;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls of experiment() routed to a managed Builder override.
			/// </summary>
			static Delegate cb_experiment;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Experiment overrides, built lazily.
			/// </summary>
			static Delegate GetExperimentHandler ()
			{
				if (cb_experiment == null)
					cb_experiment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Experiment);
				return cb_experiment;
			}

			/// <summary>
			/// Java-to-managed entry for experiment(); returns the override's experiments builder
			/// as a local reference.
			/// </summary>
			static IntPtr n_Experiment (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Experiment ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID of experiment on the Builder class.
			/// </summary>
			static IntPtr id_experiment;
			/// <summary>
			/// Register binds Experiment to the Java experiment() method and its connector.
			/// </summary>
			[Register ("experiment", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;", "GetExperimentHandler")]
			public virtual global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder Experiment ()
			{
				// The descriptor's result is ImagePipelineExperiments$Builder, a different nested
				// class from this Builder.
				if (id_experiment == IntPtr.Zero)
					id_experiment = JNIEnv.GetMethodID (class_ref, "experiment", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;");
				// The result type is ImagePipelineExperiments.Builder, not
				// ImagePipelineConfig.Builder, so a chain of configuration setters cannot continue
				// directly on it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (JNIEnv.CallObjectMethod  (Handle, id_experiment), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineExperiments.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "experiment", "()Lcom/facebook/imagepipeline/core/ImagePipelineExperiments$Builder;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls of setBitmapMemoryCacheParamsSupplier on a managed Builder
			/// subclass; its name carries the JNI parameter type so overloads with other parameters
			/// would get their own delegate.
			/// </summary>
			static Delegate cb_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
#pragma warning disable 0169
			/// <summary>
			/// Connector referenced by the Register attribute on
			/// SetBitmapMemoryCacheParamsSupplier; returns the cached delegate after the first
			/// call.
			/// </summary>
			static Delegate GetSetBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_Handler ()
			{
				// The cast to Func<IntPtr, IntPtr, IntPtr, IntPtr> gives the callback shape:
				// environment, receiver, argument reference, and returned Builder reference.
				if (cb_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ == null)
					cb_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_);
				return cb_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
			}

			/// <summary>
			/// Entry point for Java calls when a managed subclass overrides this setter.
			/// </summary>
			static IntPtr n_SetBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapMemoryCacheParamsSupplier)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming supplier without taking ownership (DoNotTransfer); the
				// argument reference belongs to the Java caller's frame.
				global::Com.Facebook.Common.Internal.ISupplier bitmapMemoryCacheParamsSupplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (native_bitmapMemoryCacheParamsSupplier, JniHandleOwnership.DoNotTransfer);
				// Calls the managed setter so the override runs, then returns its Builder to Java
				// as a new local reference, keeping the chained-call shape on the Java side as
				// well.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapMemoryCacheParamsSupplier (bitmapMemoryCacheParamsSupplier));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setBitmapMemoryCacheParamsSupplier on the Builder class.
			/// </summary>
			static IntPtr id_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setBitmapMemoryCacheParamsSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.common.internal.Supplier&lt;com.facebook.imagepipeline.cache.MemoryCacheParams&gt;']]"
			[Register ("setBitmapMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetBitmapMemoryCacheParamsSupplier (global::Com.Facebook.Common.Internal.ISupplier bitmapMemoryCacheParamsSupplier)
			{
				// Resolved once; the descriptor takes one Supplier and returns a Builder, the
				// shape that lets setters chain.
				if (id_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "setBitmapMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				// Unlike SetRequestListeners, nothing in this method creates a JNI reference of
				// its own, so the finally block has nothing to release.
				try {
					// One stack slot for the single JNI argument, valid until the method returns.
					JValue* __args = stackalloc JValue [1];
					// Places the supplier in the argument slot.
					__args [0] = new JValue (bitmapMemoryCacheParamsSupplier);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual call for an exact Builder, nonvirtual call to the Java Builder body
					// for a managed subclass; the latter keeps the Java peer from calling back
					// into a managed override that itself calls the base setter.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBitmapMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper for whatever the Java setter returned, so calls
					// chain, for example
					// NewBuilder(context).SetBitmapMemoryCacheParamsSupplier(supplier).Build().
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setBitmapMemoryCacheTrimStrategy routed to a managed
			/// Builder override.
			/// </summary>
			static Delegate cb_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetBitmapMemoryCacheTrimStrategy overrides; its name must match the
			/// string in the Register attribute.
			/// </summary>
			static Delegate GetSetBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_Handler ()
			{
				if (cb_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_ == null)
					cb_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_);
				return cb_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_;
			}

			/// <summary>
			/// Java-to-managed entry: wraps the incoming trim strategy without ownership, runs the
			/// managed setter and returns its Builder as a local reference.
			/// </summary>
			static IntPtr n_SetBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trimStrategy)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy trimStrategy = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy> (native_trimStrategy, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapMemoryCacheTrimStrategy (trimStrategy));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setBitmapMemoryCacheTrimStrategy.
			/// </summary>
			static IntPtr id_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setBitmapMemoryCacheTrimStrategy' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.cache.CountingMemoryCache.CacheTrimStrategy']]"
			[Register ("setBitmapMemoryCacheTrimStrategy", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetBitmapMemoryCacheTrimStrategy (global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy trimStrategy)
			{
				// The descriptor names the nested interface CountingMemoryCache$CacheTrimStrategy
				// as the single parameter and returns a Builder.
				if (id_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_ == IntPtr.Zero)
					id_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_ = JNIEnv.GetMethodID (class_ref, "setBitmapMemoryCacheTrimStrategy", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The trim strategy is the only argument; the finally block has nothing to
					// release.
					__args [0] = new JValue (trimStrategy);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Exact Builder uses the virtual call; a managed subclass calls the Java body
					// nonvirtually.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBitmapMemoryCacheTrimStrategy_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_CacheTrimStrategy_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapMemoryCacheTrimStrategy", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setBitmapsConfig routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetBitmapsConfig overrides, created once.
			/// </summary>
			static Delegate GetSetBitmapsConfig_Landroid_graphics_Bitmap_Config_Handler ()
			{
				if (cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ == null)
					cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapsConfig_Landroid_graphics_Bitmap_Config_);
				return cb_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
			}

			/// <summary>
			/// Wraps the incoming Bitmap.Config without taking ownership and forwards it to the
			/// managed setter, returning the resulting Builder to Java.
			/// </summary>
			static IntPtr n_SetBitmapsConfig_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapsConfig (config));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setBitmapsConfig. The Java setter is spelled setBitmapsConfig
			/// while the outer getter is getBitmapConfig; each JNI name must be kept as written or
			/// its lookup fails.
			/// </summary>
			static IntPtr id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setBitmapsConfig' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
			[Register ("setBitmapsConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetBitmapsConfig_Landroid_graphics_Bitmap_Config_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetBitmapsConfig (global::Android.Graphics.Bitmap.Config config)
			{
				// Looks up setBitmapsConfig with a Bitmap$Config parameter and a Builder result.
				if (id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
					id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "setBitmapsConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The Bitmap.Config value is the single argument.
					__args [0] = new JValue (config);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBitmapsConfig_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapsConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder so further setters can be chained.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setCacheKeyFactory routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetCacheKeyFactory overrides, named in its Register attribute.
			/// </summary>
			static Delegate GetSetCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Handler ()
			{
				if (cb_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_ == null)
					cb_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_);
				return cb_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_;
			}

			/// <summary>
			/// Wraps the incoming factory with DoNotTransfer, calls the managed setter and returns
			/// its Builder as a local reference.
			/// </summary>
			static IntPtr n_SetCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheKeyFactory)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory> (native_cacheKeyFactory, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCacheKeyFactory (cacheKeyFactory));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setCacheKeyFactory on the Builder class.
			/// </summary>
			static IntPtr id_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setCacheKeyFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.cache.CacheKeyFactory']]"
			[Register ("setCacheKeyFactory", "(Lcom/facebook/imagepipeline/cache/CacheKeyFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetCacheKeyFactory (global::Com.Facebook.Imagepipeline.Cache.ICacheKeyFactory cacheKeyFactory)
			{
				// Descriptor: one CacheKeyFactory parameter, Builder result.
				if (id_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_ == IntPtr.Zero)
					id_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_ = JNIEnv.GetMethodID (class_ref, "setCacheKeyFactory", "(Lcom/facebook/imagepipeline/cache/CacheKeyFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The factory occupies the single argument slot.
					__args [0] = new JValue (cacheKeyFactory);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType(), as in the other setters.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setCacheKeyFactory_Lcom_facebook_imagepipeline_cache_CacheKeyFactory_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheKeyFactory", "(Lcom/facebook/imagepipeline/cache/CacheKeyFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setDownsampleEnabled; the _Z suffix in its name marks the
			/// boolean parameter.
			/// </summary>
			static Delegate cb_setDownsampleEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetDownsampleEnabled overrides.
			/// </summary>
			static Delegate GetSetDownsampleEnabled_ZHandler ()
			{
				// The shape Func<IntPtr, IntPtr, bool, IntPtr> receives the flag as a plain bool,
				// with no wrapping needed for the argument.
				if (cb_setDownsampleEnabled_Z == null)
					cb_setDownsampleEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDownsampleEnabled_Z);
				return cb_setDownsampleEnabled_Z;
			}

			/// <summary>
			/// Java-to-managed entry; the boolean arrives by value, so only the receiver is looked
			/// up before the managed setter runs.
			/// </summary>
			static IntPtr n_SetDownsampleEnabled_Z (IntPtr jnienv, IntPtr native__this, bool downsampleEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDownsampleEnabled (downsampleEnabled));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setDownsampleEnabled.
			/// </summary>
			static IntPtr id_setDownsampleEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setDownsampleEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDownsampleEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetDownsampleEnabled_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetDownsampleEnabled (bool downsampleEnabled)
			{
				// "(Z)" in the descriptor is one boolean parameter; the result is the Builder.
				if (id_setDownsampleEnabled_Z == IntPtr.Zero)
					id_setDownsampleEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDownsampleEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stores the flag as a JNI boolean in the argument slot.
					__args [0] = new JValue (downsampleEnabled);
					// This setter returns directly from each branch instead of through a local;
					// the result is the same Builder wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDownsampleEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownsampleEnabled", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setEncodedMemoryCacheParamsSupplier routed to a managed
			/// Builder override.
			/// </summary>
			static Delegate cb_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetEncodedMemoryCacheParamsSupplier overrides.
			/// </summary>
			static Delegate GetSetEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_Handler ()
			{
				if (cb_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ == null)
					cb_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_);
				return cb_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
			}

			/// <summary>
			/// Wraps the incoming supplier, runs the managed setter and hands its Builder back to
			/// Java.
			/// </summary>
			static IntPtr n_SetEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedMemoryCacheParamsSupplier)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Common.Internal.ISupplier encodedMemoryCacheParamsSupplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (native_encodedMemoryCacheParamsSupplier, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEncodedMemoryCacheParamsSupplier (encodedMemoryCacheParamsSupplier));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID; the descriptor equals the bitmap supplier setter's, so only the
			/// Java method name keeps the two apart.
			/// </summary>
			static IntPtr id_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setEncodedMemoryCacheParamsSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.common.internal.Supplier&lt;com.facebook.imagepipeline.cache.MemoryCacheParams&gt;']]"
			[Register ("setEncodedMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetEncodedMemoryCacheParamsSupplier (global::Com.Facebook.Common.Internal.ISupplier encodedMemoryCacheParamsSupplier)
			{
				// Looks up setEncodedMemoryCacheParamsSupplier with one Supplier parameter.
				if (id_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "setEncodedMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The supplier is the single argument; because both supplier setters take the
					// same managed type, passing the bitmap supplier here would compile unnoticed.
					__args [0] = new JValue (encodedMemoryCacheParamsSupplier);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setEncodedMemoryCacheParamsSupplier_Lcom_facebook_common_internal_Supplier_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEncodedMemoryCacheParamsSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setExecutorSupplier routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetExecutorSupplier overrides, created once.
			/// </summary>
			static Delegate GetSetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Handler ()
			{
				if (cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ == null)
					cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_);
				return cb_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
			}

			/// <summary>
			/// Wraps the incoming executor supplier without ownership and forwards it to the
			/// managed setter.
			/// </summary>
			static IntPtr n_SetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executorSupplier)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier executorSupplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier> (native_executorSupplier, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExecutorSupplier (executorSupplier));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setExecutorSupplier.
			/// </summary>
			static IntPtr id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setExecutorSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ExecutorSupplier']]"
			[Register ("setExecutorSupplier", "(Lcom/facebook/imagepipeline/core/ExecutorSupplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetExecutorSupplier (global::Com.Facebook.Imagepipeline.Core.IExecutorSupplier executorSupplier)
			{
				// Descriptor: one ExecutorSupplier parameter from the same package as this class,
				// Builder result.
				if (id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ == IntPtr.Zero)
					id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_ = JNIEnv.GetMethodID (class_ref, "setExecutorSupplier", "(Lcom/facebook/imagepipeline/core/ExecutorSupplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The executor supplier is the only argument.
					__args [0] = new JValue (executorSupplier);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setExecutorSupplier_Lcom_facebook_imagepipeline_core_ExecutorSupplier_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExecutorSupplier", "(Lcom/facebook/imagepipeline/core/ExecutorSupplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setFileCacheFactory routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetFileCacheFactory overrides.
			/// </summary>
			static Delegate GetSetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_Handler ()
			{
				if (cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ == null)
					cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_);
				return cb_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
			}

			/// <summary>
			/// Java-to-managed entry: wraps the factory, calls the managed setter, returns the
			/// Builder as a local reference.
			/// </summary>
			static IntPtr n_SetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileCacheFactory)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory fileCacheFactory = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory> (native_fileCacheFactory, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFileCacheFactory (fileCacheFactory));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setFileCacheFactory.
			/// </summary>
			static IntPtr id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setFileCacheFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.FileCacheFactory']]"
			[Register ("setFileCacheFactory", "(Lcom/facebook/imagepipeline/core/FileCacheFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetFileCacheFactory (global::Com.Facebook.Imagepipeline.Core.IFileCacheFactory fileCacheFactory)
			{
				// Descriptor: one FileCacheFactory parameter, Builder result.
				if (id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ == IntPtr.Zero)
					id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_ = JNIEnv.GetMethodID (class_ref, "setFileCacheFactory", "(Lcom/facebook/imagepipeline/core/FileCacheFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The factory is the single argument.
					__args [0] = new JValue (fileCacheFactory);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setFileCacheFactory_Lcom_facebook_imagepipeline_core_FileCacheFactory_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileCacheFactory", "(Lcom/facebook/imagepipeline/core/FileCacheFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setImageCacheStatsTracker routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetImageCacheStatsTracker overrides.
			/// </summary>
			static Delegate GetSetImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_Handler ()
			{
				if (cb_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ == null)
					cb_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_);
				return cb_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
			}

			/// <summary>
			/// Wraps the incoming tracker with DoNotTransfer and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageCacheStatsTracker)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker imageCacheStatsTracker = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker> (native_imageCacheStatsTracker, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageCacheStatsTracker (imageCacheStatsTracker));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setImageCacheStatsTracker.
			/// </summary>
			static IntPtr id_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setImageCacheStatsTracker' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.cache.ImageCacheStatsTracker']]"
			[Register ("setImageCacheStatsTracker", "(Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetImageCacheStatsTracker (global::Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTracker imageCacheStatsTracker)
			{
				// Descriptor: one ImageCacheStatsTracker parameter, Builder result.
				if (id_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ == IntPtr.Zero)
					id_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_ = JNIEnv.GetMethodID (class_ref, "setImageCacheStatsTracker", "(Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The tracker is the only argument.
					__args [0] = new JValue (imageCacheStatsTracker);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType(), as in the other setters.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setImageCacheStatsTracker_Lcom_facebook_imagepipeline_cache_ImageCacheStatsTracker_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageCacheStatsTracker", "(Lcom/facebook/imagepipeline/cache/ImageCacheStatsTracker;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setImageDecoder routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetImageDecoder overrides, created once.
			/// </summary>
			static Delegate GetSetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler ()
			{
				if (cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == null)
					cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_);
				return cb_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			}

			/// <summary>
			/// Wraps the incoming decoder, runs the managed setter and hands its Builder back to
			/// Java.
			/// </summary>
			static IntPtr n_SetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecoder)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder imageDecoder = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder> (native_imageDecoder, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageDecoder (imageDecoder));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setImageDecoder; distinct from setImageDecoderConfig's field
			/// below.
			/// </summary>
			static IntPtr id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setImageDecoder' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.decoder.ImageDecoder']]"
			[Register ("setImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetImageDecoder (global::Com.Facebook.Imagepipeline.Decoder.IImageDecoder imageDecoder)
			{
				// Descriptor: one ImageDecoder parameter, Builder result.
				if (id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ == IntPtr.Zero)
					id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_ = JNIEnv.GetMethodID (class_ref, "setImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The decoder fills the single argument slot.
					__args [0] = new JValue (imageDecoder);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setImageDecoder_Lcom_facebook_imagepipeline_decoder_ImageDecoder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageDecoder", "(Lcom/facebook/imagepipeline/decoder/ImageDecoder;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setImageDecoderConfig routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetImageDecoderConfig overrides.
			/// </summary>
			static Delegate GetSetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_Handler ()
			{
				if (cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ == null)
					cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_);
				return cb_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
			}

			/// <summary>
			/// Java-to-managed entry: wraps the decoder configuration, calls the managed setter,
			/// returns the Builder.
			/// </summary>
			static IntPtr n_SetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageDecoderConfig)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig imageDecoderConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig> (native_imageDecoderConfig, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageDecoderConfig (imageDecoderConfig));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setImageDecoderConfig.
			/// </summary>
			static IntPtr id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setImageDecoderConfig' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.decoder.ImageDecoderConfig']]"
			[Register ("setImageDecoderConfig", "(Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetImageDecoderConfig (global::Com.Facebook.Imagepipeline.Decoder.ImageDecoderConfig imageDecoderConfig)
			{
				// Descriptor: one ImageDecoderConfig parameter, Builder result.
				if (id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ == IntPtr.Zero)
					id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_ = JNIEnv.GetMethodID (class_ref, "setImageDecoderConfig", "(Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The decoder configuration is the single argument.
					__args [0] = new JValue (imageDecoderConfig);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setImageDecoderConfig_Lcom_facebook_imagepipeline_decoder_ImageDecoderConfig_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageDecoderConfig", "(Lcom/facebook/imagepipeline/decoder/ImageDecoderConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setIsPrefetchEnabledSupplier routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetIsPrefetchEnabledSupplier overrides.
			/// </summary>
			static Delegate GetSetIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_Handler ()
			{
				if (cb_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_ == null)
					cb_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_);
				return cb_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_;
			}

			/// <summary>
			/// Wraps the incoming supplier and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isPrefetchEnabledSupplier)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Common.Internal.ISupplier isPrefetchEnabledSupplier = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ISupplier> (native_isPrefetchEnabledSupplier, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIsPrefetchEnabledSupplier (isPrefetchEnabledSupplier));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setIsPrefetchEnabledSupplier.
			/// </summary>
			static IntPtr id_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setIsPrefetchEnabledSupplier' and count(parameter)=1 and parameter[1][@type='com.facebook.common.internal.Supplier&lt;java.lang.Boolean&gt;']]"
			[Register ("setIsPrefetchEnabledSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetIsPrefetchEnabledSupplier (global::Com.Facebook.Common.Internal.ISupplier isPrefetchEnabledSupplier)
			{
				// The descriptor takes the raw Supplier type, the same as the two memory cache
				// supplier setters; only the method name differs.
				if (id_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_ == IntPtr.Zero)
					id_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_ = JNIEnv.GetMethodID (class_ref, "setIsPrefetchEnabledSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The supplier is the only argument; what it supplies is not checked here.
					__args [0] = new JValue (isPrefetchEnabledSupplier);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setIsPrefetchEnabledSupplier_Lcom_facebook_common_internal_Supplier_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsPrefetchEnabledSupplier", "(Lcom/facebook/common/internal/Supplier;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setMainDiskCacheConfig routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetMainDiskCacheConfig overrides.
			/// </summary>
			static Delegate GetSetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
			{
				if (cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
					cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_);
				return cb_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
			}

			/// <summary>
			/// Wraps the incoming DiskCacheConfig without ownership and forwards it to the managed
			/// setter.
			/// </summary>
			static IntPtr n_SetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainDiskCacheConfig)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig mainDiskCacheConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_mainDiskCacheConfig, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMainDiskCacheConfig (mainDiskCacheConfig));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setMainDiskCacheConfig; the small-image setter has the same
			/// descriptor and its own field.
			/// </summary>
			static IntPtr id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setMainDiskCacheConfig' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig']]"
			[Register ("setMainDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetMainDiskCacheConfig (global::Com.Facebook.Cache.Disk.DiskCacheConfig mainDiskCacheConfig)
			{
				// Descriptor: one DiskCacheConfig parameter, Builder result.
				if (id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
					id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "setMainDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The disk cache configuration is the single argument; passing the small-image
					// configuration here would compile, since the types match.
					__args [0] = new JValue (mainDiskCacheConfig);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMainDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setMemoryTrimmableRegistry routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetMemoryTrimmableRegistry overrides.
			/// </summary>
			static Delegate GetSetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Handler ()
			{
				if (cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ == null)
					cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_);
				return cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
			}

			/// <summary>
			/// Java-to-managed entry: wraps the registry, runs the managed setter, returns the
			/// Builder.
			/// </summary>
			static IntPtr n_SetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_memoryTrimmableRegistry)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (native_memoryTrimmableRegistry, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMemoryTrimmableRegistry (memoryTrimmableRegistry));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setMemoryTrimmableRegistry.
			/// </summary>
			static IntPtr id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setMemoryTrimmableRegistry' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimmableRegistry']]"
			[Register ("setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetMemoryTrimmableRegistry (global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry)
			{
				// Descriptor: one MemoryTrimmableRegistry parameter from the common memory
				// package, Builder result.
				if (id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ == IntPtr.Zero)
					id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ = JNIEnv.GetMethodID (class_ref, "setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The registry is the only argument.
					__args [0] = new JValue (memoryTrimmableRegistry);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setNetworkFetcher routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetNetworkFetcher overrides.
			/// </summary>
			static Delegate GetSetNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Handler ()
			{
				if (cb_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ == null)
					cb_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_);
				return cb_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
			}

			/// <summary>
			/// Wraps the incoming network fetcher and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkFetcher)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher> (native_networkFetcher, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNetworkFetcher (networkFetcher));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setNetworkFetcher.
			/// </summary>
			static IntPtr id_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setNetworkFetcher' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.producers.NetworkFetcher']]"
			[Register ("setNetworkFetcher", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetNetworkFetcher (global::Com.Facebook.Imagepipeline.Producers.INetworkFetcher networkFetcher)
			{
				// Descriptor: one NetworkFetcher parameter from the producers package, Builder
				// result.
				if (id_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ == IntPtr.Zero)
					id_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_ = JNIEnv.GetMethodID (class_ref, "setNetworkFetcher", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The fetcher is the single argument.
					__args [0] = new JValue (networkFetcher);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setNetworkFetcher_Lcom_facebook_imagepipeline_producers_NetworkFetcher_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNetworkFetcher", "(Lcom/facebook/imagepipeline/producers/NetworkFetcher;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setPlatformBitmapFactory routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetPlatformBitmapFactory overrides.
			/// </summary>
			static Delegate GetSetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Handler ()
			{
				if (cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ == null)
					cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_);
				return cb_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
			}

			/// <summary>
			/// Wraps the incoming factory with DoNotTransfer, calls the managed setter and returns
			/// its Builder.
			/// </summary>
			static IntPtr n_SetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_platformBitmapFactory)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (native_platformBitmapFactory, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPlatformBitmapFactory (platformBitmapFactory));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setPlatformBitmapFactory.
			/// </summary>
			static IntPtr id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setPlatformBitmapFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.bitmaps.PlatformBitmapFactory']]"
			[Register ("setPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetPlatformBitmapFactory (global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory platformBitmapFactory)
			{
				// Descriptor: one PlatformBitmapFactory parameter from the bitmaps package,
				// Builder result.
				if (id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ == IntPtr.Zero)
					id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ = JNIEnv.GetMethodID (class_ref, "setPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The factory is the only argument.
					__args [0] = new JValue (platformBitmapFactory);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPlatformBitmapFactory_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setPoolFactory routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetPoolFactory overrides.
			/// </summary>
			static Delegate GetSetPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Handler ()
			{
				if (cb_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_ == null)
					cb_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_);
				return cb_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_;
			}

			/// <summary>
			/// Java-to-managed entry: wraps the pool factory, runs the managed setter, returns the
			/// Builder.
			/// </summary>
			static IntPtr n_SetPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poolFactory)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.PoolFactory poolFactory = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolFactory> (native_poolFactory, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPoolFactory (poolFactory));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setPoolFactory.
			/// </summary>
			static IntPtr id_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setPoolFactory' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolFactory']]"
			[Register ("setPoolFactory", "(Lcom/facebook/imagepipeline/memory/PoolFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetPoolFactory (global::Com.Facebook.Imagepipeline.Memory.PoolFactory poolFactory)
			{
				// Descriptor: one PoolFactory parameter from the memory package, Builder result.
				if (id_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_ == IntPtr.Zero)
					id_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_ = JNIEnv.GetMethodID (class_ref, "setPoolFactory", "(Lcom/facebook/imagepipeline/memory/PoolFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The pool factory is the single argument.
					__args [0] = new JValue (poolFactory);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPoolFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPoolFactory", "(Lcom/facebook/imagepipeline/memory/PoolFactory;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder wrapper.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setProgressiveJpegConfig routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetProgressiveJpegConfig overrides.
			/// </summary>
			static Delegate GetSetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_Handler ()
			{
				if (cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ == null)
					cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_);
				return cb_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
			}

			/// <summary>
			/// Wraps the incoming configuration and forwards it to the managed setter.
			/// </summary>
			static IntPtr n_SetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressiveJpegConfig)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig progressiveJpegConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig> (native_progressiveJpegConfig, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProgressiveJpegConfig (progressiveJpegConfig));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setProgressiveJpegConfig.
			/// </summary>
			static IntPtr id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setProgressiveJpegConfig' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.decoder.ProgressiveJpegConfig']]"
			[Register ("setProgressiveJpegConfig", "(Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetProgressiveJpegConfig (global::Com.Facebook.Imagepipeline.Decoder.IProgressiveJpegConfig progressiveJpegConfig)
			{
				// Descriptor: one ProgressiveJpegConfig parameter from the decoder package,
				// Builder result.
				if (id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ == IntPtr.Zero)
					id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_ = JNIEnv.GetMethodID (class_ref, "setProgressiveJpegConfig", "(Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The configuration is the only argument.
					__args [0] = new JValue (progressiveJpegConfig);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setProgressiveJpegConfig_Lcom_facebook_imagepipeline_decoder_ProgressiveJpegConfig_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveJpegConfig", "(Lcom/facebook/imagepipeline/decoder/ProgressiveJpegConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder for chaining.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setRequestListeners routed to a managed Builder override.
			/// </summary>
			static Delegate cb_setRequestListeners_Ljava_util_Set_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetRequestListeners overrides.
			/// </summary>
			static Delegate GetSetRequestListeners_Ljava_util_Set_Handler ()
			{
				if (cb_setRequestListeners_Ljava_util_Set_ == null)
					cb_setRequestListeners_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestListeners_Ljava_util_Set_);
				return cb_setRequestListeners_Ljava_util_Set_;
			}

			/// <summary>
			/// Java-to-managed entry for setRequestListeners; the argument arrives as a Java Set
			/// reference and must be turned into a managed collection before the setter can run.
			/// </summary>
			static IntPtr n_SetRequestListeners_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestListeners)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JavaSet.FromJniHandle with DoNotTransfer gives a managed collection over the
				// incoming Set without taking the caller's reference.
				global::System.Collections.Generic.ICollection<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> requestListeners = global::Android.Runtime.JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.FromJniHandle (native_requestListeners, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setter and returns its Builder to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRequestListeners (requestListeners));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setRequestListeners.
			/// </summary>
			static IntPtr id_setRequestListeners_Ljava_util_Set_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setRequestListeners' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.facebook.imagepipeline.listener.RequestListener&gt;']]"
			[Register ("setRequestListeners", "(Ljava/util/Set;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetRequestListeners_Ljava_util_Set_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetRequestListeners (global::System.Collections.Generic.ICollection<global::Com.Facebook.Imagepipeline.Listener.IRequestListener> requestListeners)
			{
				// "(Ljava/util/Set;)" is the single Set parameter; the element type is not part of
				// the descriptor.
				if (id_setRequestListeners_Ljava_util_Set_ == IntPtr.Zero)
					id_setRequestListeners_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setRequestListeners", "(Ljava/util/Set;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				// Turns the managed collection into a local Java Set reference before the try, so
				// the finally below can always release it once the call is made.
				IntPtr native_requestListeners = global::Android.Runtime.JavaSet<global::Com.Facebook.Imagepipeline.Listener.IRequestListener>.ToLocalJniHandle (requestListeners);
				// Unlike the other setters, this try guards a reference created in this method.
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the Java Set reference, not the managed collection, as the argument.
					__args [0] = new JValue (native_requestListeners);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Virtual for an exact Builder, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setRequestListeners_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestListeners", "(Ljava/util/Set;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder; the finally still runs afterwards.
					return __ret;
				} finally {
					// Deletes the local reference made above whether the call returned or threw,
					// so repeated calls on one thread do not accumulate local references. Deleting
					// a local reference does not free the Set itself; if the Java builder keeps
					// the set, it holds its own reference.
					JNIEnv.DeleteLocalRef (native_requestListeners);
				}
			}

			/// <summary>
			/// Delegate for Java calls of setResizeAndRotateEnabledForNetwork; the _Z suffix marks
			/// the boolean parameter.
			/// </summary>
			static Delegate cb_setResizeAndRotateEnabledForNetwork_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetResizeAndRotateEnabledForNetwork overrides.
			/// </summary>
			static Delegate GetSetResizeAndRotateEnabledForNetwork_ZHandler ()
			{
				// The shape Func<IntPtr, IntPtr, bool, IntPtr> takes the flag by value and returns
				// a Builder reference.
				if (cb_setResizeAndRotateEnabledForNetwork_Z == null)
					cb_setResizeAndRotateEnabledForNetwork_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetResizeAndRotateEnabledForNetwork_Z);
				return cb_setResizeAndRotateEnabledForNetwork_Z;
			}

			/// <summary>
			/// Java-to-managed entry; only the receiver needs looking up, since the flag arrives as
			/// a bool.
			/// </summary>
			static IntPtr n_SetResizeAndRotateEnabledForNetwork_Z (IntPtr jnienv, IntPtr native__this, bool resizeAndRotateEnabledForNetwork)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetResizeAndRotateEnabledForNetwork (resizeAndRotateEnabledForNetwork));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setResizeAndRotateEnabledForNetwork.
			/// </summary>
			static IntPtr id_setResizeAndRotateEnabledForNetwork_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setResizeAndRotateEnabledForNetwork' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setResizeAndRotateEnabledForNetwork", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetResizeAndRotateEnabledForNetwork_ZHandler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetResizeAndRotateEnabledForNetwork (bool resizeAndRotateEnabledForNetwork)
			{
				// "(Z)" is one boolean parameter; the result is the Builder.
				if (id_setResizeAndRotateEnabledForNetwork_Z == IntPtr.Zero)
					id_setResizeAndRotateEnabledForNetwork_Z = JNIEnv.GetMethodID (class_ref, "setResizeAndRotateEnabledForNetwork", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stores the flag as a JNI boolean in the single argument slot.
					__args [0] = new JValue (resizeAndRotateEnabledForNetwork);
					// Returns directly from each branch; virtual for an exact Builder, nonvirtual
					// for a managed subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setResizeAndRotateEnabledForNetwork_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResizeAndRotateEnabledForNetwork", "(Z)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls of setSmallImageDiskCacheConfig routed to a managed Builder
			/// override.
			/// </summary>
			static Delegate cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SetSmallImageDiskCacheConfig overrides.
			/// </summary>
			static Delegate GetSetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler ()
			{
				if (cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == null)
					cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_);
				return cb_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
			}

			/// <summary>
			/// Wraps the incoming DiskCacheConfig and forwards it to the managed setter, returning
			/// its Builder.
			/// </summary>
			static IntPtr n_SetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_smallImageDiskCacheConfig)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Cache.Disk.DiskCacheConfig smallImageDiskCacheConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.DiskCacheConfig> (native_smallImageDiskCacheConfig, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSmallImageDiskCacheConfig (smallImageDiskCacheConfig));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for setSmallImageDiskCacheConfig, separate from the main disk cache
			/// setter's field.
			/// </summary>
			static IntPtr id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.Builder']/method[@name='setSmallImageDiskCacheConfig' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig']]"
			[Register ("setSmallImageDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;", "GetSetSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_Handler")]
			public virtual unsafe global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder SetSmallImageDiskCacheConfig (global::Com.Facebook.Cache.Disk.DiskCacheConfig smallImageDiskCacheConfig)
			{
				// Same descriptor as setMainDiskCacheConfig; only the method name selects the
				// small-image cache.
				if (id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ == IntPtr.Zero)
					id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_ = JNIEnv.GetMethodID (class_ref, "setSmallImageDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The small-image disk cache configuration is the single argument.
					__args [0] = new JValue (smallImageDiskCacheConfig);
					global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder __ret;
					// Dispatch chosen from GetType().
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setSmallImageDiskCacheConfig_Lcom_facebook_cache_disk_DiskCacheConfig_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallImageDiskCacheConfig", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/imagepipeline/core/ImagePipelineConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// Returns the Builder, the last setter in this class's chain before Build.
					return __ret;
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.DefaultImageRequestConfig']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig", DoNotGenerateAcw=true)]
		public class DefaultImageRequestConfig : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for ImagePipelineConfig$DefaultImageRequestConfig, kept apart
			/// from the outer and Builder caches.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolved by FindClass on first read and reused afterwards; both method IDs of this
			/// class are looked up against it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/core/ImagePipelineConfig$DefaultImageRequestConfig", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class whose bodies the nonvirtual branches of ProgressiveRenderingEnabled call
			/// for a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in the getter and setter to choose the dispatch path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ImagePipelineConfig.DefaultImageRequestConfig); }
			}

			/// <summary>
			/// Wraps an existing Java reference; GetDefaultImageRequestConfig returns instances of
			/// this class.
			/// </summary>
			protected DefaultImageRequestConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for Java calls of isProgressiveRenderingEnabled routed to a managed
			/// override.
			/// </summary>
			static Delegate cb_isProgressiveRenderingEnabled;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on the property's getter.
			/// </summary>
			static Delegate GetIsProgressiveRenderingEnabledHandler ()
			{
				// Func<IntPtr, IntPtr, bool>: environment and receiver in, boolean out.
				if (cb_isProgressiveRenderingEnabled == null)
					cb_isProgressiveRenderingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProgressiveRenderingEnabled);
				return cb_isProgressiveRenderingEnabled;
			}

			/// <summary>
			/// Returns the managed override's flag to Java without any reference handling.
			/// </summary>
			static bool n_IsProgressiveRenderingEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ProgressiveRenderingEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate for Java calls of setProgressiveRenderingEnabled routed to a managed
			/// override of the property setter.
			/// </summary>
			static Delegate cb_setProgressiveRenderingEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on the property's setter.
			/// </summary>
			static Delegate GetSetProgressiveRenderingEnabled_ZHandler ()
			{
				// Action rather than Func, because the Java setter returns void; the parameters
				// are environment, receiver and the boolean value.
				if (cb_setProgressiveRenderingEnabled_Z == null)
					cb_setProgressiveRenderingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProgressiveRenderingEnabled_Z);
				return cb_setProgressiveRenderingEnabled_Z;
			}

			/// <summary>
			/// Java-to-managed entry for the setter; assigns the incoming flag to the managed
			/// property so an overriding setter runs.
			/// </summary>
			static void n_SetProgressiveRenderingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool progressiveRenderingEnabled)
			{
				global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig.DefaultImageRequestConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ProgressiveRenderingEnabled = progressiveRenderingEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the getter.
			/// </summary>
			static IntPtr id_isProgressiveRenderingEnabled;
			/// <summary>
			/// Cached method ID for the setter; the getter and setter of one property each need
			/// their own Java method.
			/// </summary>
			static IntPtr id_setProgressiveRenderingEnabled_Z;
			/// <summary>
			/// Unlike the configuration and Builder members, this is a read-write property: reads
			/// call isProgressiveRenderingEnabled and writes call setProgressiveRenderingEnabled on
			/// the Java object, which therefore holds the state.
			/// </summary>
			public virtual unsafe bool ProgressiveRenderingEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.DefaultImageRequestConfig']/method[@name='isProgressiveRenderingEnabled' and count(parameter)=0]"
				[Register ("isProgressiveRenderingEnabled", "()Z", "GetIsProgressiveRenderingEnabledHandler")]
				get {
					// "()Z": no parameters, boolean result.
					if (id_isProgressiveRenderingEnabled == IntPtr.Zero)
						id_isProgressiveRenderingEnabled = JNIEnv.GetMethodID (class_ref, "isProgressiveRenderingEnabled", "()Z");
					// Boolean call, virtual for the exact type, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isProgressiveRenderingEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProgressiveRenderingEnabled", "()Z"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineConfig.DefaultImageRequestConfig']/method[@name='setProgressiveRenderingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setProgressiveRenderingEnabled", "(Z)V", "GetSetProgressiveRenderingEnabled_ZHandler")]
				set {
					// "(Z)V": one boolean parameter and a void result, matching the Java setter.
					if (id_setProgressiveRenderingEnabled_Z == IntPtr.Zero)
						id_setProgressiveRenderingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setProgressiveRenderingEnabled", "(Z)V");
					// The finally is empty; a boolean argument creates no JNI reference to
					// release.
					try {
						// One stack slot for the single argument.
						JValue* __args = stackalloc JValue [1];
						// value is the boolean assigned to the property, stored as a JNI boolean.
						__args [0] = new JValue (value);
						// CallVoidMethod for the exact type, CallNonvirtualVoidMethod against
						// ThresholdClass for a managed subclass; neither returns anything to wrap.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setProgressiveRenderingEnabled_Z, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveRenderingEnabled", "(Z)V"), __args);
					} finally {
					}
				}
			}

		}
	}
}
