/*
 * Wraps the registered Java class in a sealed managed type that has no callable members. The class
 * handle, member table and managed type all come from one static table built from the JNI class
 * name. The only constructor adopts a reference that Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace CN.Jmessage.Support.Okhttp3.Internal.Http2 {

	/// <summary>
	/// <para>Methods for working with the HTTP/2 frame format.</para>
	/// </summary>
	/// <java-name>
	/// okhttp3/internal/http2/Http2
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/internal/http2/Http2", DoNotGenerateAcw=true)]
	public sealed class Http2 : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.http2']/class[@name='Http2']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		internal Http2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This field is declared after the members that read it. Because it is the type's only
		/// static field, it is still initialized before any of those members first runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/internal/http2/Http2", typeof (Http2));
	}
}
