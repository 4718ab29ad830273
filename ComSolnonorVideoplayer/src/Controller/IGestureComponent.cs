using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']"
	[Register ("com/solnonor/videoplayer/controller/IGestureComponent", "", "Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker")]
	public partial interface IGestureComponent : global::Com.Solnonor.Videoplayer.Controller.IControlComponent {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']/method[@name='onBrightnessChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onBrightnessChange", "(I)V", "GetOnBrightnessChange_IHandler:Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnBrightnessChange (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']/method[@name='onPositionChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onPositionChange", "(III)V", "GetOnPositionChange_IIIHandler:Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnPositionChange (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']/method[@name='onStartSlide' and count(parameter)=0]"
		[Register ("onStartSlide", "()V", "GetOnStartSlideHandler:Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnStartSlide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']/method[@name='onStopSlide' and count(parameter)=0]"
		[Register ("onStopSlide", "()V", "GetOnStopSlideHandler:Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnStopSlide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IGestureComponent']/method[@name='onVolumeChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onVolumeChange", "(I)V", "GetOnVolumeChange_IHandler:Com.Solnonor.Videoplayer.Controller.IGestureComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnVolumeChange (int p0);

	}
}
