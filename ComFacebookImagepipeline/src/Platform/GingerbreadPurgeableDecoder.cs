/*
 * Exposes a Java image decoder class to .NET: .NET code can create it and call its decode and pin
 * methods, and Java can call back into .NET overrides of those methods. Each Java method is bound
 * by three pieces. A static getter, named in the Register attribute, builds and caches a delegate.
 * A static n_ callback turns JNI handles into managed objects and calls the virtual managed
 * method. The managed method looks up and caches a JNI method ID and invokes the Java method. The
 * class handle and all method IDs sit in static fields, filled lazily on first use and shared by
 * every instance.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Platform {
  [global::Android.Runtime.Register ("com/facebook/imagepipeline/platform/GingerbreadPurgeableDecoder", DoNotGenerateAcw = true)]
  public class GingerbreadPurgeableDecoder : global::Com.Facebook.Imagepipeline.Platform.DalvikPurgeableDecoder {

    /// <summary>
    /// Holds the Java class reference once class_ref has looked it up. The `new` modifier hides the
    /// base class field of the same name, so this class caches its own Java class rather than the
    /// base's.
    /// </summary>
    internal new static IntPtr java_class_handle;
    /// <summary>
    /// Resolves the Java class by its JNI name on first access and returns the cached handle on
    /// later ones. The method-ID lookups below all depend on it.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/facebook/imagepipeline/platform/GingerbreadPurgeableDecoder", ref java_class_handle);
      }
    }

    /// <summary>
    /// The invoking methods compare GetType() with ThresholdType. When they differ, they use
    /// ThresholdClass as the class for a nonvirtual call.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (GingerbreadPurgeableDecoder); }
    }

    /// <summary>
    /// Wraps an existing Java object instead of creating one. The transfer value tells the wrapper
    /// whether it takes over the given JNI reference or leaves it with the caller.
    /// </summary>
    protected GingerbreadPurgeableDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Caches the JNI method ID of the no-argument Java constructor once the first direct instance
    /// of this exact class is built.
    /// </summary>
    static IntPtr id_ctor;
    /// <summary>
    /// Creates a new Java peer and binds it to this managed object. The base constructor is given a
    /// zero handle so that this body decides how the Java object is made.
    /// </summary>
    [Register (".ctor", "()V", "")]
    public GingerbreadPurgeableDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A handle may already be set, for example when the Java side created the object first. In
      // that case no second Java instance may be made.
      if (Handle != IntPtr.Zero)
        return;

      // A managed subclass must get a Java object of its own registered Java type, not of this
      // class. Otherwise Java would never dispatch to the subclass's overrides, so the instance is
      // created from GetType() with the "()V" signature.
      if (GetType () != typeof (GingerbreadPurgeableDecoder)) {
        SetHandle (
            JNIEnv.StartCreateInstance (GetType (), "()V"),
            JniHandleOwnership.TransferLocalRef);
        // Creation has two steps so the handle is already bound by SetHandle before the Java
        // constructor runs. Any callback made during construction can then find this managed
        // instance.
        JNIEnv.FinishCreateInstance (Handle, "()V");
        return;
      }

      // This is the path for an exact GingerbreadPurgeableDecoder. The constructor ID is looked up
      // only once and then reused for every later instance.
      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      SetHandle (
          JNIEnv.StartCreateInstance (class_ref, id_ctor),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);

    }

    /// <summary>
    /// Caches the delegate that Java's decodeByteArrayAsPurgeable is bound to, so it is built only
    /// once.
    /// </summary>
    static Delegate cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;
#pragma warning disable 0169
    /// <summary>
    /// The runtime finds this getter through the name in the Register attribute. It wraps the n_
    /// callback with JNINativeWrapper.CreateDelegate the first time and returns the same delegate
    /// afterwards.
    /// </summary>
    static Delegate GetDecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_Handler ()
    {
      if (cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ == null)
        cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_);
      return cb_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;
    }

    /// <summary>
    /// Entry point when Java calls decodeByteArrayAsPurgeable on this object. The arguments are
    /// wrapped with DoNotTransfer because the Java caller still owns those references.
    /// </summary>
    static IntPtr n_DecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRef, IntPtr native_options)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Facebook.Common.References.CloseableReference bytesRef = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (native_bytesRef, JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.BitmapFactory.Options options = global::Java.Lang.Object.GetObject<Android.Graphics.BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
      // Dispatches through the virtual managed method, so a .NET override runs. The returned
      // Bitmap is handed back to Java as a new local reference.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeByteArrayAsPurgeable (bytesRef, options));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID for the exact-type call path. It is filled on the first call.
    /// </summary>
    static IntPtr id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_;
    /// <summary>
    /// Calls the Java decodeByteArrayAsPurgeable with a CloseableReference and
    /// BitmapFactory.Options and returns the resulting Bitmap wrapper.
    /// </summary>
    [Register("decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_Handler")]
    protected virtual unsafe global::Android.Graphics.Bitmap DecodeByteArrayAsPurgeable (global::Com.Facebook.Common.References.CloseableReference bytesRef, global::Android.Graphics.BitmapFactory.Options options)
    {
      if (id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
        id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");

      // The JValue slots must follow the order of the JNI signature: the reference first, then the
      // options.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (bytesRef);
      __args [1] = new JValue (options);

      global::Android.Graphics.Bitmap __ret;
      // For an exact GingerbreadPurgeableDecoder the call is virtual. For a subclass such as one
      // overriding this method and calling base, a virtual call would re-enter the override
      // through Java and recurse. So that case calls this Java class's implementation nonvirtually
      // through ThresholdClass, looking up its method ID on every call.
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_Landroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
      // TransferLocalRef lets the wrapper take ownership of the local reference returned by Java.
      return __ret;
    }

    /// <summary>
    /// Caches the delegate bound to Java's decodeFileDescriptorAsPurgeable.
    /// </summary>
    static Delegate cb_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_;
#pragma warning disable 0169
    /// <summary>
    /// Builds the delegate on first request from the native signature of four object handles plus
    /// one int, returning an object handle.
    /// </summary>
    static Delegate GetDecodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_Handler ()
    {
      if (cb_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_ == null)
        cb_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_DecodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_);
      return cb_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_;
    }

    /// <summary>
    /// Java calls this with a reference, an int length, a byte array and options.
    /// </summary>
    static IntPtr n_DecodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRef, int inputLength, IntPtr native_suffix, IntPtr native_options)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Facebook.Common.References.CloseableReference bytesRef = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (native_bytesRef, JniHandleOwnership.DoNotTransfer);
      // The Java byte array is read into a managed byte[]. The Java caller keeps ownership of the
      // original array.
      byte[] suffix = (byte[]) JNIEnv.GetArray (native_suffix, JniHandleOwnership.DoNotTransfer, typeof (byte));
      global::Android.Graphics.BitmapFactory.Options options = global::Java.Lang.Object.GetObject<Android.Graphics.BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
      // Invokes the possibly overridden managed method with the converted arguments.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFileDescriptorAsPurgeable (bytesRef, inputLength, suffix, options));
      // Any writes the managed method made to suffix are copied back into the Java array, so the
      // Java caller sees them. A null suffix skips this step.
      if (suffix != null)
        JNIEnv.CopyArray (suffix, native_suffix);
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID used when the runtime type is exactly this class.
    /// </summary>
    static IntPtr id_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_;
    /// <summary>
    /// Calls the Java decodeFileDescriptorAsPurgeable, passing the int and byte[] through and
    /// returning the decoded Bitmap.
    /// </summary>
    [Register("decodeFileDescriptorAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;I[BLandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_Handler")]
    protected virtual unsafe global::Android.Graphics.Bitmap DecodeFileDescriptorAsPurgeable (global::Com.Facebook.Common.References.CloseableReference bytesRef, int inputLength, byte[] suffix, global::Android.Graphics.BitmapFactory.Options options)
    {
      if (id_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
        id_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeFileDescriptorAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;I[BLandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");
      // The managed suffix is copied into a new Java array, because JNI calls can pass only Java
      // objects.
      IntPtr native_suffix = JNIEnv.NewArray (suffix);
      // The try block ensures the array cleanup in finally runs even if the Java call throws.
      try {
        JValue* __args = stackalloc JValue [4];
        __args [0] = new JValue (bytesRef);
        // inputLength goes by value as an int slot, matching the "I" in the signature.
        __args [1] = new JValue (inputLength);
        __args [2] = new JValue (native_suffix);
        __args [3] = new JValue (options);

        global::Android.Graphics.Bitmap __ret;
        // This uses the same rule as the other methods: a virtual call for the exact type, and a
        // nonvirtual call on ThresholdClass for managed subclasses.
        if (GetType () == ThresholdType)
          __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeFileDescriptorAsPurgeable_Lcom_facebook_common_references_CloseableReference_IarrayBLandroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
        else
          __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFileDescriptorAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;I[BLandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
      } finally {
        // Changes the Java method made to the array are copied back into the caller's byte[]. The
        // local reference is then deleted so it does not hold a slot in the JNI local reference
        // table. Both steps are skipped when suffix is null.
        if (suffix != null) {
          JNIEnv.CopyArray (native_suffix, suffix);
          JNIEnv.DeleteLocalRef (native_suffix);
        }
      }
    }

    /// <summary>
    /// Caches the delegate bound to Java's decodeFromEncodedImage.
    /// </summary>
    static Delegate cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
    /// <summary>
    /// Builds the callback delegate lazily. The method is public and overrides the base decoder's
    /// binding.
    /// </summary>
    static Delegate GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler ()
    {
      if (cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == null)
        cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_);
      return cb_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
    }

    /// <summary>
    /// Java calls this with an EncodedImage and a Bitmap.Config. Both are wrapped without taking
    /// ownership.
    /// </summary>
    static IntPtr n_DecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap.Config> (native_p1, JniHandleOwnership.DoNotTransfer);
      // The CloseableReference returned by the managed method is turned into a local JNI handle
      // for Java.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFromEncodedImage (p0, p1));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID of decodeFromEncodedImage on this class.
    /// </summary>
    static IntPtr id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_;
    /// <summary>
    /// Overrides the base binding so that calls through this wrapper reach this Java class's
    /// decodeFromEncodedImage. The result is a CloseableReference.
    /// </summary>
    [Register("decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler")]
    public override unsafe global::Com.Facebook.Common.References.CloseableReference DecodeFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1)
    {
      if (id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ == IntPtr.Zero)
        id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_ = JNIEnv.GetMethodID (class_ref, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;");

      // Two slots, in signature order: the EncodedImage, then the Bitmap.Config.
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);

      global::Com.Facebook.Common.References.CloseableReference __ret;
      // If the runtime type is this class, Java's own virtual dispatch is used. Otherwise the
      // nonvirtual path runs, so a subclass that calls base does not loop.
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_, __args), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
      return __ret;
    }

    /// <summary>
    /// Caches the delegate bound to Java's decodeJPEGByteArrayAsPurgeable.
    /// </summary>
    static Delegate cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;
#pragma warning disable 0169
    /// <summary>
    /// The native signature here is object, object, object, int, object. The int is the length
    /// argument.
    /// </summary>
    static Delegate GetDecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_Handler ()
    {
      if (cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ == null)
        cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_DecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_);
      return cb_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;
    }

    /// <summary>
    /// Java calls this with a reference, an int length and options. The length is passed through
    /// unchanged.
    /// </summary>
    static IntPtr n_DecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRef, int length, IntPtr native_options)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Facebook.Common.References.CloseableReference bytesRef = global::Java.Lang.Object.GetObject<Com.Facebook.Common.References.CloseableReference> (native_bytesRef, JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.BitmapFactory.Options options = global::Java.Lang.Object.GetObject<Android.Graphics.BitmapFactory.Options> (native_options, JniHandleOwnership.DoNotTransfer);
      // The returned Bitmap is handed back to Java as a local reference.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGByteArrayAsPurgeable (bytesRef, length, options));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID of decodeJPEGByteArrayAsPurgeable.
    /// </summary>
    static IntPtr id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_;
    /// <summary>
    /// Calls the Java decodeJPEGByteArrayAsPurgeable with the reference, the length and the
    /// options, and wraps the Bitmap it returns.
    /// </summary>
    [Register("decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_Handler")]
    protected virtual unsafe global::Android.Graphics.Bitmap DecodeJPEGByteArrayAsPurgeable (global::Com.Facebook.Common.References.CloseableReference bytesRef, int length, global::Android.Graphics.BitmapFactory.Options options)
    {
      if (id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ == IntPtr.Zero)
        id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_ = JNIEnv.GetMethodID (class_ref, "decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");

      // Three slots in signature order. The int length sits between the two object arguments.
      JValue* __args = stackalloc JValue [3];
      __args [0] = new JValue (bytesRef);
      __args [1] = new JValue (length);
      __args [2] = new JValue (options);

      global::Android.Graphics.Bitmap __ret;
      // A virtual call is used for the exact type, and a nonvirtual call through ThresholdClass
      // for managed subclasses.
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_decodeJPEGByteArrayAsPurgeable_Lcom_facebook_common_references_CloseableReference_ILandroid_graphics_BitmapFactory_Options_, __args), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGByteArrayAsPurgeable", "(Lcom/facebook/common/references/CloseableReference;ILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;"), __args), JniHandleOwnership.TransferLocalRef);
      return __ret;
    }

    /// <summary>
    /// Caches the delegate bound to Java's decodeJPEGFromEncodedImage.
    /// </summary>
    static Delegate cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
#pragma warning disable 0169
    /// <summary>
    /// Builds the delegate on first request. Its signature ends in an int, matching the trailing
    /// "I" in the Java descriptor.
    /// </summary>
    static Delegate GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler ()
    {
      if (cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == null)
        cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I);
      return cb_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
    }

    /// <summary>
    /// Java calls this with an EncodedImage, a Bitmap.Config and an int.
    /// </summary>
    static IntPtr n_DecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.Bitmap.Config p1 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap.Config> (native_p1, JniHandleOwnership.DoNotTransfer);
      // Calls the managed override and returns its CloseableReference to Java as a local handle.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeJPEGFromEncodedImage (p0, p1, p2));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID of decodeJPEGFromEncodedImage.
    /// </summary>
    static IntPtr id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I;
    /// <summary>
    /// Overrides the base binding and forwards the EncodedImage, Bitmap.Config and int to this Java
    /// class's decodeJPEGFromEncodedImage.
    /// </summary>
    [Register("decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;", "GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler")]
    public override unsafe global::Com.Facebook.Common.References.CloseableReference DecodeJPEGFromEncodedImage (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1, int p2)
    {
      if (id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I == IntPtr.Zero)
        id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I = JNIEnv.GetMethodID (class_ref, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;");

      // Three slots: the EncodedImage, then the Bitmap.Config, then the int p2.
      JValue* __args = stackalloc JValue [3];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);

      global::Com.Facebook.Common.References.CloseableReference __ret;
      // This uses the same dispatch rule as the other methods: virtual for the exact type,
      // nonvirtual on ThresholdClass otherwise.
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_decodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_I, __args), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
      return __ret;
    }

    /// <summary>
    /// Caches the delegate bound to Java's pinBitmap.
    /// </summary>
    static Delegate cb_pinBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
    /// <summary>
    /// Builds the delegate for the one-argument native signature on first use.
    /// </summary>
    static Delegate GetPinBitmap_Landroid_graphics_Bitmap_Handler ()
    {
      if (cb_pinBitmap_Landroid_graphics_Bitmap_ == null)
        cb_pinBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PinBitmap_Landroid_graphics_Bitmap_);
      return cb_pinBitmap_Landroid_graphics_Bitmap_;
    }

    /// <summary>
    /// Java calls this with a Bitmap. The Bitmap is wrapped without ownership, and the
    /// CloseableReference result is returned as a local handle.
    /// </summary>
    static IntPtr n_PinBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      GingerbreadPurgeableDecoder __this = global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Platform.GingerbreadPurgeableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PinBitmap (p0));
      return __ret;
    }
#pragma warning restore 0169

    /// <summary>
    /// Caches the method ID of pinBitmap on this class.
    /// </summary>
    static IntPtr id_pinBitmap_Landroid_graphics_Bitmap_;
    /// <summary>
    /// Overrides the base binding and passes a Bitmap to the Java pinBitmap, which returns a
    /// CloseableReference.
    /// </summary>
    [Register("pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;", "GetPinBitmap_Landroid_graphics_Bitmap_Handler")]
    public override unsafe global::Com.Facebook.Common.References.CloseableReference PinBitmap (global::Android.Graphics.Bitmap p0)
    {
      if (id_pinBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
        id_pinBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;");

      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);

      global::Com.Facebook.Common.References.CloseableReference __ret;
      // The exact type calls pinBitmap virtually. A managed subclass calls this Java class's
      // implementation nonvirtually through ThresholdClass.
      if (GetType () == ThresholdType)
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallObjectMethod  (Handle, id_pinBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
      else
        __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.CloseableReference> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pinBitmap", "(Landroid/graphics/Bitmap;)Lcom/facebook/common/references/CloseableReference;"), __args), JniHandleOwnership.TransferLocalRef);
      return __ret;
    }

  }
}
