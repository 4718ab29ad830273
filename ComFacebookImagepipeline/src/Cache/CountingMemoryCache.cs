/*
 * Exposes a Java cache class and its nested trim-strategy interface to managed code as wrappers
 * around existing Java objects, with no cache operations bound. The outer class finds its Java
 * class once through class_ref. The nested invoker wraps any Java object that implements the
 * interface: it checks the type first, then holds a global reference to the object's runtime class
 * until it is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='CountingMemoryCache']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/CountingMemoryCache", DoNotGenerateAcw=true)]
	public class CountingMemoryCache : global::Java.Lang.Object {
		/// <summary>
		/// JNIEnv.FindClass fills this slot on the first read of class_ref, and later reads return
		/// the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/CountingMemoryCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object compares ThresholdClass and ThresholdType to tell a plain
		/// wrapper from a managed subclass when it dispatches calls into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CountingMemoryCache); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected CountingMemoryCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CountingMemoryCache.CacheTrimStrategy']"
		[Register ("com/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy", "", "Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategyInvoker")]
		public interface ICacheTrimStrategy : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy", DoNotGenerateAcw=true)]
		internal partial class ICacheTrimStrategyInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy {
			/// <summary>
			/// Resolved once when the type is initialized and used only by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/cache/CountingMemoryCache$CacheTrimStrategy");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICacheTrimStrategyInvoker); }
			}

			/// <summary>
			/// This instance field hides the outer class's static class_ref, so inside this invoker
			/// ThresholdClass yields the wrapped object's own runtime class.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache.ICacheTrimStrategy> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs as the base-constructor argument, so a mismatched handle throws
				// InvalidCastException before any wrapper state exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.cache.CountingMemoryCache.CacheTrimStrategy"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion stops a repeated Dispose from deleting the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICacheTrimStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// JNI call; promoting it to a global one lets it live as long as the wrapper, and
				// the local reference is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
