/*
 * Binds the Java SerializableCookie class, which holds an Apache HTTP cookie and implements Java
 * serialization. The public constructor creates the Java object from an ICookie. The Cookie
 * property reads it back by calling Java getCookie. Calls also run from Java to .NET:
 * GetGetCookieHandler, named in the getter's Register attribute, gives the runtime the n_GetCookie
 * callback, so Java calls to getCookie on a managed subclass reach its Cookie override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Loopj.Android.Jpush.Http;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[global::Android.Runtime.RegisterAttribute ("com/loopj/android/jpush/http/SerializableCookie", DoNotGenerateAcw=true)]
	public partial class SerializableCookie : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-class cache of the JNI class reference and method IDs, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/SerializableCookie", typeof (SerializableCookie));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hides the inherited member so this type reports the JNI class of SerializableCookie
		/// itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object, with transfer stating who
		/// owns javaReference.
		/// </summary>
		protected SerializableCookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/apache/http/cookie/Cookie;)V", "")]
		public unsafe SerializableCookie (global::Org.Apache.Http.Cookies.ICookie p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already backs this instance, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cookie reaches the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed so a managed subclass gets an object of its own Java class.
			// SetHandle adopts the new local reference before FinishCreateInstance completes
			// construction with the same signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/cookie/Cookie;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/cookie/Cookie;)V", this, __args);
		}

		/// <summary>
		/// Created once on first request and then reused by every later registration.
		/// </summary>
		static Delegate cb_getCookie;
#pragma warning disable 0169
		static Delegate GetGetCookieHandler ()
		{
			if (cb_getCookie == null)
				cb_getCookie = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCookie);
			return cb_getCookie;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper without taking its reference and
		/// reads Cookie, which may be overridden. It then returns a fresh local reference for Java
		/// to use.
		/// </summary>
		static IntPtr n_GetCookie (IntPtr jnienv, IntPtr native__this)
		{
			SerializableCookie __this = global::Java.Lang.Object.GetObject<SerializableCookie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cookie);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Apache.Http.Cookies.ICookie Cookie {
			[global::Android.Runtime.RegisterAttribute ("getCookie", "()Lorg/apache/http/cookie/Cookie;", "GetGetCookieHandler")]
			get {
				const string __id = "getCookie.()Lorg/apache/http/cookie/Cookie;";
				// The argument list is null because getCookie takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned wrapper takes over the local reference produced by the call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Cookies.ICookie> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
