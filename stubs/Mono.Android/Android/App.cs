// Stand-in for Android.App.Activity: a screen of the app as a plain C# object.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
