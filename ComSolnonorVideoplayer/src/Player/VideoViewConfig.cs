using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoViewConfig']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoViewConfig", DoNotGenerateAcw=true)]
	public class VideoViewConfig : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/VideoViewConfig", typeof (VideoViewConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// The only constructor is protected and wraps a handle, so instances come from the runtime
		/// wrapping Java objects or from subclasses passing a handle through.
		/// </summary>
		protected VideoViewConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
