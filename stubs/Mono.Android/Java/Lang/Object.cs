// Stand-in for Java.Lang.Object and Java.Lang.Throwable, the managed peers of Java objects, with
// Android.Runtime.IJavaObject and Java.Interop.IJavaPeerable. A peer made in managed code gets its handle
// (JavaObjects) when it is first read; GetObject gives the peer of a handle. A Throwable's handle stays empty.
using System;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}
}

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero)
					Interlocked.CompareExchange (ref handle, JavaObjects.NewHandle (this), IntPtr.Zero);
				return handle;
			}
		}

		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		// java.lang.Object.equals: identity, as Java's own.
		public virtual bool Equals (Object obj) => ReferenceEquals (this, obj);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) JavaObjects.GetObject (handle, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		// A Java array, or the text of a string, is held by the peer itself.
		object array;

		public static Object FromArray<T> (T[] value) => value == null ? null : new Object { array = value };
		public T[] ToArray<T> () => (T[]) array;

		// A string converts to a java.lang.String peer; here the object keeps the text.
		public static implicit operator Object (string value) => value == null ? null : new Object { array = value };
		public override string ToString () => array as string ?? base.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable ()
		{
		}

		public Throwable (string message)
			: base (message)
		{
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
		}

		public Throwable (Throwable cause)
			: base (cause?.Message, cause)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
