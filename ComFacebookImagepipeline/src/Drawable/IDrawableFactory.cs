/*
 * Gives a Java drawable-factory interface a managed type with no bound methods and an invoker for
 * Java objects that implement it. The invoker checks the type on construction, holds a global
 * reference to the object's runtime class, and frees that reference in Dispose before the base
 * releases the object handle.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Drawable {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.drawable']/interface[@name='DrawableFactory']"
	[Register ("com/facebook/imagepipeline/drawable/DrawableFactory", "", "Com.Facebook.Imagepipeline.Drawable.IDrawableFactoryInvoker")]
	public interface IDrawableFactory : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/imagepipeline/drawable/DrawableFactory", DoNotGenerateAcw=true)]
	internal partial class IDrawableFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory {
		/// <summary>
		/// Resolved when the type is initialized; Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/imagepipeline/drawable/DrawableFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDrawableFactoryInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Reuses the existing managed wrapper for handle when there is one; transfer sets who owns
		/// the reference.
		/// </summary>
		public static global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Drawable.IDrawableFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The failure message reports the actual Java class name next to the expected
			// interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.drawable.DrawableFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first as the base-constructor argument, so the class-reference steps here
		/// only happen for a handle of the right type.
		/// </summary>
		public IDrawableFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
