/*
 * Exposes two static methods of the Java class com/solnonor/videoplayer/util/CutoutUtil to C#.
 * Each wrapper packs its arguments into a stack-allocated JNI argument array. It then calls the
 * Java static method through the shared JniPeerMembers, using its "name.signature" id. The managed
 * argument is kept alive until the call returns. No public constructor is offered, and the
 * internal one only wraps a reference handed in by the runtime.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='CutoutUtil']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/util/CutoutUtil", DoNotGenerateAcw=true)]
	public sealed class CutoutUtil : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnonor/videoplayer/util/CutoutUtil", typeof (CutoutUtil));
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='CutoutUtil']/method[@name='adaptCutoutAboveAndroidP' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("adaptCutoutAboveAndroidP", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void AdaptCutoutAboveAndroidP (global::Android.Content.Context context, bool isAdapt)
		{
			// The id joins the Java method name with its JNI signature, here a Context and a
			// boolean returning void. It must match the Register attribute, or the method will not
			// be found.
			const string __id = "adaptCutoutAboveAndroidP.(Landroid/content/Context;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null context is sent to Java as a null reference, IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (isAdapt);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context peer reachable until the call ends, so its Java handle stays
				// valid during the call even if the caller has dropped the object.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='CutoutUtil']/method[@name='allowDisplayToCutout' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("allowDisplayToCutout", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool AllowDisplayToCutout (global::Android.App.Activity activity)
		{
			const string __id = "allowDisplayToCutout.(Landroid/app/Activity;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Returns the Java boolean result unchanged, with the same null handling and
				// KeepAlive as AdaptCutoutAboveAndroidP.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		internal CutoutUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
