/*
 * Exposes a Java factory whose static get method builds a CountingMemoryCache from a parameters
 * supplier, a memory-trimmable registry and a platform bitmap factory, forwarding the call over
 * JNI. The class reference and the method IDs are looked up once and cached in static fields.
 */
using System;
using Android.Runtime;
using Com.Facebook.Common.Internal;
using Com.Facebook.Common.Memory;
using Com.Facebook.Imagepipeline.Bitmaps;

namespace Com.Facebook.Imagepipeline.Cache
{
	[Register ("com/facebook/imagepipeline/cache/EncodedCountingMemoryCacheFactory", DoNotGenerateAcw = true)]
	public class EncodedCountingMemoryCacheFactory : Java.Lang.Object
	{
		/// <summary>
		/// Global reference to the Java class, filled in on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Cached static method ID for get, keyed by its full JNI signature.
		/// </summary>
		static IntPtr id_get_Lcom_facebook_common_internal_Supplier_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/EncodedCountingMemoryCacheFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (EncodedCountingMemoryCacheFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected EncodedCountingMemoryCacheFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public EncodedCountingMemoryCacheFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java side already created the object, so no new instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java object created from its own type rather than this
			// base class.
			if (GetType () != typeof (EncodedCountingMemoryCacheFactory)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static with an empty connector, so Java cannot dispatch it to a managed override.
		/// </summary>
		[Register ("get", "(Lcom/facebook/common/internal/Supplier;Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/cache/CountingMemoryCache;", "")]
		public static unsafe CountingMemoryCache Get (ISupplier encodedMemoryCacheParamsSupplier, IMemoryTrimmableRegistry memoryTrimmableRegistry, PlatformBitmapFactory platformBitmapFactory)
		{
			// Looked up once with GetStaticMethodID and reused on later calls.
			if (id_get_Lcom_facebook_common_internal_Supplier_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ == IntPtr.Zero)
				id_get_Lcom_facebook_common_internal_Supplier_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Lcom/facebook/common/internal/Supplier;Lcom/facebook/common/memory/MemoryTrimmableRegistry;Lcom/facebook/imagepipeline/bitmaps/PlatformBitmapFactory;)Lcom/facebook/imagepipeline/cache/CountingMemoryCache;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (encodedMemoryCacheParamsSupplier);
			__args [1] = new JValue (memoryTrimmableRegistry);
			__args [2] = new JValue (platformBitmapFactory);
			// The returned local reference is wrapped with TransferLocalRef, so the wrapper owns
			// it.
			CountingMemoryCache __ret = Java.Lang.Object.GetObject<CountingMemoryCache> (JNIEnv.CallStaticObjectMethod (class_ref, id_get_Lcom_facebook_common_internal_Supplier_Lcom_facebook_common_memory_MemoryTrimmableRegistry_Lcom_facebook_imagepipeline_bitmaps_PlatformBitmapFactory_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
