using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AudioFocusHelper']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/AudioFocusHelper", DoNotGenerateAcw=true)]
	public sealed class AudioFocusHelper : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/AudioFocusHelper", typeof (AudioFocusHelper));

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
		/// The only constructor is internal, so outside this assembly an instance is obtained only
		/// as a wrapper the runtime makes for an existing Java object.
		/// </summary>
		internal AudioFocusHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
