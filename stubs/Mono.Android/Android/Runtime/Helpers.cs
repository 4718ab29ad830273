// Stand-in for Mono.Android's marshalling helpers: JNINativeWrapper, JavaList/JavaCollection/JavaDictionary/
// JavaSet/JavaArray, InputStreamAdapter/InputStreamInvoker and Extensions.JavaCast. A Java list that a Java class
// hands out (JavaObjects) comes back as a list of its items' peers; nothing else crosses: managed values go to Java
// as empty handles and empty handles come back as null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;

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
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JavaObjects.FromHandle (handle) is IEnumerable items))
				return null;
			var list = items.Cast<object> ().Select (item => (T) JavaObjects.GetObject (JavaObjects.ToHandle (item), typeof (T))).ToList ();
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JavaObjects.Release (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public static class JavaCollection
	{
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
