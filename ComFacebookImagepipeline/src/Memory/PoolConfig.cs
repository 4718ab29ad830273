/*
 * Exposes a Java pool-configuration object and its builder to C# through JNI. PoolConfig offers
 * read-only properties that return pool parameters, pool stats trackers and a memory trimmable
 * registry. Its nested Builder has one setter for each of these values plus Build. Callers start
 * from the static NewBuilder, chain setters (each returns a Builder wrapper) and finish with Build
 * to get a PoolConfig. Every member uses the same pattern: cache the Java class and method ID in
 * static fields on first use, pass any argument as a JValue, call through JNIEnv and wrap the
 * returned local reference. The static handler and n_ methods form the reverse path, so Java can
 * reach overrides written in managed subclasses.
 */
using System;

using Android.OS;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']"
	[global::Android.Runtime.Register("com/facebook/imagepipeline/memory/PoolConfig", DoNotGenerateAcw = true)]
	public class PoolConfig : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference for the Java PoolConfig class once it has been found. It
		/// is declared with new so that it hides the inherited field and stays separate from the
		/// Builder's own handle. It starts as zero and is filled by FindClass on first use.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so FindClass can store the class reference it resolves
		/// there. Later reads can then reuse that reference instead of looking the class up by name
		/// again. Every method ID lookup and static call in PoolConfig goes through this property.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/PoolConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that marks where the Java implementation starts. When a managed
		/// subclass is in use, the members below make non-virtual calls against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. When they match, the object is a plain
		/// PoolConfig, so an ordinary virtual Java call is enough. When they differ, a managed
		/// subclass is calling, and the non-virtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PoolConfig); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists rather than to create one.
		/// The transfer argument says whether the wrapper takes over the JNI reference (and must
		/// release it) or only borrows it.
		/// </summary>
		protected PoolConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java calls into when a managed subclass overrides
		/// BitmapPoolParams. It is null until the handler below first runs.
		/// </summary>
		static Delegate cb_getBitmapPoolParams;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter, so the runtime
		/// reaches it by name when it registers native methods for a subclass. The delegate is
		/// built once and then reused. JNINativeWrapper wraps n_GetBitmapPoolParams so that managed
		/// exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetGetBitmapPoolParamsHandler ()
		{
			if (cb_getBitmapPoolParams == null)
				cb_getBitmapPoolParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapPoolParams);
			return cb_getBitmapPoolParams;
		}

		/// <summary>
		/// Entry point for Java calls to getBitmapPoolParams on an object whose managed type
		/// overrides the property. It receives the JNI environment and the Java this as raw handles
		/// and must return a raw handle.
		/// </summary>
		static IntPtr n_GetBitmapPoolParams (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the Java caller's
			// frame. The wrapper only looks up, or creates, the managed peer and must not release
			// that reference.
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed override runs. ToLocalJniHandle then
			// turns the managed result into a fresh local reference, which is what a JNI method
			// must return to Java.
			return JNIEnv.ToLocalJniHandle (__this.BitmapPoolParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getBitmapPoolParams. Zero means it has not been looked up yet.
		/// Because it is static, one lookup serves all instances.
		/// </summary>
		static IntPtr id_getBitmapPoolParams;
		/// <summary>
		/// Reads the bitmap pool parameters from the Java object. The getter is virtual, so
		/// subclasses may override it. Java callers then reach that override through
		/// GetGetBitmapPoolParamsHandler.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolParams BitmapPoolParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getBitmapPoolParams' and count(parameter)=0]"
			[Register ("getBitmapPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;", "GetGetBitmapPoolParamsHandler")]
			get {
				// The lookup matches on both the name and the JNI signature "()L...PoolParams;".
				// The signature has to match the Java declaration exactly, or no method is found.
				if (id_getBitmapPoolParams == IntPtr.Zero)
					id_getBitmapPoolParams = JNIEnv.GetMethodID (class_ref, "getBitmapPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;");
				// A virtual call is safe for an exact PoolConfig. For a managed subclass, a
				// virtual call would be routed back into n_GetBitmapPoolParams, and then into the
				// override. If that override calls base, the cycle would never end, so the
				// non-virtual call goes straight to the Java implementation. On that path the
				// method ID is looked up against ThresholdClass on every call rather than taken
				// from the static field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapPoolParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of BitmapPoolStatsTracker. It is filled on
		/// the first call to the handler below.
		/// </summary>
		static Delegate cb_getBitmapPoolStatsTracker;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the cached one after that. Its Func&lt;IntPtr,
		/// IntPtr, IntPtr&gt; shape matches a JNI method with no arguments: the environment, this,
		/// and a returned object handle.
		/// </summary>
		static Delegate GetGetBitmapPoolStatsTrackerHandler ()
		{
			if (cb_getBitmapPoolStatsTracker == null)
				cb_getBitmapPoolStatsTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapPoolStatsTracker);
			return cb_getBitmapPoolStatsTracker;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership, reads the possibly overridden property,
		/// and hands the result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBitmapPoolStatsTracker (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapPoolStatsTracker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the getBitmapPoolStatsTracker method ID, shared by all instances and
		/// filled on first access.
		/// </summary>
		static IntPtr id_getBitmapPoolStatsTracker;
		/// <summary>
		/// Returns the stats tracker for the bitmap pool. GetObject is asked for the interface type
		/// IPoolStatsTracker, so the result comes back typed as the interface.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker BitmapPoolStatsTracker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getBitmapPoolStatsTracker' and count(parameter)=0]"
			[Register ("getBitmapPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;", "GetGetBitmapPoolStatsTrackerHandler")]
			get {
				// Same lazy lookup as the other getters. The descriptor ends in PoolStatsTracker,
				// which is the Java interface name; the C# interface name differs from it.
				if (id_getBitmapPoolStatsTracker == IntPtr.Zero)
					id_getBitmapPoolStatsTracker = JNIEnv.GetMethodID (class_ref, "getBitmapPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;");
				// The returned local reference is wrapped with TransferLocalRef. The wrapper takes
				// ownership of that reference and releases it, so repeated calls do not pile up
				// local references.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapPoolStatsTracker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for FlexByteArrayPoolParams. It stays null until the runtime asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getFlexByteArrayPoolParams;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on FlexByteArrayPoolParams. Renaming this
		/// method without updating that attribute string breaks registration for managed
		/// subclasses.
		/// </summary>
		static Delegate GetGetFlexByteArrayPoolParamsHandler ()
		{
			if (cb_getFlexByteArrayPoolParams == null)
				cb_getFlexByteArrayPoolParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlexByteArrayPoolParams);
			return cb_getFlexByteArrayPoolParams;
		}

		/// <summary>
		/// Java-to-managed bridge for getFlexByteArrayPoolParams. Only objects that registered this
		/// handler reach it.
		/// </summary>
		static IntPtr n_GetFlexByteArrayPoolParams (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property and turns its return value into a local JNI handle for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.FlexByteArrayPoolParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getFlexByteArrayPoolParams. It shares the PoolParams return
		/// descriptor with the other pool parameter getters, but each getter keeps its own ID.
		/// </summary>
		static IntPtr id_getFlexByteArrayPoolParams;
		/// <summary>
		/// Reads the flex byte array pool parameters from the Java object.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolParams FlexByteArrayPoolParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getFlexByteArrayPoolParams' and count(parameter)=0]"
			[Register ("getFlexByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;", "GetGetFlexByteArrayPoolParamsHandler")]
			get {
				if (id_getFlexByteArrayPoolParams == IntPtr.Zero)
					id_getFlexByteArrayPoolParams = JNIEnv.GetMethodID (class_ref, "getFlexByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;");
				// Exact-type check: a plain PoolConfig uses the cached ID with a virtual call,
				// while a subclass gets a non-virtual call so the Java body runs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallObjectMethod  (Handle, id_getFlexByteArrayPoolParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlexByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the MemoryTrimmableRegistry override path.
		/// </summary>
		static Delegate cb_getMemoryTrimmableRegistry;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request. Later requests return the same instance.
		/// </summary>
		static Delegate GetGetMemoryTrimmableRegistryHandler ()
		{
			if (cb_getMemoryTrimmableRegistry == null)
				cb_getMemoryTrimmableRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemoryTrimmableRegistry);
			return cb_getMemoryTrimmableRegistry;
		}

		/// <summary>
		/// Forwards a Java call of getMemoryTrimmableRegistry to the managed property and returns
		/// its result as a local handle.
		/// </summary>
		static IntPtr n_GetMemoryTrimmableRegistry (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MemoryTrimmableRegistry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getMemoryTrimmableRegistry. Its descriptor points into
		/// com/facebook/common/memory, not the imagepipeline package used by the other getters.
		/// </summary>
		static IntPtr id_getMemoryTrimmableRegistry;
		/// <summary>
		/// Returns the registry as the IMemoryTrimmableRegistry interface from the
		/// Com.Facebook.Common.Memory namespace, wrapped from whatever object the Java getter
		/// returns.
		/// </summary>
		public virtual unsafe global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry MemoryTrimmableRegistry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getMemoryTrimmableRegistry' and count(parameter)=0]"
			[Register ("getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;", "GetGetMemoryTrimmableRegistryHandler")]
			get {
				// The package path in the signature must match the Java return type exactly. If it
				// named the imagepipeline package, the method ID lookup would not find the method.
				if (id_getMemoryTrimmableRegistry == IntPtr.Zero)
					id_getMemoryTrimmableRegistry = JNIEnv.GetMethodID (class_ref, "getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;");
				// Same dispatch rule as the other getters: a virtual call for the exact type, a
				// non-virtual call through ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (JNIEnv.CallObjectMethod  (Handle, id_getMemoryTrimmableRegistry), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryTrimmableRegistry", "()Lcom/facebook/common/memory/MemoryTrimmableRegistry;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for NativeMemoryChunkPoolParams.
		/// </summary>
		static Delegate cb_getNativeMemoryChunkPoolParams;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on NativeMemoryChunkPoolParams, and creates
		/// its delegate only once.
		/// </summary>
		static Delegate GetGetNativeMemoryChunkPoolParamsHandler ()
		{
			if (cb_getNativeMemoryChunkPoolParams == null)
				cb_getNativeMemoryChunkPoolParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeMemoryChunkPoolParams);
			return cb_getNativeMemoryChunkPoolParams;
		}

		/// <summary>
		/// Bridge that Java invokes for getNativeMemoryChunkPoolParams on objects whose managed
		/// type overrides the property.
		/// </summary>
		static IntPtr n_GetNativeMemoryChunkPoolParams (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeMemoryChunkPoolParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID cache for getNativeMemoryChunkPoolParams.
		/// </summary>
		static IntPtr id_getNativeMemoryChunkPoolParams;
		/// <summary>
		/// Reads the native memory chunk pool parameters from the Java object as a PoolParams
		/// wrapper.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolParams NativeMemoryChunkPoolParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getNativeMemoryChunkPoolParams' and count(parameter)=0]"
			[Register ("getNativeMemoryChunkPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;", "GetGetNativeMemoryChunkPoolParamsHandler")]
			get {
				if (id_getNativeMemoryChunkPoolParams == IntPtr.Zero)
					id_getNativeMemoryChunkPoolParams = JNIEnv.GetMethodID (class_ref, "getNativeMemoryChunkPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;");
				// When the method ID is non-zero, the lookup above is skipped. Only the first call
				// on any instance pays for GetMethodID on this path.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallObjectMethod  (Handle, id_getNativeMemoryChunkPoolParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeMemoryChunkPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for NativeMemoryChunkPoolStatsTracker.
		/// </summary>
		static Delegate cb_getNativeMemoryChunkPoolStatsTracker;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that wraps n_GetNativeMemoryChunkPoolStatsTracker.
		/// </summary>
		static Delegate GetGetNativeMemoryChunkPoolStatsTrackerHandler ()
		{
			if (cb_getNativeMemoryChunkPoolStatsTracker == null)
				cb_getNativeMemoryChunkPoolStatsTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeMemoryChunkPoolStatsTracker);
			return cb_getNativeMemoryChunkPoolStatsTracker;
		}

		/// <summary>
		/// Wraps the Java this, reads the managed property, and returns the tracker to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetNativeMemoryChunkPoolStatsTracker (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeMemoryChunkPoolStatsTracker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getNativeMemoryChunkPoolStatsTracker.
		/// </summary>
		static IntPtr id_getNativeMemoryChunkPoolStatsTracker;
		/// <summary>
		/// Returns the stats tracker for the native memory chunk pool as IPoolStatsTracker.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker NativeMemoryChunkPoolStatsTracker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getNativeMemoryChunkPoolStatsTracker' and count(parameter)=0]"
			[Register ("getNativeMemoryChunkPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;", "GetGetNativeMemoryChunkPoolStatsTrackerHandler")]
			get {
				if (id_getNativeMemoryChunkPoolStatsTracker == IntPtr.Zero)
					id_getNativeMemoryChunkPoolStatsTracker = JNIEnv.GetMethodID (class_ref, "getNativeMemoryChunkPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;");
				// The non-virtual branch keeps a managed override from being called again by its
				// own call to base.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallObjectMethod  (Handle, id_getNativeMemoryChunkPoolStatsTracker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeMemoryChunkPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for SmallByteArrayPoolParams.
		/// </summary>
		static Delegate cb_getSmallByteArrayPoolParams;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and returns it unchanged after that.
		/// </summary>
		static Delegate GetGetSmallByteArrayPoolParamsHandler ()
		{
			if (cb_getSmallByteArrayPoolParams == null)
				cb_getSmallByteArrayPoolParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmallByteArrayPoolParams);
			return cb_getSmallByteArrayPoolParams;
		}

		/// <summary>
		/// Bridge for Java calls of getSmallByteArrayPoolParams that need to reach a managed
		/// override.
		/// </summary>
		static IntPtr n_GetSmallByteArrayPoolParams (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SmallByteArrayPoolParams);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getSmallByteArrayPoolParams.
		/// </summary>
		static IntPtr id_getSmallByteArrayPoolParams;
		/// <summary>
		/// Reads the small byte array pool parameters as a PoolParams wrapper.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolParams SmallByteArrayPoolParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getSmallByteArrayPoolParams' and count(parameter)=0]"
			[Register ("getSmallByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;", "GetGetSmallByteArrayPoolParamsHandler")]
			get {
				if (id_getSmallByteArrayPoolParams == IntPtr.Zero)
					id_getSmallByteArrayPoolParams = JNIEnv.GetMethodID (class_ref, "getSmallByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;");
				// Chooses virtual or non-virtual dispatch by exact type, as every instance member
				// here does.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallObjectMethod  (Handle, id_getSmallByteArrayPoolParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolParams> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallByteArrayPoolParams", "()Lcom/facebook/imagepipeline/memory/PoolParams;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for SmallByteArrayPoolStatsTracker.
		/// </summary>
		static Delegate cb_getSmallByteArrayPoolStatsTracker;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute and built once.
		/// </summary>
		static Delegate GetGetSmallByteArrayPoolStatsTrackerHandler ()
		{
			if (cb_getSmallByteArrayPoolStatsTracker == null)
				cb_getSmallByteArrayPoolStatsTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmallByteArrayPoolStatsTracker);
			return cb_getSmallByteArrayPoolStatsTracker;
		}

		/// <summary>
		/// Forwards Java's getSmallByteArrayPoolStatsTracker to the managed property.
		/// </summary>
		static IntPtr n_GetSmallByteArrayPoolStatsTracker (IntPtr jnienv, IntPtr native__this)
		{
			PoolConfig __this = global::Java.Lang.Object.GetObject<PoolConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SmallByteArrayPoolStatsTracker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSmallByteArrayPoolStatsTracker.
		/// </summary>
		static IntPtr id_getSmallByteArrayPoolStatsTracker;
		/// <summary>
		/// Returns the small byte array pool stats tracker as IPoolStatsTracker.
		/// </summary>
		public virtual unsafe Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker SmallByteArrayPoolStatsTracker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='getSmallByteArrayPoolStatsTracker' and count(parameter)=0]"
			[Register ("getSmallByteArrayPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;", "GetGetSmallByteArrayPoolStatsTrackerHandler")]
			get {
				if (id_getSmallByteArrayPoolStatsTracker == IntPtr.Zero)
					id_getSmallByteArrayPoolStatsTracker = JNIEnv.GetMethodID (class_ref, "getSmallByteArrayPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;");
				// The virtual call covers plain instances, and the non-virtual call covers managed
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallObjectMethod  (Handle, id_getSmallByteArrayPoolStatsTracker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallByteArrayPoolStatsTracker", "()Lcom/facebook/imagepipeline/memory/PoolStatsTracker;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static newBuilder method. It is found with GetStaticMethodID because
		/// static and instance method IDs are looked up separately in JNI.
		/// </summary>
		static IntPtr id_newBuilder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "")]
		public static unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder NewBuilder ()
		{
			// Because the method is static, there is no this and no virtual or non-virtual choice.
			// The Register attribute names no handler, so managed code cannot override this entry
			// point.
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
			// Calls newBuilder on the class itself and takes ownership of the returned local
			// reference as a Builder wrapper. That wrapper is where the setter chain starts.
			return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// DoNotGenerateAcw is set because the Java builder class already exists, so no Java-side
		/// callable wrapper is made for this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/memory/PoolConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The builder's own class handle. It is declared with new so it does not share storage
			/// with PoolConfig's java_class_handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name with $, caching the reference in
			/// the builder's own handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/imagepipeline/memory/PoolConfig$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the builder's instance members compare against the Java builder class rather
			/// than PoolConfig.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact Builder instance uses virtual calls. A managed subclass of Builder uses
			/// non-virtual calls against ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PoolConfig.Builder); }
			}

			/// <summary>
			/// Wraps a Java builder reference that already exists. NewBuilder and the setters reach
			/// this through GetObject.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the Java-to-managed path of Build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build and read by the runtime when a managed
			/// Builder subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point for Java calls to build that must reach a managed override. It returns
			/// the resulting PoolConfig as a local handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for build. Its descriptor returns PoolConfig, unlike the setters, which
			/// return the builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/facebook/imagepipeline/memory/PoolConfig;", "GetBuildHandler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/imagepipeline/memory/PoolConfig;");
				// Uses a virtual call for an exact Builder and a non-virtual call for subclasses,
				// so an overriding Build can still call base.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/facebook/imagepipeline/memory/PoolConfig;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for SetBitmapPoolParams. Its shape is Func&lt;IntPtr, IntPtr, IntPtr,
			/// IntPtr&gt; because the Java method takes one object argument.
			/// </summary>
			static Delegate cb_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the three-handle delegate once for the Register attribute of
			/// SetBitmapPoolParams.
			/// </summary>
			static Delegate GetSetBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler ()
			{
				if (cb_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == null)
					cb_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_);
				return cb_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			}

			/// <summary>
			/// Java-to-managed bridge for setBitmapPoolParams. It wraps both the builder and the
			/// argument, calls the managed setter, and returns its result.
			/// </summary>
			static IntPtr n_SetBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapPoolParams)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference also belongs to the Java caller, so it is wrapped with
				// DoNotTransfer and not released here.
				global::Com.Facebook.Imagepipeline.Memory.PoolParams bitmapPoolParams = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolParams> (native_bitmapPoolParams, JniHandleOwnership.DoNotTransfer);
				// Because the setter is called virtually, an override in a managed Builder
				// subclass runs. Its returned builder becomes a new local reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapPoolParams (bitmapPoolParams));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setBitmapPoolParams. The descriptor pairs a PoolParams argument with a
			/// Builder return.
			/// </summary>
			static IntPtr id_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setBitmapPoolParams' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolParams']]"
			[Register ("setBitmapPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetBitmapPoolParams (Com.Facebook.Imagepipeline.Memory.PoolParams bitmapPoolParams)
			{
				if (id_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == IntPtr.Zero)
					id_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNIEnv.GetMethodID (class_ref, "setBitmapPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// stackalloc places the one-slot argument array on the stack. It only has to live
				// for the JNI call below, which is why the method is unsafe.
				JValue* __args = stackalloc JValue [1];
				// The JValue constructor takes the wrapper's JNI handle so Java receives the
				// object itself and not a managed value.
				__args [0] = new JValue (bitmapPoolParams);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// Passes the same argument array to both call forms. Only the choice of class and
				// method ID differs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBitmapPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetBitmapPoolStatsTracker.
			/// </summary>
			static Delegate cb_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once for the Register attribute of SetBitmapPoolStatsTracker.
			/// </summary>
			static Delegate GetSetBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler ()
			{
				if (cb_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == null)
					cb_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_);
				return cb_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			}

			/// <summary>
			/// Bridge for Java calls to setBitmapPoolStatsTracker on a managed Builder subclass.
			/// </summary>
			static IntPtr n_SetBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapPoolStatsTracker)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The tracker argument is wrapped as the IPoolStatsTracker interface without
				// taking ownership of the caller's reference.
				global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker bitmapPoolStatsTracker = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (native_bitmapPoolStatsTracker, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBitmapPoolStatsTracker (bitmapPoolStatsTracker));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setBitmapPoolStatsTracker. Its argument descriptor is the Java
			/// PoolStatsTracker interface.
			/// </summary>
			static IntPtr id_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setBitmapPoolStatsTracker' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolStatsTracker']]"
			[Register ("setBitmapPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetBitmapPoolStatsTracker (Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker bitmapPoolStatsTracker)
			{
				if (id_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == IntPtr.Zero)
					id_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNIEnv.GetMethodID (class_ref, "setBitmapPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// One JValue is allocated on the stack, matching the single parameter in the
				// descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bitmapPoolStatsTracker);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// Virtual dispatch for an exact Builder, non-virtual dispatch for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBitmapPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetFlexByteArrayPoolParams.
			/// </summary>
			static Delegate cb_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SetFlexByteArrayPoolParams... in a delegate that the runtime can
			/// register.
			/// </summary>
			static Delegate GetSetFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler ()
			{
				if (cb_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == null)
					cb_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_);
				return cb_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			}

			/// <summary>
			/// Bridge from Java's setFlexByteArrayPoolParams to the managed setter.
			/// </summary>
			static IntPtr n_SetFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flexByteArrayPoolParams)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.PoolParams flexByteArrayPoolParams = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolParams> (native_flexByteArrayPoolParams, JniHandleOwnership.DoNotTransfer);
				// The managed setter's Builder result is turned into a local handle for the Java
				// caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFlexByteArrayPoolParams (flexByteArrayPoolParams));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setFlexByteArrayPoolParams.
			/// </summary>
			static IntPtr id_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setFlexByteArrayPoolParams' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolParams']]"
			[Register ("setFlexByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetFlexByteArrayPoolParams (Com.Facebook.Imagepipeline.Memory.PoolParams flexByteArrayPoolParams)
			{
				if (id_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == IntPtr.Zero)
					id_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNIEnv.GetMethodID (class_ref, "setFlexByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// Holds the single PoolParams argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (flexByteArrayPoolParams);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// The two branches differ only in dispatch: the cached ID for an exact type, a
				// fresh lookup on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFlexByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlexByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetMemoryTrimmableRegistry.
			/// </summary>
			static Delegate cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once for this setter's Register attribute.
			/// </summary>
			static Delegate GetSetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Handler ()
			{
				if (cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ == null)
					cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_);
				return cb_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
			}

			/// <summary>
			/// Bridge for Java's setMemoryTrimmableRegistry. It wraps the argument as
			/// IMemoryTrimmableRegistry.
			/// </summary>
			static IntPtr n_SetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_memoryTrimmableRegistry)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IMemoryTrimmableRegistry> (native_memoryTrimmableRegistry, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMemoryTrimmableRegistry (memoryTrimmableRegistry));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setMemoryTrimmableRegistry. The argument type sits in the
			/// common/memory package, while the return type is the imagepipeline builder.
			/// </summary>
			static IntPtr id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setMemoryTrimmableRegistry' and count(parameter)=1 and parameter[1][@type='com.facebook.common.memory.MemoryTrimmableRegistry']]"
			[Register ("setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetMemoryTrimmableRegistry (Com.Facebook.Common.Memory.IMemoryTrimmableRegistry memoryTrimmableRegistry)
			{
				if (id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ == IntPtr.Zero)
					id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_ = JNIEnv.GetMethodID (class_ref, "setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// The registry wrapper's handle goes into the only argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (memoryTrimmableRegistry);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// Dispatch follows the same exact-type rule as the other setters.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMemoryTrimmableRegistry_Lcom_facebook_common_memory_MemoryTrimmableRegistry_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMemoryTrimmableRegistry", "(Lcom/facebook/common/memory/MemoryTrimmableRegistry;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetNativeMemoryChunkPoolParams.
			/// </summary>
			static Delegate cb_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first use for the Register attribute.
			/// </summary>
			static Delegate GetSetNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler ()
			{
				if (cb_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == null)
					cb_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_);
				return cb_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			}

			/// <summary>
			/// Bridge for Java's setNativeMemoryChunkPoolParams into the managed setter.
			/// </summary>
			static IntPtr n_SetNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeMemoryChunkPoolParams)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.PoolParams nativeMemoryChunkPoolParams = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolParams> (native_nativeMemoryChunkPoolParams, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNativeMemoryChunkPoolParams (nativeMemoryChunkPoolParams));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setNativeMemoryChunkPoolParams.
			/// </summary>
			static IntPtr id_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setNativeMemoryChunkPoolParams' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolParams']]"
			[Register ("setNativeMemoryChunkPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetNativeMemoryChunkPoolParams (Com.Facebook.Imagepipeline.Memory.PoolParams nativeMemoryChunkPoolParams)
			{
				if (id_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == IntPtr.Zero)
					id_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNIEnv.GetMethodID (class_ref, "setNativeMemoryChunkPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// Stack storage for the one argument. It is freed when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nativeMemoryChunkPoolParams);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// A virtual call for an exact Builder, and a non-virtual call so subclass
				// overrides can call base.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNativeMemoryChunkPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNativeMemoryChunkPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetNativeMemoryChunkPoolStatsTracker.
			/// </summary>
			static Delegate cb_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate once, typed for one object argument and an object return.
			/// </summary>
			static Delegate GetSetNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler ()
			{
				if (cb_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == null)
					cb_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_);
				return cb_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			}

			/// <summary>
			/// Bridge for Java's setNativeMemoryChunkPoolStatsTracker. The tracker is wrapped as
			/// IPoolStatsTracker without ownership.
			/// </summary>
			static IntPtr n_SetNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nativeMemoryChunkPoolStatsTracker)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker nativeMemoryChunkPoolStatsTracker = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (native_nativeMemoryChunkPoolStatsTracker, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNativeMemoryChunkPoolStatsTracker (nativeMemoryChunkPoolStatsTracker));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setNativeMemoryChunkPoolStatsTracker.
			/// </summary>
			static IntPtr id_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setNativeMemoryChunkPoolStatsTracker' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolStatsTracker']]"
			[Register ("setNativeMemoryChunkPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetNativeMemoryChunkPoolStatsTracker (Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker nativeMemoryChunkPoolStatsTracker)
			{
				if (id_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == IntPtr.Zero)
					id_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNIEnv.GetMethodID (class_ref, "setNativeMemoryChunkPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// The argument array holds exactly one JValue, as the descriptor requires.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (nativeMemoryChunkPoolStatsTracker);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// Same exact-type dispatch as the other setters.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNativeMemoryChunkPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNativeMemoryChunkPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetSmallByteArrayPoolParams.
			/// </summary>
			static Delegate cb_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate that wraps n_SetSmallByteArrayPoolParams....
			/// </summary>
			static Delegate GetSetSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler ()
			{
				if (cb_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == null)
					cb_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_);
				return cb_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			}

			/// <summary>
			/// Bridge for Java's setSmallByteArrayPoolParams. The incoming argument handle is named
			/// native_commonByteArrayPoolParams here.
			/// </summary>
			static IntPtr n_SetSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_commonByteArrayPoolParams)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.PoolParams commonByteArrayPoolParams = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.PoolParams> (native_commonByteArrayPoolParams, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSmallByteArrayPoolParams (commonByteArrayPoolParams));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setSmallByteArrayPoolParams.
			/// </summary>
			static IntPtr id_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setSmallByteArrayPoolParams' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolParams']]"
			[Register ("setSmallByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetSmallByteArrayPoolParams (Com.Facebook.Imagepipeline.Memory.PoolParams commonByteArrayPoolParams)
			{
				if (id_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ == IntPtr.Zero)
					id_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_ = JNIEnv.GetMethodID (class_ref, "setSmallByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// One stack slot carries commonByteArrayPoolParams into the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (commonByteArrayPoolParams);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// A virtual call for an exact Builder, a non-virtual call through ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallByteArrayPoolParams_Lcom_facebook_imagepipeline_memory_PoolParams_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallByteArrayPoolParams", "(Lcom/facebook/imagepipeline/memory/PoolParams;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for SetSmallByteArrayPoolStatsTracker.
			/// </summary>
			static Delegate cb_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once for this setter's Register attribute.
			/// </summary>
			static Delegate GetSetSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler ()
			{
				if (cb_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == null)
					cb_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_);
				return cb_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			}

			/// <summary>
			/// Bridge for Java's setSmallByteArrayPoolStatsTracker into the managed setter.
			/// </summary>
			static IntPtr n_SetSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_smallByteArrayPoolStatsTracker)
			{
				PoolConfig.Builder __this = global::Java.Lang.Object.GetObject<PoolConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker smallByteArrayPoolStatsTracker = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker> (native_smallByteArrayPoolStatsTracker, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSmallByteArrayPoolStatsTracker (smallByteArrayPoolStatsTracker));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for setSmallByteArrayPoolStatsTracker.
			/// </summary>
			static IntPtr id_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/class[@name='PoolConfig$Builder']/method[@name='setSmallByteArrayPoolStatsTracker' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolStatsTracker']]"
			[Register ("setSmallByteArrayPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;", "GetSetSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_Handler")]
			public virtual unsafe Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder SetSmallByteArrayPoolStatsTracker (Com.Facebook.Imagepipeline.Memory.IPoolStatsTracker smallByteArrayPoolStatsTracker)
			{
				if (id_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ == IntPtr.Zero)
					id_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_ = JNIEnv.GetMethodID (class_ref, "setSmallByteArrayPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;");
				// A single JValue holds the tracker's handle for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (smallByteArrayPoolStatsTracker);
				global::Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder __ret;
				// Dispatch follows the exact-type rule shared by every instance member in both
				// classes.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallByteArrayPoolStatsTracker_Lcom_facebook_imagepipeline_memory_PoolStatsTracker_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Memory.PoolConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallByteArrayPoolStatsTracker", "(Lcom/facebook/imagepipeline/memory/PoolStatsTracker;)Lcom/facebook/imagepipeline/memory/PoolConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}
	}
}
