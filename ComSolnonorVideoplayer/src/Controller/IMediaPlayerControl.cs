using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']"
	[Register ("com/solnonor/videoplayer/controller/MediaPlayerControl", DoNotGenerateAcw=true)]
	public partial interface IMediaPlayerControl : IJavaObject, IJavaPeerable {

		int BufferedPercentage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getBufferedPercentage' and count(parameter)=0]"
			[Register ("getBufferedPercentage", "()I", "")] get;
		}

		long CurrentPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getCurrentPosition' and count(parameter)=0]"
			[Register ("getCurrentPosition", "()J", "")] get;
		}

		long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "")] get;
		}

		bool IsFullScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='isFullScreen' and count(parameter)=0]"
			[Register ("isFullScreen", "()Z", "")] get;
		}

		bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='isPlaying' and count(parameter)=0]"
			[Register ("isPlaying", "()Z", "")] get;
		}

		bool IsTinyScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='isTinyScreen' and count(parameter)=0]"
			[Register ("isTinyScreen", "()Z", "")] get;
		}

		bool Mute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='isMute' and count(parameter)=0]"
			[Register ("isMute", "()Z", "")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='setMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMute", "(Z)V", "")] set;
		}

		float Speed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getSpeed' and count(parameter)=0]"
			[Register ("getSpeed", "()F", "")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSpeed", "(F)V", "")] set;
		}

		long TcpSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getTcpSpeed' and count(parameter)=0]"
			[Register ("getTcpSpeed", "()J", "")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='doScreenShot' and count(parameter)=0]"
		[Register ("doScreenShot", "()Landroid/graphics/Bitmap;", "")]
		global::Android.Graphics.Bitmap DoScreenShot ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='getVideoSize' and count(parameter)=0]"
		[Register ("getVideoSize", "()[I", "")]
		int[] GetVideoSize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='replay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("replay", "(Z)V", "")]
		void Replay (bool resetPosition);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "")]
		void SeekTo (long pos);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='setMirrorRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMirrorRotation", "(Z)V", "")]
		void SetMirrorRotation (bool enable);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='setScreenScaleType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScreenScaleType", "(I)V", "")]
		void SetScreenScaleType (int screenScaleType);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='startFullScreen' and count(parameter)=0]"
		[Register ("startFullScreen", "()V", "")]
		void StartFullScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='startTinyScreen' and count(parameter)=0]"
		[Register ("startTinyScreen", "()V", "")]
		void StartTinyScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='stopFullScreen' and count(parameter)=0]"
		[Register ("stopFullScreen", "()V", "")]
		void StopFullScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='MediaPlayerControl']/method[@name='stopTinyScreen' and count(parameter)=0]"
		[Register ("stopTinyScreen", "()V", "")]
		void StopTinyScreen ();
	}
}
