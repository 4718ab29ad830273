using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']"
	[Register ("com/solnonor/videoplayer/controller/IControlComponent", "", "Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker")]
	public partial interface IControlComponent : IJavaObject, IJavaPeerable {

		global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.ControlWrapper']]"
		[Register ("attach", "(Lcom/solnonor/videoplayer/controller/ControlWrapper;)V", "GetAttach_Lcom_solnonor_videoplayer_controller_ControlWrapper_Handler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void Attach (global::Com.Solnonor.Videoplayer.Controller.ControlWrapper p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onLockStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onLockStateChanged", "(Z)V", "GetOnLockStateChanged_ZHandler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnLockStateChanged (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onPlayStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayStateChanged", "(I)V", "GetOnPlayStateChanged_IHandler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnPlayStateChanged (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onPlayerStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayerStateChanged", "(I)V", "GetOnPlayerStateChanged_IHandler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnPlayerStateChanged (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onVisibilityChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.view.animation.Animation']]"
		[Register ("onVisibilityChanged", "(ZLandroid/view/animation/Animation;)V", "GetOnVisibilityChanged_ZLandroid_view_animation_Animation_Handler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void OnVisibilityChanged (bool p0, global::Android.Views.Animations.Animation p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='setProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setProgress", "(II)V", "GetSetProgress_IIHandler:Com.Solnonor.Videoplayer.Controller.IControlComponentInvoker, ijkPlayer.Droid.DK.Java")]
		void SetProgress (int p0, int p1);

	}
}
