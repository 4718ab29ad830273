// Stand-in for Android.Runtime.JValue and JniHandleOwnership: a JNI argument slot and who owns a handle.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { j = value ? 1 : 0; }
		public JValue (short value) : this () { j = value; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		/// <summary>
		/// Stores the float widened to double; the real JValue keeps its 32-bit bits.
		/// </summary>
		public JValue (float value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}
}
