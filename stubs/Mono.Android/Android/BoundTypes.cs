// Stand-in for the Android types of Mono.Android that the bindings name only as types (parameters, results,
// bases); none of them does anything here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetFileDescriptor", DoNotGenerateAcw = true)]
	public class AssetFileDescriptor : Java.Lang.Object, Java.IO.ICloseable
	{
	}

	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	[Register ("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
	public interface ISurfaceHolder : IJavaObject, IJavaPeerable
	{
		void SetKeepScreenOn (bool screenOn);
	}

	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public class Surface : Java.Lang.Object
	{
	}

	/// <summary>
	/// Only the JNI constructor is here, with no Context constructor and no Enable. No listener
	/// built on it gets orientation changes, and Android delivers them only after Enable.
	/// </summary>
	[Register ("android/view/OrientationEventListener", DoNotGenerateAcw = true)]
	public abstract class OrientationEventListener : Java.Lang.Object
	{
		protected OrientationEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnOrientationChanged (int orientation);
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract class Animation : Java.Lang.Object, Java.Lang.ICloneable
	{
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/util/SparseIntArray", DoNotGenerateAcw = true)]
	public class SparseIntArray : Java.Lang.Object, Java.Lang.ICloneable
	{
	}
}

namespace Android.App
{
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
	}

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object
	{
	}
}
