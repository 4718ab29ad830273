// Stand-in for Mono.Android's marshalling helpers: JNINativeWrapper, JavaList/JavaCollection/JavaDictionary/
// JavaSet/JavaArray, InputStreamAdapter/InputStreamInvoker and Extensions.JavaCast. With no JVM nothing crosses:
// managed values go to Java as empty handles and empty handles come back as null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList items) => IntPtr.Zero;
	}

	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public static class JavaCollection
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection items) => IntPtr.Zero;
	}

	public static class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}

	public static class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}

	public static class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => IntPtr.Zero;
	}

	public partial class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> value) => IntPtr.Zero;
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => IntPtr.Zero;
	}

	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public static class Extensions
	{
		// No Java object stands behind a peer, so a cast is the managed one.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			return instance as TResult ?? throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ()}' to type '{typeof (TResult)}'.");
		}
	}
}
