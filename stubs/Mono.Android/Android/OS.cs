// Stand-in for Android.OS.Looper and Message.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		internal Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		internal Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
