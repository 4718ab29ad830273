// Stand-in for the ijkplayer binding's TV.Danmaku.Ijk.Media.Player.IjkMediaPlayer: the Java player that 004's
// IjkPlayer holds and hands out; with no JVM no player stands behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace TV.Danmaku.Ijk.Media.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='tv.danmaku.ijk.media.player']/class[@name='IjkMediaPlayer']"
	[global::Android.Runtime.Register ("tv/danmaku/ijk/media/player/IjkMediaPlayer", DoNotGenerateAcw=true)]
	public sealed class IjkMediaPlayer : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("tv/danmaku/ijk/media/player/IjkMediaPlayer", typeof (IjkMediaPlayer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
