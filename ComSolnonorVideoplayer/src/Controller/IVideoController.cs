using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']"
	[Register ("com/solnonor/videoplayer/controller/IVideoController", "", "Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker")]
	public partial interface IVideoController : IJavaObject, IJavaPeerable {

		int CutoutHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='getCutoutHeight' and count(parameter)=0]"
			[Register ("getCutoutHeight", "()I", "GetGetCutoutHeightHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")] get;
		}

		bool HasCutout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='hasCutout' and count(parameter)=0]"
			[Register ("hasCutout", "()Z", "GetHasCutoutHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")] get;
		}

		bool IsShowing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='isShowing' and count(parameter)=0]"
			[Register ("isShowing", "()Z", "GetIsShowingHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")] get;
		}

		bool Locked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='isLocked' and count(parameter)=0]"
			[Register ("isLocked", "()Z", "GetIsLockedHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='setLocked' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLocked", "(Z)V", "GetSetLocked_ZHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void Hide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void Show ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='startFadeOut' and count(parameter)=0]"
		[Register ("startFadeOut", "()V", "GetStartFadeOutHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void StartFadeOut ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='startProgress' and count(parameter)=0]"
		[Register ("startProgress", "()V", "GetStartProgressHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void StartProgress ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='stopFadeOut' and count(parameter)=0]"
		[Register ("stopFadeOut", "()V", "GetStopFadeOutHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void StopFadeOut ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IVideoController']/method[@name='stopProgress' and count(parameter)=0]"
		[Register ("stopProgress", "()V", "GetStopProgressHandler:Com.Solnonor.Videoplayer.Controller.IVideoControllerInvoker, ijkPlayer.Droid.DK.Java")]
		void StopProgress ();

	}
}
