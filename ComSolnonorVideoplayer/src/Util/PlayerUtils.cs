using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='PlayerUtils']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/util/PlayerUtils", DoNotGenerateAcw=true)]
	public sealed class PlayerUtils : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solnonor/videoplayer/util/PlayerUtils", typeof (PlayerUtils));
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.util']/class[@name='PlayerUtils']/method[@name='scanForActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("scanForActivity", "(Landroid/content/Context;)Landroid/app/Activity;", "")]
		public static unsafe global::Android.App.Activity ScanForActivity (global::Android.Content.Context context)
		{
			const string __id = "scanForActivity.(Landroid/content/Context;)Landroid/app/Activity;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed as a zero handle. A context that is not a
				// Java.Lang.Object throws InvalidCastException on this cast.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released exactly once. A null Java result gives a null Activity.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context alive until the static call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		internal PlayerUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
