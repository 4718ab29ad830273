// Stand-in for fbcore's com.facebook.common.webp (Java): the WebP decoding hooks the bindings name.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='BitmapCreator']"
	[Register ("com/facebook/common/webp/BitmapCreator", "", "Com.Facebook.Common.Webp.IBitmapCreatorInvoker")]
	public interface IBitmapCreator : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/common/webp/BitmapCreator", DoNotGenerateAcw=true)]
	internal partial class IBitmapCreatorInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IBitmapCreator {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/webp/BitmapCreator");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBitmapCreatorInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Common.Webp.IBitmapCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IBitmapCreator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.BitmapCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker")]
	public interface IWebpBitmapFactory : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/common/webp/WebpBitmapFactory", DoNotGenerateAcw=true)]
	internal partial class IWebpBitmapFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IWebpBitmapFactory {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/webp/WebpBitmapFactory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebpBitmapFactoryInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Common.Webp.IWebpBitmapFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.WebpBitmapFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpBitmapFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory.WebpErrorLogger']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker")]
	public interface IWebpBitmapFactoryWebpErrorLogger : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", DoNotGenerateAcw=true)]
	internal partial class IWebpBitmapFactoryWebpErrorLoggerInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebpBitmapFactoryWebpErrorLoggerInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.WebpBitmapFactory.WebpErrorLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpBitmapFactoryWebpErrorLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
