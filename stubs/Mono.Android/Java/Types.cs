// Stand-in for the java.io, java.util, java.net, java.nio, java.security and java.text types of Mono.Android
// that the bindings and the Android head name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/io/Flushable", "", "Java.IO.IFlushableInvoker")]
	public interface IFlushable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable, Java.Lang.IComparable
	{
		/// <summary>
		/// Keeps pathname exactly as given and checks nothing, while the real java.io.File throws
		/// NullPointerException on null and normalizes the path, for example dropping a trailing
		/// slash.
		/// </summary>
		public File (string pathname)
		{
			Path = pathname;
		}

		public string Path { get; }
		/// <summary>
		/// Resolves a relative path against the current directory of the .NET process, while the
		/// real File resolves it against the user.dir system property.
		/// </summary>
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		/// <summary>
		/// For "a/b/" GetFileName gives an empty string here, while the real File stores the path
		/// as "a/b" and so gives "b".
		/// </summary>
		public string Name => System.IO.Path.GetFileName (Path);
		public override string ToString () => Path;
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object, ICloseable, IFlushable
	{
		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void Write (int oneByte);
	}

	[Register ("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
	public class FilterOutputStream : OutputStream
	{
		protected FilterOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The wrapped Java stream is a peer with no JVM behind it: the byte goes nowhere.
		public override void Write (int oneByte) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Collection", "", "Java.Util.ICollectionInvoker")]
	public interface ICollection : Java.Lang.IIterable
	{
	}

	[Register ("java/util/List", "", "Java.Util.IListInvoker")]
	public interface IList : ICollection
	{
	}

	[Register ("java/util/RandomAccess", "", "Java.Util.IRandomAccessInvoker")]
	public interface IRandomAccess : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject, IJavaPeerable
	{
		int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs);
	}

	[Register ("java/util/AbstractCollection", DoNotGenerateAcw = true)]
	public abstract class AbstractCollection : Java.Lang.Object, ICollection
	{
		protected AbstractCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Size ();
	}

	[Register ("java/util/AbstractList", DoNotGenerateAcw = true)]
	public abstract class AbstractList : AbstractCollection, IList
	{
		protected AbstractList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Java.Lang.Object Get (int location);
	}

	[Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
	public class LinkedHashMap : Java.Lang.Object
	{
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IComparable
	{
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IComparable
	{
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable
	{
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable
	{
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IExecutor
	{
	}

	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Lang.Object, Java.IO.ISerializable
	{
	}

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public abstract class TimeUnit : Java.Lang.Enum
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object, Java.IO.ISerializable
	{
	}
}

namespace Java.Net
{
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed class URI : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
	}

	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object, Java.IO.ISerializable
	{
	}

	[Register ("java/net/InetSocketAddress", DoNotGenerateAcw = true)]
	public class InetSocketAddress : Java.Lang.Object, Java.IO.ISerializable
	{
	}

	[Register ("java/net/Proxy", DoNotGenerateAcw = true)]
	public class Proxy : Java.Lang.Object
	{
	}

	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public class Socket : Java.Lang.Object, Java.IO.ICloseable
	{
	}
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object, Java.Lang.IComparable
	{
	}
}

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Java.Lang.Object
	{
	}
}

namespace Java.Text
{
	[Register ("java/text/FieldPosition", DoNotGenerateAcw = true)]
	public class FieldPosition : Java.Lang.Object
	{
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocket", DoNotGenerateAcw = true)]
	public abstract class SSLSocket : Java.Net.Socket
	{
	}
}
