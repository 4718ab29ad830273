/*
 * Wraps a Java supplier of memory cache parameters that needs no constructor arguments. Get calls
 * the Java get method and wraps the MemoryCacheParams it returns. When Java invokes get on a
 * managed subclass, the call re-enters through n_Get and is sent to the managed override.
 * ISupplier.Get returns the same value typed as Java.Lang.Object. The class handle and method IDs
 * are resolved lazily and kept in static fields.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultEncodedMemoryCacheParamsSupplier']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/cache/DefaultEncodedMemoryCacheParamsSupplier", DoNotGenerateAcw=true)]
	public class DefaultEncodedMemoryCacheParamsSupplier : global::Java.Lang.Object, global::Com.Facebook.Common.Internal.ISupplier {


		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/imagepipeline/cache/DefaultEncodedMemoryCacheParamsSupplier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultEncodedMemoryCacheParamsSupplier); }
		}

		protected DefaultEncodedMemoryCacheParamsSupplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultEncodedMemoryCacheParamsSupplier']/constructor[@name='DefaultEncodedMemoryCacheParamsSupplier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultEncodedMemoryCacheParamsSupplier ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				// Subclasses are created from their own runtime type so the matching Java
				// counterpart is built; only the exact type uses the cached "()V" constructor ID.
				if (GetType () != typeof (DefaultEncodedMemoryCacheParamsSupplier)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			// The delegate wrapping n_Get is made on the first request and reused on every later
			// one.
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object for the Java reference without taking ownership of it,
			// then hands its Get result back as a local JNI reference.
			global::Com.Facebook.Imagepipeline.Cache.DefaultEncodedMemoryCacheParamsSupplier __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Cache.DefaultEncodedMemoryCacheParamsSupplier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/class[@name='DefaultEncodedMemoryCacheParamsSupplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;", "GetGetHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Cache.MemoryCacheParams Get ()
		{
			// The method ID for get is resolved once and reused on the virtual-call path; the
			// subclass path below looks it up on ThresholdClass at each call.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;");
			try {

				// Non-virtual dispatch for subclasses keeps a managed override that calls base.Get
				// from looping back into itself through the Java virtual call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Cache.MemoryCacheParams> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Facebook.Imagepipeline.Cache.MemoryCacheParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()Lcom/facebook/imagepipeline/cache/MemoryCacheParams;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		global::Java.Lang.Object global::Com.Facebook.Common.Internal.ISupplier.Get ()
		{
			return global::Android.Runtime.Extensions.JavaCast<global::Java.Lang.Object> (Get ());
		}

	}
}
