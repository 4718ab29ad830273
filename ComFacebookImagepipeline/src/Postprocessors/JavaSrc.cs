/*
 * Lets C# code build and call Java classes of the image pipeline library through JNI.
 * IterativeBoxBlurPostProcessor only exposes constructors that create its Java peer object.
 * ArtDecoder exposes three decode methods that forward to Java. It also has static n_ callbacks
 * plus Get…Handler factories that route Java calls back into managed overrides. Each type resolves
 * its Java class once into a shared static handle, and each method caches its JNI method ID in a
 * static field on first use. Calls dispatch virtually when the runtime type is the bound type, and
 * non-virtually to the bound Java class when a managed subclass is involved.
 */
using System;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Platform;
using Com.Facebook.Imagepipeline.Postprocessors;
using System.IO;

namespace Com.Facebook.Imagepipeline.Postprocessors {
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw = true means no Java callable
    /// wrapper is produced for this type itself.
    /// </summary>
    [Register("com/facebook/imagepipeline/postprocessors/IterativeBoxBlurPostProcessor", DoNotGenerateAcw = true)]
    public class IterativeBoxBlurPostProcessor : global::Com.Facebook.Imagepipeline.Request.BasePostprocessor {

        /// <summary>
        /// JNI class reference shared by all instances; stays zero until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass looks the class up only while java_class_handle is zero and stores the result
        /// through the ref, so later reads reuse it; `new` hides the base class's own class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/imagepipeline/postprocessors/IterativeBoxBlurPostProcessor", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding level stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IterativeBoxBlurPostProcessor); }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer says whether this wrapper takes
        /// ownership of that JNI reference.
        /// </summary>
        protected IterativeBoxBlurPostProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Method ID for the Java (int) constructor, looked up lazily on the first direct
        /// construction.
        /// </summary>
        static IntPtr id_ctor_I;
        [Register (".ctor", "(I)V", "")]
        public unsafe IterativeBoxBlurPostProcessor (int blurRadius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor receives IntPtr.Zero, so a non-zero Handle here means a Java
            // peer is already attached and creating a second one must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The single argument is packed as a JNI int to match the "(I)V" signature.
            var __args = new JValue [1];
            __args [0] = new JValue (blurRadius);
            // For a managed subclass the Java object is created from the subclass's own type, so
            // Java sees an instance of the subclass's wrapper rather than the bare bound class.
            if (GetType () != typeof (IterativeBoxBlurPostProcessor)) {
                // StartCreateInstance allocates the object and this wrapper takes over the local
                // reference; Handle must be set before FinishCreateInstance, which runs the Java
                // constructor on it.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),  JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
                return;
            }

            // Lookup happens only once; later constructions reuse the cached ID.
            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
            // Same two-step order as the subclass path, but against the bound class and cached
            // constructor ID.
            SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),  JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
        }

        /// <summary>
        /// Method ID for the Java (int, int) constructor, cached like id_ctor_I.
        /// </summary>
        static IntPtr id_ctor_II;
        [Register (".ctor", "(II)V", "")]
        public unsafe IterativeBoxBlurPostProcessor (int iterations, int blurRadius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, as in the one-argument
            // constructor.
            if (Handle != IntPtr.Zero)
                return;

            // Argument order must match "(II)V": new IterativeBoxBlurPostProcessor(3, 10) sends 3
            // as iterations and 10 as blurRadius; swapping them would change the blur.
            var __args = new JValue [2];
            __args [0] = new JValue (iterations);
            __args [1] = new JValue (blurRadius);
            // Managed subclasses get a Java peer of their own wrapper type, built from the
            // signature string.
            if (GetType () != typeof (IterativeBoxBlurPostProcessor)) {
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),  JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
                return;
            }

            // Resolved once, then reused for every direct construction.
            if (id_ctor_II == IntPtr.Zero)
                id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
            // Allocate, hand the local reference to this wrapper, then run the Java constructor
            // with both arguments.
            SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),  JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
        }
    }
}

namespace Com.Facebook.Imagepipeline.Platform {
    /// <summary>
    /// Binds ArtDecoder to its Java class and exposes it as an IPlatformDecoder.
    /// </summary>
    [Register("com/facebook/imagepipeline/platform/ArtDecoder", DoNotGenerateAcw = true)]
    public class ArtDecoder : Java.Lang.Object, IPlatformDecoder {

        /// <summary>
        /// Shared, lazily filled JNI class reference for ArtDecoder.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Returns the cached class, calling FindClass only while the handle is still zero.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/facebook/imagepipeline/platform/ArtDecoder", ref java_class_handle);
            }
        }

        /// <summary>
        /// The bound Java class, used as the target of non-virtual calls from subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The decode methods compare GetType() with this to pick virtual or non-virtual dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ArtDecoder); }
        }

        /// <summary>
        /// Used when an existing Java ArtDecoder reference is wrapped for managed code.
        /// </summary>
        protected ArtDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// The third Register argument names the handler that supplies the Java-to-managed callback
        /// when a managed subclass overrides this method.
        /// </summary>
        [Register("decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference DecodeFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Android.Graphics.Bitmap.Config bitmapConfig)
        {
            // The method ID is looked up on first call and cached in the static field below.
            if (id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
                id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");
            // Two object arguments, in the order the JNI signature lists them.
            var __args = new JValue [2];
            __args [0] = new JValue (encodedImage);
            __args [1] = new JValue (bitmapConfig);
            global::Com.Facebook.Common.References.CloseableReference __ret;
            // Exact type: a normal virtual Java call. Subclass: a non-virtual call to the bound
            // class's implementation, so a managed override calling base does not bounce back
            // through Java into itself.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
            // The result was wrapped with TransferLocalRef, so the wrapper owns the returned local
            // reference.
            return __ret;
        }

        /// <summary>
        /// Entry point Java reaches for a managed override: it wraps the receiver and arguments
        /// without taking ownership, since those references belong to the calling JNI frame, then
        /// calls the virtual managed method.
        /// </summary>
        private static IntPtr n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_bitmapConfig)
        {
            global::Com.Facebook.Imagepipeline.Platform.ArtDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.ArtDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local JNI reference for Java to receive.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFromEncodedImage (encodedImage, bitmapConfig));
            return __ret;
        }

        /// <summary>
        /// JPEG variant of the decode call, with an extra int length argument.
        /// </summary>
        [Register("decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;", "GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler")]
        public virtual unsafe global::Com.Facebook.Common.References.CloseableReference DecodeJPEGFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage, global::Android.Graphics.Bitmap.Config bitmapConfig, int length)
        {
            // Cached separately from the other decode method because name and signature differ.
            if (id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == IntPtr.Zero)
                id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNIEnv.GetMethodID (class_ref, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;");
            var __args = new JValue [3];
            __args [0] = new JValue (encodedImage);
            __args [1] = new JValue (bitmapConfig);
            __args [2] = new JValue (length);
            global::Com.Facebook.Common.References.CloseableReference __ret;
            // Same exact-type versus subclass dispatch choice as in DecodeFromEncodedImage.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Java-to-managed entry for the JPEG variant; length arrives as a raw int and needs no
        /// wrapping.
        /// </summary>
        private static IntPtr n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage, IntPtr native_bitmapConfig, int length)
        {
            global::Com.Facebook.Imagepipeline.Platform.ArtDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.ArtDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Bitmap.Config bitmapConfig = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_bitmapConfig, JniHandleOwnership.DoNotTransfer);
            // Calls the managed override and returns its result as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGFromEncodedImage (encodedImage, bitmapConfig, length));
            return __ret;
        }

        /// <summary>
        /// Protected, so only subclasses call or override it; the Java InputStream parameter is
        /// exposed as a System.IO.Stream.
        /// </summary>
        [Register("decodeStaticImageFromStream", "(Ljava/io/InputStream;Landroid/graphics/BitmapFactory$Options;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_Handler")]
        protected virtual unsafe global::Com.Facebook.Common.References.CloseableReference DecodeStaticImageFromStream (global::System.IO.Stream inputStream, global::Android.Graphics.BitmapFactory.Options options)
        {
            if (id_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
                id_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeStaticImageFromStream", "(Ljava/io/InputStream;Landroid/graphics/BitmapFactory$Options;)Lcom/facebook/common/references/CloseableReference;");
            // The managed stream is adapted into a Java InputStream local reference that this
            // method owns.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            // The try/finally frees that reference whether the Java call returns or throws.
            try {
                var __args = new JValue [2];
                __args [0] = new JValue (native_inputStream);
                __args [1] = new JValue (options);
                global::Com.Facebook.Common.References.CloseableReference __ret;
                // Virtual call for the exact type, non-virtual call to the bound class for
                // subclasses.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeStaticImageFromStream", "(Ljava/io/InputStream;Landroid/graphics/BitmapFactory$Options;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes the adapter's local reference so repeated calls do not pile up JNI local
                // references.
                JNIEnv.DeleteLocalRef (native_inputStream);
            }
        }

        /// <summary>
        /// Delegate for the decodeFromEncodedImage callback, built once on demand and kept in this
        /// field.
        /// </summary>
        private static Delegate cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this factory by the name given in Register; it wraps
        /// n_DecodeFromEncodedImage… and caches the delegate so each request returns the same
        /// instance.
        /// </summary>
        static Delegate GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler ()
        {
            if (cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == null)
                cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_);
            return cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the decodeFromEncodedImage method ID, zero until first use.
        /// </summary>
        static IntPtr id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;

        /// <summary>
        /// Cached callback delegate for the JPEG variant.
        /// </summary>
        static Delegate cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern; the Func type includes an int slot so the delegate matches the native
        /// length parameter.
        /// </summary>
        static Delegate GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler ()
        {
            if (cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == null)
                cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I);
            return cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for decodeJPEGFromEncodedImage.
        /// </summary>
        static IntPtr id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;

        /// <summary>
        /// Cached callback delegate for decodeStaticImageFromStream.
        /// </summary>
        static Delegate cb_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the stream callback once and returns the cached instance afterwards.
        /// </summary>
        static Delegate GetDecodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_Handler ()
        {
            if (cb_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_ == null)
                cb_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_);
            return cb_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for decodeStaticImageFromStream.
        /// </summary>
        static IntPtr id_decodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_;

        /// <summary>
        /// Java-to-managed entry for stream decoding: InputStreamInvoker exposes the Java stream as
        /// a managed Stream without owning its reference, and the result goes back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_DecodeStaticImageFromStream_Ljava_io_InputStream_Landroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream, IntPtr native_options)
        {
            global::Com.Facebook.Imagepipeline.Platform.ArtDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Platform.ArtDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.BitmapFactory.Options options = global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeStaticImageFromStream (inputStream, options));
            return __ret;
        }
    }
}
