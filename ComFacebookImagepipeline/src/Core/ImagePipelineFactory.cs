/*
 * Exposes the Java ImagePipelineFactory class to managed code through JNI: each member looks up a
 * Java method ID on first use, keeps it in a static field, packs arguments into a JValue array and
 * wraps the returned Java reference in a managed object. Static members (Instance, Initialize,
 * ShutDown and the two Build methods) call static Java methods directly on class_ref. The virtual
 * getters and GetAnimatedDrawableFactory make a virtual call when the runtime type is exactly this
 * class and a nonvirtual call otherwise. Each overridable member is paired with an n_ callback and
 * a handler factory named in its Register attribute, so Java code calling that method on a managed
 * subclass reaches the C# override.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']"
    [global::Android.Runtime.Register("com/facebook/imagepipeline/core/ImagePipelineFactory", DoNotGenerateAcw=true)]
    public class ImagePipelineFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference after the first lookup. class_ref passes this field by
        /// ref, so FindClass resolves the class once and later reads reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup and static call in this class goes through this reference, so the
        /// Java class must be resolvable before any member here can run.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass("com/facebook/imagepipeline/core/ImagePipelineFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// Returns this class's own Java reference. The getters use it as the target of their
        /// nonvirtual calls, so those calls run this class's Java implementation and not a
        /// subclass's.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each overridable member compares GetType() with this value. Equality means no managed
        /// subclass can have overridden the member, so a plain virtual Java call reaches the Java
        /// implementation directly.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ImagePipelineFactory); }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists, such as the result of Instance.
        /// transfer says whether this wrapper takes over the given reference or leaves it with the
        /// caller.
        /// </summary>
        protected ImagePipelineFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructor method ID. It is looked up only on the path where this exact class is
        /// instantiated; a subclass creates its Java object through its own Java type instead.
        /// </summary>
        static IntPtr id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_;
        [global::Android.Runtime.Register (".ctor", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", "")]
        public unsafe ImagePipelineFactory (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists and this managed instance is
            // only being attached to it. Returning here keeps a second Java object from being
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // One JNI argument slot for config. The stack allocation lasts as long as the
            // constructor, which covers both the Start and Finish calls below that read it.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (config);
            // When a managed subclass is being constructed, the Java object is created from the
            // subclass's own Java type with the same constructor signature. Java calls to
            // overridable methods on that object can then come back into the subclass.
            if (((object) this).GetType () != typeof (ImagePipelineFactory)) {
                // StartCreateInstance allocates the Java object and SetHandle takes over its local
                // reference. FinishCreateInstance then runs the Java constructor with config, so
                // the handle is already set if constructor code calls back into managed overrides.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", __args);
                // Without this return, execution would fall through and create a second,
                // base-typed Java object that replaces the subclass handle.
                return;
            }

            // The zero check means the constructor is resolved on first use. If two threads race
            // here, both store the ID of the same constructor.
            if (id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ == IntPtr.Zero)
                id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V");
            // Uses the same two-phase creation as the subclass path, but addresses the constructor
            // by class_ref and the cached method ID instead of by type and signature string.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args);
        }

        /// <summary>
        /// Cached callback delegate for getBitmapCountingMemoryCache. The handler below builds it
        /// the first time the runtime asks for it.
        /// </summary>
        static Delegate cb_getBitmapCountingMemoryCache;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute of BitmapCountingMemoryCache. The
        /// runtime reaches it by that name when it binds native methods for a Java subclass type,
        /// because no C# code calls it directly.
        /// </summary>
        static Delegate GetGetBitmapCountingMemoryCacheHandler ()
        {
            // CreateDelegate wraps n_GetBitmapCountingMemoryCache so that a managed exception
            // thrown during the call is marshaled across the JNI boundary instead of unwinding
            // through Java frames.
            if (cb_getBitmapCountingMemoryCache == null)
                cb_getBitmapCountingMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapCountingMemoryCache);
            return cb_getBitmapCountingMemoryCache;
        }

        /// <summary>
        /// Runs when Java invokes getBitmapCountingMemoryCache on an object whose managed class
        /// overrides the property. It finds the managed instance behind native__this and returns
        /// the property value to Java.
        /// </summary>
        static IntPtr n_GetBitmapCountingMemoryCache (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the this reference belongs to the calling JNI frame, and
            // looking up the managed peer must not release it.
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the result's Java object. A
            // null property value becomes a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.BitmapCountingMemoryCache);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual call path. It stays zero until the first access.
        /// </summary>
        static IntPtr id_getBitmapCountingMemoryCache;
        /// <summary>
        /// Virtual, so a subclass can replace it. The Register attribute ties an override to the
        /// Java method through the GetGetBitmapCountingMemoryCacheHandler connector.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache BitmapCountingMemoryCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getBitmapCountingMemoryCache' and count(parameter)=0]"
            [Register ("getBitmapCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;", "GetGetBitmapCountingMemoryCacheHandler")]
            get {
                if (id_getBitmapCountingMemoryCache == IntPtr.Zero)
                    id_getBitmapCountingMemoryCache = JNIEnv.GetMethodID (class_ref, "getBitmapCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;");
                // Exact-type case: a virtual JNI call is made. TransferLocalRef lets the returned
                // wrapper own the local reference JNI handed back and release it.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitmapCountingMemoryCache), JniHandleOwnership.TransferLocalRef);
                // Subclass case: the call is nonvirtual against ThresholdClass, so it runs this
                // class's Java code. If an override calls base, a virtual call would dispatch to
                // the Java subclass, back through n_GetBitmapCountingMemoryCache into the
                // override, and recurse without end. The method ID on this path is looked up on
                // every access, not cached.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getBitmapMemoryCache, created lazily by the handler below like the
        /// other callbacks in this class.
        /// </summary>
        static Delegate cb_getBitmapMemoryCache;
#pragma warning disable 0169
        static Delegate GetGetBitmapMemoryCacheHandler ()
        {
            // Creates and stores the delegate on the first request only. Later requests return the
            // same delegate.
            if (cb_getBitmapMemoryCache == null)
                cb_getBitmapMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapMemoryCache);
            return cb_getBitmapMemoryCache;
        }

        /// <summary>
        /// Java-to-managed entry for getBitmapMemoryCache. It reads the managed property and
        /// returns it to Java as a JNI local reference.
        /// </summary>
        static IntPtr n_GetBitmapMemoryCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BitmapMemoryCache);
        }
#pragma warning restore 0169

        static IntPtr id_getBitmapMemoryCache;
        /// <summary>
        /// Typed as the IMemoryCache interface, so GetObject wraps the Java result as that
        /// interface. The JNI signature still names the Java MemoryCache type.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.IMemoryCache BitmapMemoryCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getBitmapMemoryCache' and count(parameter)=0]"
            [Register ("getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;", "GetGetBitmapMemoryCacheHandler")]
            get {
                if (id_getBitmapMemoryCache == IntPtr.Zero)
                    id_getBitmapMemoryCache = JNIEnv.GetMethodID (class_ref, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;");
                // Same rule as BitmapCountingMemoryCache: a virtual call only when no managed
                // subclass is involved.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitmapMemoryCache), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual call, so an overriding subclass that calls base reaches the Java
                // implementation instead of looping back into itself.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getEncodedCountingMemoryCache.
        /// </summary>
        static Delegate cb_getEncodedCountingMemoryCache;
#pragma warning disable 0169
        static Delegate GetGetEncodedCountingMemoryCacheHandler ()
        {
            if (cb_getEncodedCountingMemoryCache == null)
                cb_getEncodedCountingMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedCountingMemoryCache);
            return cb_getEncodedCountingMemoryCache;
        }

        /// <summary>
        /// Entry point Java uses for a managed override of EncodedCountingMemoryCache. The return
        /// value travels back as a local reference.
        /// </summary>
        static IntPtr n_GetEncodedCountingMemoryCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EncodedCountingMemoryCache);
        }
#pragma warning restore 0169

        static IntPtr id_getEncodedCountingMemoryCache;
        /// <summary>
        /// Has the same JNI signature shape as BitmapCountingMemoryCache but calls a different Java
        /// method, so it keeps its own cached ID.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache EncodedCountingMemoryCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getEncodedCountingMemoryCache' and count(parameter)=0]"
            [Register ("getEncodedCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;", "GetGetEncodedCountingMemoryCacheHandler")]
            get {
                if (id_getEncodedCountingMemoryCache == IntPtr.Zero)
                    id_getEncodedCountingMemoryCache = JNIEnv.GetMethodID (class_ref, "getEncodedCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;");
                // Exact type: virtual call with the cached ID.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEncodedCountingMemoryCache), JniHandleOwnership.TransferLocalRef);
                // Subclass: nonvirtual call with a freshly looked-up ID, for the same recursion
                // reason as the other getters.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedCountingMemoryCache", "()Lcom/facebook/imagepipeline/cache/CountingMemoryCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getEncodedMemoryCache.
        /// </summary>
        static Delegate cb_getEncodedMemoryCache;
#pragma warning disable 0169
        static Delegate GetGetEncodedMemoryCacheHandler ()
        {
            if (cb_getEncodedMemoryCache == null)
                cb_getEncodedMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedMemoryCache);
            return cb_getEncodedMemoryCache;
        }

        /// <summary>
        /// Managed side of Java's getEncodedMemoryCache for subclass instances.
        /// </summary>
        static IntPtr n_GetEncodedMemoryCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EncodedMemoryCache);
        }
#pragma warning restore 0169

        static IntPtr id_getEncodedMemoryCache;
        /// <summary>
        /// Returned as IMemoryCache, the same type as BitmapMemoryCache. Only the Java method name
        /// differs.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.IMemoryCache EncodedMemoryCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getEncodedMemoryCache' and count(parameter)=0]"
            [Register ("getEncodedMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;", "GetGetEncodedMemoryCacheHandler")]
            get {
                if (id_getEncodedMemoryCache == IntPtr.Zero)
                    id_getEncodedMemoryCache = JNIEnv.GetMethodID (class_ref, "getEncodedMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;");
                // Virtual call when the runtime type is exactly ImagePipelineFactory.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEncodedMemoryCache), JniHandleOwnership.TransferLocalRef);
                // Otherwise a nonvirtual call pinned to ThresholdClass.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMemoryCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEncodedMemoryCache", "()Lcom/facebook/imagepipeline/cache/MemoryCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getImagePipeline.
        /// </summary>
        static Delegate cb_getImagePipeline;
#pragma warning disable 0169
        static Delegate GetGetImagePipelineHandler ()
        {
            if (cb_getImagePipeline == null)
                cb_getImagePipeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImagePipeline);
            return cb_getImagePipeline;
        }

        /// <summary>
        /// Called from Java when a managed subclass provides ImagePipeline. It returns the
        /// override's result as a local reference.
        /// </summary>
        static IntPtr n_GetImagePipeline (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ImagePipeline);
        }
#pragma warning restore 0169

        static IntPtr id_getImagePipeline;
        /// <summary>
        /// Wraps the Java ImagePipeline object returned by getImagePipeline. Each read performs a
        /// fresh JNI call.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Core.ImagePipeline ImagePipeline {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getImagePipeline' and count(parameter)=0]"
            [Register ("getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;", "GetGetImagePipelineHandler")]
            get {
                if (id_getImagePipeline == IntPtr.Zero)
                    id_getImagePipeline = JNIEnv.GetMethodID (class_ref, "getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;");
                // Exact type: virtual dispatch.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImagePipeline), JniHandleOwnership.TransferLocalRef);
                // Subclass: nonvirtual dispatch, so base calls from an override terminate in Java.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipeline> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImagePipeline", "()Lcom/facebook/imagepipeline/core/ImagePipeline;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static getter, so it has no threshold check. The ID comes from GetStaticMethodID because
        /// getInstance is a static Java method.
        /// </summary>
        static IntPtr id_getInstance;
        public unsafe static global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/facebook/imagepipeline/core/ImagePipelineFactory;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/facebook/imagepipeline/core/ImagePipelineFactory;");
                // Each access wraps whatever Java returns. A null Java result comes back as a null
                // managed reference.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getMainBufferedDiskCache.
        /// </summary>
        static Delegate cb_getMainBufferedDiskCache;
#pragma warning disable 0169
        static Delegate GetGetMainBufferedDiskCacheHandler ()
        {
            if (cb_getMainBufferedDiskCache == null)
                cb_getMainBufferedDiskCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainBufferedDiskCache);
            return cb_getMainBufferedDiskCache;
        }

        /// <summary>
        /// Java-to-managed entry for getMainBufferedDiskCache on subclass instances.
        /// </summary>
        static IntPtr n_GetMainBufferedDiskCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MainBufferedDiskCache);
        }
#pragma warning restore 0169

        static IntPtr id_getMainBufferedDiskCache;
        /// <summary>
        /// Wraps the Java BufferedDiskCache returned by getMainBufferedDiskCache.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache MainBufferedDiskCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getMainBufferedDiskCache' and count(parameter)=0]"
            [Register ("getMainBufferedDiskCache", "()Lcom/facebook/imagepipeline/cache/BufferedDiskCache;", "GetGetMainBufferedDiskCacheHandler")]
            get {
                if (id_getMainBufferedDiskCache == IntPtr.Zero)
                    id_getMainBufferedDiskCache = JNIEnv.GetMethodID (class_ref, "getMainBufferedDiskCache", "()Lcom/facebook/imagepipeline/cache/BufferedDiskCache;");
                // Exact type: virtual call with the cached ID.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMainBufferedDiskCache), JniHandleOwnership.TransferLocalRef);
                // Subclass: nonvirtual call resolved against ThresholdClass on each access.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.BufferedDiskCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainBufferedDiskCache", "()Lcom/facebook/imagepipeline/cache/BufferedDiskCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getMainFileCache.
        /// </summary>
        static Delegate cb_getMainFileCache;
#pragma warning disable 0169
        static Delegate GetGetMainFileCacheHandler ()
        {
            if (cb_getMainFileCache == null)
                cb_getMainFileCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainFileCache);
            return cb_getMainFileCache;
        }

        /// <summary>
        /// Managed side of Java's getMainFileCache for overriding subclasses.
        /// </summary>
        static IntPtr n_GetMainFileCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MainFileCache);
        }
#pragma warning restore 0169

        static IntPtr id_getMainFileCache;
        /// <summary>
        /// Shares the IFileCache return type and JNI signature with SmallImageFileCache. The two
        /// differ only in the Java method they call.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Cache.Disk.IFileCache MainFileCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getMainFileCache' and count(parameter)=0]"
            [Register ("getMainFileCache", "()Lcom/facebook/cache/disk/FileCache;", "GetGetMainFileCacheHandler")]
            get {
                if (id_getMainFileCache == IntPtr.Zero)
                    id_getMainFileCache = JNIEnv.GetMethodID (class_ref, "getMainFileCache", "()Lcom/facebook/cache/disk/FileCache;");
                // Virtual path for the exact type.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMainFileCache), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual path for subclasses.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainFileCache", "()Lcom/facebook/cache/disk/FileCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getMediaVariationsIndex.
        /// </summary>
        static Delegate cb_getMediaVariationsIndex;
#pragma warning disable 0169
        static Delegate GetGetMediaVariationsIndexHandler ()
        {
            if (cb_getMediaVariationsIndex == null)
                cb_getMediaVariationsIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaVariationsIndex);
            return cb_getMediaVariationsIndex;
        }

        /// <summary>
        /// Routes Java's getMediaVariationsIndex call to the managed property of a subclass
        /// instance.
        /// </summary>
        static IntPtr n_GetMediaVariationsIndex (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MediaVariationsIndex);
        }
#pragma warning restore 0169

        static IntPtr id_getMediaVariationsIndex;
        /// <summary>
        /// Returned as the IMediaVariationsIndex interface, matching the Java MediaVariationsIndex
        /// type in the signature.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex MediaVariationsIndex {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getMediaVariationsIndex' and count(parameter)=0]"
            [Register ("getMediaVariationsIndex", "()Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;", "GetGetMediaVariationsIndexHandler")]
            get {
                if (id_getMediaVariationsIndex == IntPtr.Zero)
                    id_getMediaVariationsIndex = JNIEnv.GetMethodID (class_ref, "getMediaVariationsIndex", "()Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;");
                // Exact type: virtual JNI call.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMediaVariationsIndex), JniHandleOwnership.TransferLocalRef);
                // Subclass: nonvirtual JNI call.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndex> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaVariationsIndex", "()Lcom/facebook/imagepipeline/cache/MediaVariationsIndex;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getPlatformBitmapFactory.
        /// </summary>
        static Delegate cb_getPlatformBitmapFactory;
#pragma warning disable 0169
        static Delegate GetGetPlatformBitmapFactoryHandler ()
        {
            if (cb_getPlatformBitmapFactory == null)
                cb_getPlatformBitmapFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformBitmapFactory);
            return cb_getPlatformBitmapFactory;
        }

        /// <summary>
        /// Java-to-managed entry for getPlatformBitmapFactory.
        /// </summary>
        static IntPtr n_GetPlatformBitmapFactory (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PlatformBitmapFactory);
        }
#pragma warning restore 0169

        static IntPtr id_getPlatformBitmapFactory;
        /// <summary>
        /// Wraps the Java PlatformBitmapFactory that getPlatformBitmapFactory returns.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory PlatformBitmapFactory {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getPlatformBitmapFactory' and count(parameter)=0]"
            [Register ("getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;", "GetGetPlatformBitmapFactoryHandler")]
            get {
                if (id_getPlatformBitmapFactory == IntPtr.Zero)
                    id_getPlatformBitmapFactory = JNIEnv.GetMethodID (class_ref, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;");
                // Virtual call when the runtime type is exactly this class.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlatformBitmapFactory), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual call otherwise.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformBitmapFactory", "()Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getPlatformDecoder.
        /// </summary>
        static Delegate cb_getPlatformDecoder;
#pragma warning disable 0169
        static Delegate GetGetPlatformDecoderHandler ()
        {
            if (cb_getPlatformDecoder == null)
                cb_getPlatformDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatformDecoder);
            return cb_getPlatformDecoder;
        }

        /// <summary>
        /// Managed side of Java's getPlatformDecoder for subclass instances.
        /// </summary>
        static IntPtr n_GetPlatformDecoder (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PlatformDecoder);
        }
#pragma warning restore 0169

        static IntPtr id_getPlatformDecoder;
        /// <summary>
        /// Returned as IPlatformDecoder. It is the same interface type that BuildPlatformDecoder
        /// produces and BuildPlatformBitmapFactory accepts.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder PlatformDecoder {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getPlatformDecoder' and count(parameter)=0]"
            [Register ("getPlatformDecoder", "()Lcom/facebook/imagepipeline/platform/PlatformDecoder;", "GetGetPlatformDecoderHandler")]
            get {
                if (id_getPlatformDecoder == IntPtr.Zero)
                    id_getPlatformDecoder = JNIEnv.GetMethodID (class_ref, "getPlatformDecoder", "()Lcom/facebook/imagepipeline/platform/PlatformDecoder;");
                // Exact type: virtual call.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlatformDecoder), JniHandleOwnership.TransferLocalRef);
                // Subclass: nonvirtual call.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlatformDecoder", "()Lcom/facebook/imagepipeline/platform/PlatformDecoder;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for getSmallImageFileCache.
        /// </summary>
        static Delegate cb_getSmallImageFileCache;
#pragma warning disable 0169
        static Delegate GetGetSmallImageFileCacheHandler ()
        {
            if (cb_getSmallImageFileCache == null)
                cb_getSmallImageFileCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmallImageFileCache);
            return cb_getSmallImageFileCache;
        }

        /// <summary>
        /// Java-to-managed entry for getSmallImageFileCache.
        /// </summary>
        static IntPtr n_GetSmallImageFileCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SmallImageFileCache);
        }
#pragma warning restore 0169

        static IntPtr id_getSmallImageFileCache;
        /// <summary>
        /// Same return type and call pattern as MainFileCache, but it targets
        /// getSmallImageFileCache.
        /// </summary>
        public unsafe virtual global::Com.Facebook.Cache.Disk.IFileCache SmallImageFileCache {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getSmallImageFileCache' and count(parameter)=0]"
            [Register ("getSmallImageFileCache", "()Lcom/facebook/cache/disk/FileCache;", "GetGetSmallImageFileCacheHandler")]
            get {
                if (id_getSmallImageFileCache == IntPtr.Zero)
                    id_getSmallImageFileCache = JNIEnv.GetMethodID (class_ref, "getSmallImageFileCache", "()Lcom/facebook/cache/disk/FileCache;");
                // Virtual path for the exact type.
                if (((object) this).GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSmallImageFileCache), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual path for subclasses.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Disk.IFileCache> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmallImageFileCache", "()Lcom/facebook/cache/disk/FileCache;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static Java method, so there is no callback delegate or override point. The field name
        /// encodes both parameter types, keeping this ID apart from other cached IDs.
        /// </summary>
        static IntPtr id_buildPlatformBitmapFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Lcom_facebook_imagepipeline_platform_PlatformDecoder_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='buildPlatformBitmapFactory' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolFactory'] and parameter[2][@type='com.facebook.imagepipeline.platform.PlatformDecoder']]"
        [Register ("buildPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/memory/PoolFactory;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;", "")]
        public unsafe static global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory BuildPlatformBitmapFactory (global::Com.Facebook.Imagepipeline.Memory.PoolFactory poolFactory, global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder platformDecoder)
        {
            if (id_buildPlatformBitmapFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ == IntPtr.Zero)
                id_buildPlatformBitmapFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Lcom_facebook_imagepipeline_platform_PlatformDecoder_ = JNIEnv.GetStaticMethodID (class_ref, "buildPlatformBitmapFactory", "(Lcom/facebook/imagepipeline/memory/PoolFactory;Lcom/facebook/imagepipeline/platform/PlatformDecoder;)Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;");
            // Argument order must match the JNI signature: the pool factory in slot 0, then the
            // decoder in slot 1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (poolFactory);
            __args [1] = new JValue (platformDecoder);
            // TransferLocalRef lets the new wrapper take over the local reference to the built
            // factory.
            global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Bitmaps.PlatformBitmapFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildPlatformBitmapFactory_Lcom_facebook_imagepipeline_memory_PoolFactory_Lcom_facebook_imagepipeline_platform_PlatformDecoder_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Method ID for the static buildPlatformDecoder, which takes a pool factory and a boolean.
        /// </summary>
        static IntPtr id_buildPlatformDecoder_Lcom_facebook_imagepipeline_memory_PoolFactory_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='buildPlatformDecoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.memory.PoolFactory'] and parameter[2][@type='boolean']]"
        [Register ("buildPlatformDecoder", "(Lcom/facebook/imagepipeline/memory/PoolFactory;Z)Lcom/facebook/imagepipeline/platform/PlatformDecoder;", "")]
        public unsafe static global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder BuildPlatformDecoder (global::Com.Facebook.Imagepipeline.Memory.PoolFactory poolFactory, bool directWebpDirectDecodingEnabled)
        {
            if (id_buildPlatformDecoder_Lcom_facebook_imagepipeline_memory_PoolFactory_Z == IntPtr.Zero)
                id_buildPlatformDecoder_Lcom_facebook_imagepipeline_memory_PoolFactory_Z = JNIEnv.GetStaticMethodID (class_ref, "buildPlatformDecoder", "(Lcom/facebook/imagepipeline/memory/PoolFactory;Z)Lcom/facebook/imagepipeline/platform/PlatformDecoder;");
            // Two slots: the object reference for poolFactory and a primitive for the flag.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (poolFactory);
            // The bool is stored as a JNI boolean, matching the Z in the signature.
            __args [1] = new JValue (directWebpDirectDecodingEnabled);
            // The Java PlatformDecoder result is wrapped as the IPlatformDecoder interface.
            global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.IPlatformDecoder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_buildPlatformDecoder_Lcom_facebook_imagepipeline_memory_PoolFactory_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Callback delegate for the one-argument getAnimatedDrawableFactory. Its Func has a third
        /// IntPtr for the Context parameter.
        /// </summary>
        static Delegate cb_getAnimatedDrawableFactory_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler ()
        {
            // CreateDelegate wraps the three-argument n_ method so that managed exceptions do not
            // cross back into Java unhandled.
            if (cb_getAnimatedDrawableFactory_Landroid_content_Context_ == null)
                cb_getAnimatedDrawableFactory_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAnimatedDrawableFactory_Landroid_content_Context_);
            return cb_getAnimatedDrawableFactory_Landroid_content_Context_;
        }

        /// <summary>
        /// Runs when Java calls getAnimatedDrawableFactory on a subclass instance. It wraps both
        /// this and the Context before calling the managed override.
        /// </summary>
        static IntPtr n_GetAnimatedDrawableFactory_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Core.ImagePipelineFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the Context reference belongs to the Java caller. The wrapper
            // must not release it.
            global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            // The override's result is returned to Java as a new local reference. A null result
            // becomes a zero handle.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAnimatedDrawableFactory (context));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual call path of GetAnimatedDrawableFactory.
        /// </summary>
        static IntPtr id_getAnimatedDrawableFactory_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='getAnimatedDrawableFactory' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;", "GetGetAnimatedDrawableFactory_Landroid_content_Context_Handler")]
        public virtual unsafe global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetAnimatedDrawableFactory (global::Android.Content.Context context)
        {
            if (id_getAnimatedDrawableFactory_Landroid_content_Context_ == IntPtr.Zero)
                id_getAnimatedDrawableFactory_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;");
            // One argument slot, filled from context and passed on both dispatch paths.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (context);
            global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory __ret;
			// Same virtual/nonvirtual choice as the getters. The nonvirtual branch looks the ID up
			// again on each call.
			if (((object) this).GetType () == ThresholdType)
            __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAnimatedDrawableFactory_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
            __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimatedDrawableFactory", "(Landroid/content/Context;)Lcom/facebook/imagepipeline/drawable/DrawableFactory;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
        }

        /// <summary>
        /// ID for the Context overload of initialize. The config overload keeps its own field, so
        /// the two overloads never share a cached ID.
        /// </summary>
        static IntPtr id_initialize_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("initialize", "(Landroid/content/Context;)V", "")]
        public unsafe static void Initialize (global::Android.Content.Context context)
        {
            // Static lookup, since initialize is a static Java method.
            if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
                id_initialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (context);
            // Static void call: there is no result to wrap or release.
            JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// ID for the ImagePipelineConfig overload of initialize, distinguished from the Context
        /// overload by its signature.
        /// </summary>
        static IntPtr id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.core.ImagePipelineConfig']]"
        [Register ("initialize", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V", "")]
        public unsafe static void Initialize (global::Com.Facebook.Imagepipeline.Core.ImagePipelineConfig imagePipelineConfig)
        {
            if (id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ == IntPtr.Zero)
                id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Lcom/facebook/imagepipeline/core/ImagePipelineConfig;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (imagePipelineConfig);
            // Passes the config to the static Java initialize. Nothing is returned.
            JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Lcom_facebook_imagepipeline_core_ImagePipelineConfig_, __args);
        }

        /// <summary>
        /// Cached ID for the static shutDown method.
        /// </summary>
        static IntPtr id_shutDown;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/class[@name='ImagePipelineFactory']/method[@name='shutDown' and count(parameter)=0]"
        [Register ("shutDown", "()V", "")]
        public static void ShutDown ()
        {
            if (id_shutDown == IntPtr.Zero)
                id_shutDown = JNIEnv.GetStaticMethodID (class_ref, "shutDown", "()V");
            // Calls the static method with only the class and method ID. There is no result to
            // wrap.
            JNIEnv.CallStaticVoidMethod (class_ref, id_shutDown);
        }

    }
}
