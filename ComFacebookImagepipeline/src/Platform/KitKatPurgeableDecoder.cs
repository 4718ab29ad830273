/*
 * Exposes a Java bitmap decoder class to .NET and routes calls in both directions over JNI. A
 * managed call looks up the Java method ID once, caches it in a static field, packs its arguments
 * into a stack array of JValue and invokes the Java method on this object's handle. A Java call to
 * an overridable method arrives through a static n_ callback, whose delegate a Get…Handler method
 * builds once; the callback unwraps the raw handles and calls the managed virtual method, so
 * managed overrides take effect. All instances share the class handle, the method ID fields and
 * the delegate fields, each filled the first time it is needed.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Common.References;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Memory;
using Java.Lang;
using System;

namespace Com.Facebook.Imagepipeline.Platform {
    /// <summary>
    /// Maps this type to the named Java class; DoNotGenerateAcw tells the build not to emit a Java
    /// wrapper class for this type itself.
    /// </summary>
    [Register ("com/facebook/imagepipeline/platform/KitKatPurgeableDecoder", DoNotGenerateAcw = true)]
    public class KitKatPurgeableDecoder : DalvikPurgeableDecoder {

        /// <summary>
        /// Holds the JNI class reference for every instance; it starts as zero and is filled by the
        /// first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass gets the field by ref, so the class is looked up once and the stored reference
        /// is returned on later reads.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/facebook/imagepipeline/platform/KitKatPurgeableDecoder", ref java_class_handle);
            }
        }

        /// <summary>
        /// Each method below falls back to this Java class for non-virtual calls when the runtime
        /// type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each method compares GetType() against this type to choose between a virtual and a
        /// non-virtual Java call.
        /// </summary>
        protected override System.Type ThresholdType {
            get { return typeof (KitKatPurgeableDecoder); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected KitKatPurgeableDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the constructor's method ID, used only when the exact type is created.
        /// </summary>
        static IntPtr id_ctor_Lcom_facebook_imagepipeline_memory_FlexByteArrayPool_;

        /// <summary>
        /// Starts with a zero handle in the base and then creates the Java object itself, passing
        /// the pool as the single constructor argument.
        /// </summary>
        [Register (".ctor", "(Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;)V", "")]
        public unsafe KitKatPurgeableDecoder (FlexByteArrayPool flexByteArrayPool) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so a second one must not
            // be created.
            if (Handle != IntPtr.Zero)
                return;

            // Arguments live on the stack only for the duration of the JNI calls below.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (flexByteArrayPool);
            // For a managed subclass the Java object is created from the subclass's runtime type
            // and the signature string, so the Java side is the subclass's own Java type rather
            // than this class; the cached constructor ID would not fit that class.
            if (GetType () != typeof (KitKatPurgeableDecoder)) {
                // TransferLocalRef makes this wrapper take ownership of the local reference
                // returned for the new object.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;)V", __args), JniHandleOwnership.TransferLocalRef);
                // Allocation and construction are separate steps, so Handle is already set when
                // the Java constructor runs.
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;)V", __args);
                return;
            }

            // The exact type needs the constructor of this Java class only, so its ID is looked up
            // once and reused for every later instance.
            if (id_ctor_Lcom_facebook_imagepipeline_memory_FlexByteArrayPool_ == IntPtr.Zero)
                id_ctor_Lcom_facebook_imagepipeline_memory_FlexByteArrayPool_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/facebook/imagepipeline/memory/FlexByteArrayPool;)V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_FlexByteArrayPool_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_memory_FlexByteArrayPool_, __args);
        }

        /// <summary>
        /// Caches the delegate Java invokes for decodeByteArrayAsPurgeable; it stays null until the
        /// handler below first runs.
        /// </summary>
        static Delegate cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;

        /// <summary>
        /// This method's name appears in the Register attribute of DecodeByteArrayAsPurgeable; the
        /// Func shape is JNI env, this, bytes reference and options handles, returning the bitmap
        /// handle.
        /// </summary>
        static Delegate GetDecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_Handler ()
        {
            if (cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ == null)
                cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_);
            return cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;
        }

        /// <summary>
        /// Incoming handles are wrapped with DoNotTransfer, so Java keeps ownership of them, and
        /// the call goes through the virtual method so a managed override runs in place of the Java
        /// code.
        /// </summary>
        static IntPtr n_DecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRef, IntPtr native_options)
        {
            KitKatPurgeableDecoder __this = Java.Lang.Object.GetObject<KitKatPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CloseableReference bytesRef = Java.Lang.Object.GetObject<CloseableReference> (native_bytesRef, JniHandleOwnership.DoNotTransfer);
            BitmapFactory.Options options = Java.Lang.Object.GetObject<BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local handle that the Java caller then
            // owns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeByteArrayAsPurgeable (bytesRef, options));
            return __ret;
        }

        /// <summary>
        /// Method ID for the managed-to-Java direction of decodeByteArrayAsPurgeable, distinct from
        /// the callback delegate above.
        /// </summary>
        static IntPtr id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;

        /// <summary>
        /// Protected and virtual: managed subclasses may override it, and Java reaches the override
        /// through the handler named here.
        /// </summary>
        [Register ("decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_Handler")]
        protected virtual unsafe Bitmap DecodeByteArrayAsPurgeable (CloseableReference bytesRef, BitmapFactory.Options options)
        {
            // The ID is resolved against this class, not the runtime type, and only on the first
            // call.
            if (id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
                id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");

            // Two object arguments in declaration order: bytes reference, then decode options.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (bytesRef);
            __args [1] = new JValue (options);

            Bitmap __ret;
            // When the runtime type is exactly this class a normal virtual call is used; otherwise
            // the call is made non-virtually on ThresholdClass. Example: a subclass overrides this
            // method and calls base; a virtual call would dispatch in Java back to the subclass,
            // through the n_ callback, into the override again, and loop, while the non-virtual
            // call runs the Java implementation once.
            if (GetType () == ThresholdType)
                __ret = Java.Lang.Object.GetObject<Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
            // The Java result was wrapped with TransferLocalRef, so the returned Bitmap owns that
            // local reference.
            return __ret;
        }

        /// <summary>
        /// Callback delegate cache for decodeFromEncodedImage, filled on first request by Java.
        /// </summary>
        static Delegate cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;

        /// <summary>
        /// The Func shape is JNI env, this, encoded image and config handles, returning a reference
        /// handle.
        /// </summary>
        static Delegate GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler ()
        {
            if (cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == null)
                cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_);
            return cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
        }

        /// <summary>
        /// Unwraps the encoded image and the bitmap config without taking ownership, then
        /// dispatches to the managed override.
        /// </summary>
        static IntPtr n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            KitKatPurgeableDecoder __this = Java.Lang.Object.GetObject<KitKatPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EncodedImage p0 = Java.Lang.Object.GetObject<EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
            Bitmap.Config p1 = Java.Lang.Object.GetObject<Bitmap.Config> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFromEncodedImage (p0, p1));
            return __ret;
        }

        /// <summary>
        /// Resolved lazily on the first managed call to DecodeFromEncodedImage.
        /// </summary>
        static IntPtr id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;

        /// <summary>
        /// Public override of the base decoder's method; the Java side returns a CloseableReference
        /// rather than a bare Bitmap.
        /// </summary>
        [Register ("decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler")]
        public override unsafe CloseableReference DecodeFromEncodedImage (EncodedImage p0, Bitmap.Config p1)
        {
            if (id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
                id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");

            // The config enum value travels as an object handle like the image.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);

            CloseableReference __ret;
            // Same exact-type check as the other methods; the subclass path looks the method ID up
            // on ThresholdClass on every call instead of caching it.
            if (GetType () == ThresholdType)
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
            // The CloseableReference wrapper owns the local reference returned by Java.
            return __ret;
        }

        /// <summary>
        /// Callback delegate cache for the JPEG byte array decode, which takes an extra int.
        /// </summary>
        static Delegate cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;

        /// <summary>
        /// The Func shape includes an int between the two handles because Java passes the length as
        /// a primitive.
        /// </summary>
        static Delegate GetDecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_Handler ()
        {
            if (cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ == null)
                cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_);
            return cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;
        }

        /// <summary>
        /// length arrives as a plain int and is forwarded unchanged; only the object arguments need
        /// wrapping.
        /// </summary>
        static IntPtr n_DecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRef, int length, IntPtr native_options)
        {
            KitKatPurgeableDecoder __this = Java.Lang.Object.GetObject<KitKatPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CloseableReference bytesRef = Java.Lang.Object.GetObject<CloseableReference> (native_bytesRef, JniHandleOwnership.DoNotTransfer);
            BitmapFactory.Options options = Java.Lang.Object.GetObject<BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGByteArrayAsPurgeable (bytesRef, length, options));
            return __ret;
        }

        /// <summary>
        /// Lazily resolved ID for decodeJPEGByteArrayAsPurgeable.
        /// </summary>
        static IntPtr id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;

        /// <summary>
        /// Protected and virtual like the non-JPEG variant, with the length inserted between the
        /// reference and the options, matching the Java signature's I.
        /// </summary>
        [Register ("decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_Handler")]
        protected virtual unsafe Bitmap DecodeJPEGByteArrayAsPurgeable (CloseableReference bytesRef, int length, BitmapFactory.Options options)
        {
            if (id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
                id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");

            // Three JValues: reference, length, options, in the order the Java signature lists
            // them.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (bytesRef);
            // The int is stored by value, so no Java reference is created for it.
            __args [1] = new JValue (length);
            __args [2] = new JValue (options);

            Bitmap __ret;
            // Exact type calls virtually; a subclass calls the Java implementation non-virtually
            // to avoid re-entering its own override.
            if (GetType () == ThresholdType)
                __ret = Java.Lang.Object.GetObject<Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
            // Returns the wrapped Bitmap, owning the local reference from Java.
            return __ret;
        }

        /// <summary>
        /// Callback delegate cache for the JPEG decode from an encoded image, whose last parameter
        /// is an int.
        /// </summary>
        static Delegate cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;

        /// <summary>
        /// The Func shape ends with the int before the returned handle, mirroring the Java
        /// signature's trailing I.
        /// </summary>
        static Delegate GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler ()
        {
            if (cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == null)
                cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I);
            return cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
        }

        /// <summary>
        /// p2 is already a primitive; p0 and p1 are wrapped without taking ownership before the
        /// managed method is called.
        /// </summary>
        static IntPtr n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            KitKatPurgeableDecoder __this = Java.Lang.Object.GetObject<KitKatPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            EncodedImage p0 = Java.Lang.Object.GetObject<EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
            Bitmap.Config p1 = Java.Lang.Object.GetObject<Bitmap.Config> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGFromEncodedImage (p0, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Lazily resolved ID for decodeJPEGFromEncodedImage.
        /// </summary>
        static IntPtr id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;

        /// <summary>
        /// Public override; the int p2 comes after the image and config, as in the Java signature.
        /// </summary>
        [Register ("decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;", "GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler")]
        public override unsafe CloseableReference DecodeJPEGFromEncodedImage (EncodedImage p0, Bitmap.Config p1, int p2)
        {
            if (id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == IntPtr.Zero)
                id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNIEnv.GetMethodID (class_ref, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;");

            // Three arguments: image, config, then the int.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);

            CloseableReference __ret;
            // Chooses a virtual or non-virtual Java call by comparing the runtime type with
            // ThresholdType.
            if (GetType () == ThresholdType)
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
            // The CloseableReference wrapper takes over the local reference Java returned.
            return __ret;
        }

        /// <summary>
        /// Callback delegate cache for pinBitmap, created on first request.
        /// </summary>
        static Delegate cb_pinBitmap_Landroid_graphics_Bitmap_;

        /// <summary>
        /// The Func shape is JNI env, this and the bitmap handle, returning a reference handle.
        /// </summary>
        static Delegate GetPinBitmap_Landroid_graphics_Bitmap_Handler ()
        {
            if (cb_pinBitmap_Landroid_graphics_Bitmap_ == null)
                cb_pinBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PinBitmap_Landroid_graphics_Bitmap_);
            return cb_pinBitmap_Landroid_graphics_Bitmap_;
        }

        /// <summary>
        /// Wraps the incoming bitmap without owning it and calls the managed PinBitmap, so an
        /// override runs.
        /// </summary>
        static IntPtr n_PinBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            KitKatPurgeableDecoder __this = Java.Lang.Object.GetObject<KitKatPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Bitmap p0 = Java.Lang.Object.GetObject<Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PinBitmap (p0));
            return __ret;
        }

        /// <summary>
        /// Lazily resolved ID for pinBitmap.
        /// </summary>
        static IntPtr id_pinBitmap_Landroid_graphics_Bitmap_;

        /// <summary>
        /// Public override that takes a Bitmap and returns the CloseableReference produced on the
        /// Java side.
        /// </summary>
        [Register ("pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;", "GetPinBitmap_Landroid_graphics_Bitmap_Handler")]
        public override unsafe CloseableReference PinBitmap (Bitmap p0)
        {
            if (id_pinBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
                id_pinBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;");

            // A single JValue holds the bitmap reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);

            CloseableReference __ret;
            // Exact type calls pinBitmap virtually; a managed subclass calls the Java
            // implementation on ThresholdClass directly, looking the ID up each time.
            if (GetType () == ThresholdType)
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallObjectMethod (Handle, id_pinBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = Java.Lang.Object.GetObject<CloseableReference> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
            // The returned wrapper owns the local reference from the Java call.
            return __ret;
        }
    }
}
