/*
 * Exposes a Java Android view class, a FrameLayout subclass that holds video-control state, to C#
 * as an abstract peer type, and carries calls in both directions across JNI. Calls made from C# on
 * its public and protected members are forwarded to the Java method or field. Each target is found
 * by a "name.signature" key in the shared _members table. Calls made from Java on an instance
 * whose managed subclass overrides a member come back in through static n_ callbacks. The
 * delegates for those callbacks are built lazily by the Get…Handler methods named in each Register
 * attribute. The constructors create the Java object for the runtime subclass unless a handle is
 * already attached, and every subclass must supply LayoutId.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Solnonor.Videoplayer.Controller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']"
	[Register ("com/solnonor/videoplayer/controller/BaseVideoController", DoNotGenerateAcw=true)]
	public abstract class BaseVideoController : global::Android.Widget.FrameLayout, global::Com.Solnonor.Videoplayer.Controller.IVideoController, global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener {
		/// <summary>
		/// Cached JNI callback delegate for getCutoutHeight; it stays null until the runtime first
		/// asks GetGetCutoutHeightHandler for it, and the same delegate is then reused for every
		/// later Java call.
		/// </summary>
		static Delegate? cb_getCutoutHeight;
#pragma warning disable 0169
		/// <summary>
		/// No C# code here calls this; the runtime finds it by the name written as the third
		/// Register argument on CutoutHeight when a managed subclass overrides that property, so
		/// Java's getCutoutHeight can be routed back into C#.
		/// </summary>
		static Delegate GetGetCutoutHeightHandler ()
		{
			// First request only: wraps n_GetCutoutHeight so it can be registered as a native
			// method; the Func shape (env pointer, object pointer) returning int mirrors the JNI
			// descriptor ()I.
			if (cb_getCutoutHeight == null)
				cb_getCutoutHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCutoutHeight);
			return cb_getCutoutHeight;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// the Java object the method was invoked on.
		/// </summary>
		static int n_GetCutoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver; DoNotTransfer because the reference
			// belongs to the JNI call frame and must not be released here. The trailing ! only
			// silences the nullable warning and adds no check.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override supplies the answer; if that
			// override calls base, the base getter forwards to the Java implementation.
			return __this.CutoutHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for hasCutout, descriptor ()Z; JNI booleans reach the managed side as
		/// bool in the Func shape below.
		/// </summary>
		static Delegate? cb_hasCutout;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on HasCutout; looked up by the runtime, not
		/// called from C#.
		/// </summary>
		static Delegate GetHasCutoutHandler ()
		{
			if (cb_hasCutout == null)
				cb_hasCutout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCutout);
			return cb_hasCutout;
		}

		/// <summary>
		/// Runs when Java calls hasCutout on an instance whose managed class overrides HasCutout.
		/// </summary>
		static bool n_HasCutout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool from the property becomes Java's jboolean result unchanged.
			return __this.HasCutout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isShowing; filled on first request and kept for the life of the
		/// process.
		/// </summary>
		static Delegate? cb_isShowing;
#pragma warning disable 0169
		static Delegate GetIsShowingHandler ()
		{
			if (cb_isShowing == null)
				cb_isShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowing);
			return cb_isShowing;
		}

		static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
		{
			// Receiver lookup with DoNotTransfer, as in every n_ callback in this class.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever IsShowing returns, including an override's value, goes back to the Java
			// caller of isShowing.
			return __this.IsShowing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getLayoutId; because LayoutId is abstract here, every concrete
		/// subclass overrides it, and Java calls to getLayoutId on such an instance arrive through
		/// n_GetLayoutId.
		/// </summary>
		static Delegate? cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Returns the subclass's layout id to Java as the int result of getLayoutId.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LayoutId has no base body, so this value always comes from the subclass's override.
			return __this.LayoutId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getter half of Locked, mapped to Java isLocked.
		/// </summary>
		static Delegate? cb_isLocked;
#pragma warning disable 0169
		static Delegate GetIsLockedHandler ()
		{
			if (cb_isLocked == null)
				cb_isLocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocked);
			return cb_isLocked;
		}

		static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Getter only; setLocked comes in through the separate n_SetLocked_Z callback below,
			// although both belong to the one managed property.
			return __this.Locked;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setLocked; its cache field cb_setLocked_Z is declared a few lines further
		/// down, which C# allows for static fields.
		/// </summary>
		static Delegate GetSetLocked_ZHandler ()
		{
			if (cb_setLocked_Z == null)
				cb_setLocked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocked_Z);
			return cb_setLocked_Z;
		}

		/// <summary>
		/// Descriptor (Z)V: one boolean after the two standard JNI pointers, and nothing is
		/// returned.
		/// </summary>
		static void n_SetLocked_Z (IntPtr jnienv, IntPtr native__this, bool locked)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property runs the managed setter, so an override of Locked's setter
			// receives the value Java passed to setLocked.
			__this.Locked = locked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setLocked delegate used by GetSetLocked_ZHandler above.
		/// </summary>
		static Delegate? cb_setLocked_Z;

		/// <summary>
		/// Cached delegate for the two-argument addControlComponent, descriptor
		/// (IControlComponent;Z)V.
		/// </summary>
		static Delegate? cb_addControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z;
#pragma warning disable 0169
		static Delegate GetAddControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_ZHandler ()
		{
			if (cb_addControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z == null)
				cb_addControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z);
			return cb_addControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z;
		}

		/// <summary>
		/// One object reference and one boolean follow the two JNI pointers, in descriptor order.
		/// </summary>
		static void n_AddControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_component, bool isPrivate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the component as the managed interface type; this GetObject overload takes no
			// env pointer and also leaves the reference owned by the caller.
			var component = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (native_component, JniHandleOwnership.DoNotTransfer)!;
			// Resolves to the two-argument overload because of the bool; the params-array overload
			// has no second parameter.
			__this.AddControlComponent (component, isPrivate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the array overload of addControlComponent, descriptor
		/// ([IControlComponent;)V.
		/// </summary>
		static Delegate? cb_addControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_;
#pragma warning disable 0169
		static Delegate GetAddControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_Handler ()
		{
			if (cb_addControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_ == null)
				cb_addControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_);
			return cb_addControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_;
		}

		/// <summary>
		/// native_component here is a JNI reference to a Java array, not to a single component.
		/// </summary>
		static void n_AddControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_component)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed array from the Java array's elements; the result is typed nullable,
			// and the copy-back below runs only when an array was produced.
			var component = (global::Com.Solnonor.Videoplayer.Controller.IControlComponent[]?) JNIEnv.GetArray (native_component, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Solnonor.Videoplayer.Controller.IControlComponent));
			__this.AddControlComponent (component);
			// After the managed call, copies every slot back into the Java array so slot
			// replacements made by an override reach the Java caller; for a 3-element array all
			// three slots are written back, changed or not.
			if (component != null)
				JNIEnv.CopyArray (component, native_component);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for hide, descriptor ()V.
		/// </summary>
		static Delegate? cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Java's hide() lands here when dispatched to a managed subclass; there is no result to
		/// marshal.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for initView; the managed InitView is protected but the callback, being
		/// in the same class, can still reach it.
		/// </summary>
		static Delegate? cb_initView;
#pragma warning disable 0169
		static Delegate GetInitViewHandler ()
		{
			if (cb_initView == null)
				cb_initView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitView);
			return cb_initView;
		}

		/// <summary>
		/// Routes Java's initView to the protected virtual InitView, and from there to any
		/// override.
		/// </summary>
		static void n_InitView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onBackPressed, descriptor ()Z.
		/// </summary>
		static Delegate? cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool an override returns becomes Java's return value; an override that returns
			// base.OnBackPressed() passes along the Java implementation's answer.
			return __this.OnBackPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onLockStateChanged, one boolean argument.
		/// </summary>
		static Delegate? cb_onLockStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnLockStateChanged_ZHandler ()
		{
			if (cb_onLockStateChanged_Z == null)
				cb_onLockStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLockStateChanged_Z);
			return cb_onLockStateChanged_Z;
		}

		static void n_OnLockStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool isLocked)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// isLocked is passed through as received; this layer does not compare it with the
			// Locked property or the mIsLocked field.
			__this.OnLockStateChanged (isLocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onOrientationChanged with a single int argument.
		/// </summary>
		static Delegate? cb_onOrientationChanged_I;
#pragma warning disable 0169
		static Delegate GetOnOrientationChanged_IHandler ()
		{
			if (cb_onOrientationChanged_I == null)
				cb_onOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnOrientationChanged_I);
			return cb_onOrientationChanged_I;
		}

		/// <summary>
		/// The int orientation is passed through unchanged; no range check happens at this layer.
		/// </summary>
		static void n_OnOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationChanged (orientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onOrientationLandscape, whose argument is an Activity.
		/// </summary>
		static Delegate? cb_onOrientationLandscape_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnOrientationLandscape_Landroid_app_Activity_Handler ()
		{
			if (cb_onOrientationLandscape_Landroid_app_Activity_ == null)
				cb_onOrientationLandscape_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationLandscape_Landroid_app_Activity_);
			return cb_onOrientationLandscape_Landroid_app_Activity_;
		}

		static void n_OnOrientationLandscape_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Activity reference as a managed Activity peer without taking ownership of
			// the reference.
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationLandscape (activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onOrientationPortrait; same shape as the landscape callback.
		/// </summary>
		static Delegate? cb_onOrientationPortrait_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnOrientationPortrait_Landroid_app_Activity_Handler ()
		{
			if (cb_onOrientationPortrait_Landroid_app_Activity_ == null)
				cb_onOrientationPortrait_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationPortrait_Landroid_app_Activity_);
			return cb_onOrientationPortrait_Landroid_app_Activity_;
		}

		static void n_OnOrientationPortrait_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Activity wrapped the same way as in the landscape callback.
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationPortrait (activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onOrientationReverseLandscape; the three orientation callbacks
		/// differ only in the Java method they are registered for.
		/// </summary>
		static Delegate? cb_onOrientationReverseLandscape_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnOrientationReverseLandscape_Landroid_app_Activity_Handler ()
		{
			if (cb_onOrientationReverseLandscape_Landroid_app_Activity_ == null)
				cb_onOrientationReverseLandscape_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationReverseLandscape_Landroid_app_Activity_);
			return cb_onOrientationReverseLandscape_Landroid_app_Activity_;
		}

		static void n_OnOrientationReverseLandscape_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Activity wrapped the same way as in the other two orientation callbacks.
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOrientationReverseLandscape (activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onPlayStateChanged(int).
		/// </summary>
		static Delegate? cb_onPlayStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPlayStateChanged_IHandler ()
		{
			if (cb_onPlayStateChanged_I == null)
				cb_onPlayStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayStateChanged_I);
			return cb_onPlayStateChanged_I;
		}

		static void n_OnPlayStateChanged_I (IntPtr jnienv, IntPtr native__this, int playState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The playState int goes straight to the protected virtual method.
			__this.OnPlayStateChanged (playState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onPlayerStateChanged(int); it has the same delegate shape as
		/// onPlayStateChanged, so wiring one handler to the other would compile and quietly
		/// misroute calls.
		/// </summary>
		static Delegate? cb_onPlayerStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPlayerStateChanged_IHandler ()
		{
			if (cb_onPlayerStateChanged_I == null)
				cb_onPlayerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayerStateChanged_I);
			return cb_onPlayerStateChanged_I;
		}

		static void n_OnPlayerStateChanged_I (IntPtr jnienv, IntPtr native__this, int playerState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards playerState, which is a different callback from playState above.
			__this.OnPlayerStateChanged (playerState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onVisibilityChanged, descriptor
		/// (ZLandroid/view/animation/Animation;)V.
		/// </summary>
		static Delegate? cb_onVisibilityChanged_ZLandroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChanged_ZLandroid_view_animation_Animation_Handler ()
		{
			if (cb_onVisibilityChanged_ZLandroid_view_animation_Animation_ == null)
				cb_onVisibilityChanged_ZLandroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnVisibilityChanged_ZLandroid_view_animation_Animation_);
			return cb_onVisibilityChanged_ZLandroid_view_animation_Animation_;
		}

		/// <summary>
		/// Arguments arrive in descriptor order: the boolean first, then the Animation reference.
		/// </summary>
		static void n_OnVisibilityChanged_ZLandroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, bool isVisible, IntPtr native_anim)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Animation reference is wrapped without taking ownership; the ! only silences the
			// nullable warning.
			var anim = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_anim, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVisibilityChanged (isVisible, anim);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeAllControlComponent.
		/// </summary>
		static Delegate? cb_removeAllControlComponent;
#pragma warning disable 0169
		static Delegate GetRemoveAllControlComponentHandler ()
		{
			if (cb_removeAllControlComponent == null)
				cb_removeAllControlComponent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllControlComponent);
			return cb_removeAllControlComponent;
		}

		/// <summary>
		/// No arguments; the override decides what is removed.
		/// </summary>
		static void n_RemoveAllControlComponent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllControlComponent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeAllPrivateComponents, a separate Java method from
		/// removeAllControlComponent.
		/// </summary>
		static Delegate? cb_removeAllPrivateComponents;
#pragma warning disable 0169
		static Delegate GetRemoveAllPrivateComponentsHandler ()
		{
			if (cb_removeAllPrivateComponents == null)
				cb_removeAllPrivateComponents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllPrivateComponents);
			return cb_removeAllPrivateComponents;
		}

		/// <summary>
		/// Plain void forwarding to the managed method.
		/// </summary>
		static void n_RemoveAllPrivateComponents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllPrivateComponents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeControlComponent with one component argument.
		/// </summary>
		static Delegate? cb_removeControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_;
#pragma warning disable 0169
		static Delegate GetRemoveControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Handler ()
		{
			if (cb_removeControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_ == null)
				cb_removeControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_);
			return cb_removeControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_;
		}

		static void n_RemoveControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_component)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Component wrapped as the managed interface, with ownership left with the caller.
			var component = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (native_component, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveControlComponent (component);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAdaptCutout(boolean).
		/// </summary>
		static Delegate? cb_setAdaptCutout_Z;
#pragma warning disable 0169
		static Delegate GetSetAdaptCutout_ZHandler ()
		{
			if (cb_setAdaptCutout_Z == null)
				cb_setAdaptCutout_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdaptCutout_Z);
			return cb_setAdaptCutout_Z;
		}

		static void n_SetAdaptCutout_Z (IntPtr jnienv, IntPtr native__this, bool adaptCutout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAdaptCutout (adaptCutout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setDismissTimeout(int).
		/// </summary>
		static Delegate? cb_setDismissTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetDismissTimeout_IHandler ()
		{
			if (cb_setDismissTimeout_I == null)
				cb_setDismissTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDismissTimeout_I);
			return cb_setDismissTimeout_I;
		}

		/// <summary>
		/// The timeout int is forwarded as is; this layer does no validation and no unit
		/// conversion.
		/// </summary>
		static void n_SetDismissTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDismissTimeout (timeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEnableOrientation(boolean).
		/// </summary>
		static Delegate? cb_setEnableOrientation_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableOrientation_ZHandler ()
		{
			if (cb_setEnableOrientation_Z == null)
				cb_setEnableOrientation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableOrientation_Z);
			return cb_setEnableOrientation_Z;
		}

		static void n_SetEnableOrientation_Z (IntPtr jnienv, IntPtr native__this, bool enableOrientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEnableOrientation (enableOrientation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMediaPlayer; the key keeps the Java type name MediaPlayerControl
		/// even though the managed parameter type is IMediaPlayerControl.
		/// </summary>
		static Delegate? cb_setMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_;
#pragma warning disable 0169
		static Delegate GetSetMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_Handler ()
		{
			if (cb_setMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_ == null)
				cb_setMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_);
			return cb_setMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_;
		}

		static void n_SetMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPlayer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java MediaPlayerControl object as the managed IMediaPlayerControl
			// interface.
			var mediaPlayer = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IMediaPlayerControl> (native_mediaPlayer, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMediaPlayer (mediaPlayer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setPlayState(int).
		/// </summary>
		static Delegate? cb_setPlayState_I;
#pragma warning disable 0169
		static Delegate GetSetPlayState_IHandler ()
		{
			if (cb_setPlayState_I == null)
				cb_setPlayState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayState_I);
			return cb_setPlayState_I;
		}

		static void n_SetPlayState_I (IntPtr jnienv, IntPtr native__this, int playState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPlayState (playState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setPlayerState(int), kept distinct from setPlayState.
		/// </summary>
		static Delegate? cb_setPlayerState_I;
#pragma warning disable 0169
		static Delegate GetSetPlayerState_IHandler ()
		{
			if (cb_setPlayerState_I == null)
				cb_setPlayerState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayerState_I);
			return cb_setPlayerState_I;
		}

		static void n_SetPlayerState_I (IntPtr jnienv, IntPtr native__this, int playerState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPlayerState (playerState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setProgress, descriptor (II)V.
		/// </summary>
		static Delegate? cb_setProgress_II;
#pragma warning disable 0169
		static Delegate GetSetProgress_IIHandler ()
		{
			if (cb_setProgress_II == null)
				cb_setProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetProgress_II);
			return cb_setProgress_II;
		}

		/// <summary>
		/// The two ints come in descriptor order, duration then position; both are plain ints, so
		/// the type system would not catch a swap.
		/// </summary>
		static void n_SetProgress_II (IntPtr jnienv, IntPtr native__this, int duration, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetProgress (duration, position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for show, descriptor ()V.
		/// </summary>
		static Delegate? cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for showNetWarning, which returns a boolean to Java.
		/// </summary>
		static Delegate? cb_showNetWarning;
#pragma warning disable 0169
		static Delegate GetShowNetWarningHandler ()
		{
			if (cb_showNetWarning == null)
				cb_showNetWarning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowNetWarning);
			return cb_showNetWarning;
		}

		static bool n_ShowNetWarning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool goes back to Java as the result of showNetWarning.
			return __this.ShowNetWarning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startFadeOut.
		/// </summary>
		static Delegate? cb_startFadeOut;
#pragma warning disable 0169
		static Delegate GetStartFadeOutHandler ()
		{
			if (cb_startFadeOut == null)
				cb_startFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFadeOut);
			return cb_startFadeOut;
		}

		static void n_StartFadeOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartFadeOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startFullScreen, descriptor ()Z.
		/// </summary>
		static Delegate? cb_startFullScreen;
#pragma warning disable 0169
		static Delegate GetStartFullScreenHandler ()
		{
			if (cb_startFullScreen == null)
				cb_startFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartFullScreen);
			return cb_startFullScreen;
		}

		static bool n_StartFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the bool from the protected StartFullScreen to the Java caller.
			return __this.StartFullScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startProgress.
		/// </summary>
		static Delegate? cb_startProgress;
#pragma warning disable 0169
		static Delegate GetStartProgressHandler ()
		{
			if (cb_startProgress == null)
				cb_startProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProgress);
			return cb_startProgress;
		}

		static void n_StartProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartProgress ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for stopFadeOut.
		/// </summary>
		static Delegate? cb_stopFadeOut;
#pragma warning disable 0169
		static Delegate GetStopFadeOutHandler ()
		{
			if (cb_stopFadeOut == null)
				cb_stopFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFadeOut);
			return cb_stopFadeOut;
		}

		static void n_StopFadeOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopFadeOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for stopFullScreen, descriptor ()Z, the counterpart of startFullScreen.
		/// </summary>
		static Delegate? cb_stopFullScreen;
#pragma warning disable 0169
		static Delegate GetStopFullScreenHandler ()
		{
			if (cb_stopFullScreen == null)
				cb_stopFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopFullScreen);
			return cb_stopFullScreen;
		}

		static bool n_StopFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StopFullScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for stopProgress.
		/// </summary>
		static Delegate? cb_stopProgress;
#pragma warning disable 0169
		static Delegate GetStopProgressHandler ()
		{
			if (cb_stopProgress == null)
				cb_stopProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopProgress);
			return cb_stopProgress;
		}

		static void n_StopProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopProgress ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for toggleFullScreen.
		/// </summary>
		static Delegate? cb_toggleFullScreen;
#pragma warning disable 0169
		static Delegate GetToggleFullScreenHandler ()
		{
			if (cb_toggleFullScreen == null)
				cb_toggleFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleFullScreen);
			return cb_toggleFullScreen;
		}

		static void n_ToggleFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleFullScreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for togglePlay, the last of the callback pairs.
		/// </summary>
		static Delegate? cb_togglePlay;
#pragma warning disable 0169
		static Delegate GetTogglePlayHandler ()
		{
			if (cb_togglePlay == null)
				cb_togglePlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TogglePlay);
			return cb_togglePlay;
		}

		static void n_TogglePlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.BaseVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TogglePlay ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mActivity']"
		[Register ("mActivity")]
		protected global::Android.App.Activity MActivity {
			// Reads the Java field mActivity directly, with no Java method involved.
			get {
				// Field key format: field name, a dot, then its JNI type descriptor; the lookup
				// fails if either part does not match the Java field.
				const string __id = "mActivity.Landroid/app/Activity;";

				// Fetches the current field value as a local JNI reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to the returned peer, so it is not
				// deleted here and does not leak.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mActivity.Landroid/app/Activity;";

				// Makes a fresh local reference for the managed value, needed only for the
				// duration of the write.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object after this call, so the
					// local one can be dropped.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Deleted in finally so the thread's local reference table does not grow even
					// if the write throws.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mControlComponents']"
		[Register ("mControlComponents")]
		protected global::Java.Util.LinkedHashMap MControlComponents {
			get {
				// Exposed as a raw java.util.LinkedHashMap; key and value types are not expressed
				// on the managed side.
				const string __id = "mControlComponents.Ljava/util/LinkedHashMap;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same ownership handling as the mActivity getter.
				return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mControlComponents.Ljava/util/LinkedHashMap;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mControlWrapper']"
		[Register ("mControlWrapper")]
		protected global::Com.Solnonor.Videoplayer.Controller.ControlWrapper MControlWrapper {
			get {
				// Field key for mControlWrapper, following the same name.descriptor format.
				const string __id = "mControlWrapper.Lcom/solnonor/videoplayer/controller/ControlWrapper;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mControlWrapper.Lcom/solnonor/videoplayer/controller/ControlWrapper;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mDefaultTimeout']"
		[Register ("mDefaultTimeout")]
		protected int MDefaultTimeout {
			get {
				// Primitive int field with descriptor I: read and written by value, so unlike the
				// object fields no local references are created or deleted.
				const string __id = "mDefaultTimeout.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mDefaultTimeout.I";

				// Writes the int straight into the Java field.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mFadeOut']"
		[Register ("mFadeOut")]
		protected global::Java.Lang.IRunnable MFadeOut {
			get {
				// Runnable field exposed as the managed IRunnable interface; the setter replaces
				// the object that Java code finds in mFadeOut.
				const string __id = "mFadeOut.Ljava/lang/Runnable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mFadeOut.Ljava/lang/Runnable;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mIsLocked']"
		[Register ("mIsLocked")]
		protected bool MIsLocked {
			get {
				// Direct field access that bypasses isLocked and setLocked, so an override of
				// Locked takes no part when this property is used.
				const string __id = "mIsLocked.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mIsLocked.Z";

				// Writes mIsLocked without calling onLockStateChanged or setLocked.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mOrientationHelper']"
		[Register ("mOrientationHelper")]
		protected global::Com.Solnonor.Videoplayer.Controller.OrientationHelper MOrientationHelper {
			get {
				// Field key for mOrientationHelper, the helper type whose listener interface this
				// class implements.
				const string __id = "mOrientationHelper.Lcom/solnonor/videoplayer/controller/OrientationHelper;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mOrientationHelper.Lcom/solnonor/videoplayer/controller/OrientationHelper;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mShowProgress']"
		[Register ("mShowProgress")]
		protected global::Java.Lang.IRunnable MShowProgress {
			get {
				// Second Runnable field; it uses the same wrapping and ownership handling as
				// mFadeOut.
				const string __id = "mShowProgress.Ljava/lang/Runnable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mShowProgress.Ljava/lang/Runnable;";

				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/field[@name='mShowing']"
		[Register ("mShowing")]
		protected bool MShowing {
			get {
				// Raw mShowing field; reading it skips isShowing and any IsShowing override.
				const string __id = "mShowing.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mShowing.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='getCutoutHeight' and count(parameter)=0]"
		public virtual unsafe int CutoutHeight {
			// Register ties this getter to Java getCutoutHeight, descriptor ()I, and names
			// GetGetCutoutHeightHandler as the connector used when a subclass overrides it.
			[Register ("getCutoutHeight", "()I", "GetGetCutoutHeightHandler")]
			get {
				const string __id = "getCutoutHeight.()I";
				try {
					// The call is made virtually or non-virtually on this Java class depending on
					// the instance's managed type, which lets an override call base.CutoutHeight
					// and run the Java code instead of looping back through n_GetCutoutHeight.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='hasCutout' and count(parameter)=0]"
		public virtual unsafe bool HasCutout {
			[Register ("hasCutout", "()Z", "GetHasCutoutHandler")]
			get {
				const string __id = "hasCutout.()Z";
				try {
					// Boolean variant of the same forwarding used by CutoutHeight.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='isShowing' and count(parameter)=0]"
		public virtual unsafe bool IsShowing {
			[Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				const string __id = "isShowing.()Z";
				try {
					// A null argument pointer is passed because the descriptor takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='getLayoutId' and count(parameter)=0]"
		protected abstract int LayoutId {
			// No body: each subclass supplies the value, and Register links it to Java getLayoutId
			// through GetGetLayoutIdHandler.
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='isLocked' and count(parameter)=0]"
		public virtual unsafe bool Locked {
			// The getter and setter map to two separate Java methods, isLocked and setLocked, each
			// with its own connector.
			[Register ("isLocked", "()Z", "GetIsLockedHandler")]
			get {
				const string __id = "isLocked.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLocked", "(Z)V", "GetSetLocked_ZHandler")]
			set {
				const string __id = "setLocked.(Z)V";
				try {
					// One-slot argument buffer on the stack, valid only for this call; the bool is
					// packed as a JNI boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='addControlComponent' and count(parameter)=2 and parameter[1][@type='com.solnonor.videoplayer.controller.IControlComponent'] and parameter[2][@type='boolean']]"
		[Register ("addControlComponent", "(Lcom/solnonor/videoplayer/controller/IControlComponent;Z)V", "GetAddControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_ZHandler")]
		public virtual unsafe void AddControlComponent (global::Com.Solnonor.Videoplayer.Controller.IControlComponent? component, bool isPrivate)
		{
			const string __id = "addControlComponent.(Lcom/solnonor/videoplayer/controller/IControlComponent;Z)V";
			try {
				// The slot order must match the descriptor: the component reference first, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (component);
				__args [1] = new JniArgumentValue (isPrivate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='addControlComponent' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.IControlComponent[]']]"
		[Register ("addControlComponent", "([Lcom/solnonor/videoplayer/controller/IControlComponent;)V", "GetAddControlComponent_arrayLcom_solnonor_videoplayer_controller_IControlComponent_Handler")]
		public virtual unsafe void AddControlComponent (params global::Com.Solnonor.Videoplayer.Controller.IControlComponent[]? component)
		{
			const string __id = "addControlComponent.([Lcom/solnonor/videoplayer/controller/IControlComponent;)V";
			// Copies the managed array into a new Java array before the call, held as a local
			// reference.
			IntPtr native_component = JNIEnv.NewArray (component);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_component);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only when a managed array was supplied: copy Java-side changes back into it,
				// then delete the local array reference; a call with no arguments gets an empty
				// params array, so this runs over zero elements.
				if (component != null) {
					JNIEnv.CopyArray (native_component, component);
					JNIEnv.DeleteLocalRef (native_component);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			const string __id = "hide.()V";
			try {
				// Forwards to Java hide() with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='initView' and count(parameter)=0]"
		[Register ("initView", "()V", "GetInitViewHandler")]
		protected virtual unsafe void InitView ()
		{
			const string __id = "initView.()V";
			try {
				// Protected so that only the class and its subclasses trigger view setup from C#.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "GetOnBackPressedHandler")]
		public virtual unsafe bool OnBackPressed ()
		{
			const string __id = "onBackPressed.()Z";
			try {
				// Returns the Java implementation's bool unless a subclass overrides this.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onLockStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onLockStateChanged", "(Z)V", "GetOnLockStateChanged_ZHandler")]
		protected virtual unsafe void OnLockStateChanged (bool isLocked)
		{
			const string __id = "onLockStateChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the lock flag as the single JNI boolean argument.
				__args [0] = new JniArgumentValue (isLocked);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onOrientationChanged", "(I)V", "GetOnOrientationChanged_IHandler")]
		public virtual unsafe void OnOrientationChanged (int orientation)
		{
			const string __id = "onOrientationChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Public and virtual; the int is forwarded unchanged to Java onOrientationChanged.
				__args [0] = new JniArgumentValue (orientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onOrientationLandscape' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onOrientationLandscape", "(Landroid/app/Activity;)V", "GetOnOrientationLandscape_Landroid_app_Activity_Handler")]
		protected virtual unsafe void OnOrientationLandscape (global::Android.App.Activity? activity)
		{
			const string __id = "onOrientationLandscape.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Activity parameter is nullable; it is passed as its JNI reference in slot 0.
				__args [0] = new JniArgumentValue (activity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onOrientationPortrait' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onOrientationPortrait", "(Landroid/app/Activity;)V", "GetOnOrientationPortrait_Landroid_app_Activity_Handler")]
		protected virtual unsafe void OnOrientationPortrait (global::Android.App.Activity? activity)
		{
			const string __id = "onOrientationPortrait.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-Activity argument layout as the landscape method.
				__args [0] = new JniArgumentValue (activity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onOrientationReverseLandscape' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onOrientationReverseLandscape", "(Landroid/app/Activity;)V", "GetOnOrientationReverseLandscape_Landroid_app_Activity_Handler")]
		protected virtual unsafe void OnOrientationReverseLandscape (global::Android.App.Activity? activity)
		{
			const string __id = "onOrientationReverseLandscape.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-Activity argument layout as the other orientation methods.
				__args [0] = new JniArgumentValue (activity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onPlayStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayStateChanged", "(I)V", "GetOnPlayStateChanged_IHandler")]
		protected virtual unsafe void OnPlayStateChanged (int playState)
		{
			const string __id = "onPlayStateChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwards playState; onPlayerStateChanged below has the same shape but is a
				// different Java method.
				__args [0] = new JniArgumentValue (playState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onPlayerStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayerStateChanged", "(I)V", "GetOnPlayerStateChanged_IHandler")]
		protected virtual unsafe void OnPlayerStateChanged (int playerState)
		{
			const string __id = "onPlayerStateChanged.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwards playerState to onPlayerStateChanged.
				__args [0] = new JniArgumentValue (playerState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='onVisibilityChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.view.animation.Animation']]"
		[Register ("onVisibilityChanged", "(ZLandroid/view/animation/Animation;)V", "GetOnVisibilityChanged_ZLandroid_view_animation_Animation_Handler")]
		protected virtual unsafe void OnVisibilityChanged (bool isVisible, global::Android.Views.Animations.Animation? anim)
		{
			const string __id = "onVisibilityChanged.(ZLandroid/view/animation/Animation;)V";
			try {
				// Two slots in descriptor order: visibility flag, then the Animation reference,
				// which may be null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isVisible);
				__args [1] = new JniArgumentValue (anim);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='removeAllControlComponent' and count(parameter)=0]"
		[Register ("removeAllControlComponent", "()V", "GetRemoveAllControlComponentHandler")]
		public virtual unsafe void RemoveAllControlComponent ()
		{
			const string __id = "removeAllControlComponent.()V";
			try {
				// Forwards with no arguments to removeAllControlComponent.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='removeAllPrivateComponents' and count(parameter)=0]"
		[Register ("removeAllPrivateComponents", "()V", "GetRemoveAllPrivateComponentsHandler")]
		public virtual unsafe void RemoveAllPrivateComponents ()
		{
			const string __id = "removeAllPrivateComponents.()V";
			try {
				// Forwards to removeAllPrivateComponents, which is separate from the method above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='removeControlComponent' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.IControlComponent']]"
		[Register ("removeControlComponent", "(Lcom/solnonor/videoplayer/controller/IControlComponent;)V", "GetRemoveControlComponent_Lcom_solnonor_videoplayer_controller_IControlComponent_Handler")]
		public virtual unsafe void RemoveControlComponent (global::Com.Solnonor.Videoplayer.Controller.IControlComponent? component)
		{
			const string __id = "removeControlComponent.(Lcom/solnonor/videoplayer/controller/IControlComponent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The component reference is the only argument.
				__args [0] = new JniArgumentValue (component);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setAdaptCutout' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdaptCutout", "(Z)V", "GetSetAdaptCutout_ZHandler")]
		public virtual unsafe void SetAdaptCutout (bool adaptCutout)
		{
			const string __id = "setAdaptCutout.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Boolean slot for setAdaptCutout.
				__args [0] = new JniArgumentValue (adaptCutout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setDismissTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDismissTimeout", "(I)V", "GetSetDismissTimeout_IHandler")]
		public virtual unsafe void SetDismissTimeout (int timeout)
		{
			const string __id = "setDismissTimeout.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The timeout int is passed as is; callers supply a value in whatever unit the
				// Java method expects.
				__args [0] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setEnableOrientation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnableOrientation", "(Z)V", "GetSetEnableOrientation_ZHandler")]
		public virtual unsafe void SetEnableOrientation (bool enableOrientation)
		{
			const string __id = "setEnableOrientation.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Boolean slot for setEnableOrientation.
				__args [0] = new JniArgumentValue (enableOrientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setMediaPlayer' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.MediaPlayerControl']]"
		[Register ("setMediaPlayer", "(Lcom/solnonor/videoplayer/controller/MediaPlayerControl;)V", "GetSetMediaPlayer_Lcom_solnonor_videoplayer_controller_MediaPlayerControl_Handler")]
		public virtual unsafe void SetMediaPlayer (global::Com.Solnonor.Videoplayer.Controller.IMediaPlayerControl? mediaPlayer)
		{
			// The descriptor names the Java type MediaPlayerControl while the parameter is
			// IMediaPlayerControl; the string must keep the Java name for the method lookup to
			// succeed.
			const string __id = "setMediaPlayer.(Lcom/solnonor/videoplayer/controller/MediaPlayerControl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mediaPlayer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setPlayState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayState", "(I)V", "GetSetPlayState_IHandler")]
		public virtual unsafe void SetPlayState (int playState)
		{
			const string __id = "setPlayState.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwards playState to Java setPlayState.
				__args [0] = new JniArgumentValue (playState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setPlayerState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerState", "(I)V", "GetSetPlayerState_IHandler")]
		public virtual unsafe void SetPlayerState (int playerState)
		{
			const string __id = "setPlayerState.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwards playerState to Java setPlayerState; the int value passes through
				// unchanged.
				__args [0] = new JniArgumentValue (playerState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='setProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setProgress", "(II)V", "GetSetProgress_IIHandler")]
		protected virtual unsafe void SetProgress (int duration, int position)
		{
			const string __id = "setProgress.(II)V";
			try {
				// Slot 0 is duration and slot 1 is position, matching (II)V; for example
				// SetProgress(120000, 30000) sends duration 120000 and position 30000.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (duration);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			const string __id = "show.()V";
			try {
				// Forwards to Java show() with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='showNetWarning' and count(parameter)=0]"
		[Register ("showNetWarning", "()Z", "GetShowNetWarningHandler")]
		public virtual unsafe bool ShowNetWarning ()
		{
			const string __id = "showNetWarning.()Z";
			try {
				// The Java boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='startFadeOut' and count(parameter)=0]"
		[Register ("startFadeOut", "()V", "GetStartFadeOutHandler")]
		public virtual unsafe void StartFadeOut ()
		{
			const string __id = "startFadeOut.()V";
			try {
				// Forwards to startFadeOut; stopFadeOut below is its counterpart.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='startFullScreen' and count(parameter)=0]"
		[Register ("startFullScreen", "()Z", "GetStartFullScreenHandler")]
		protected virtual unsafe bool StartFullScreen ()
		{
			const string __id = "startFullScreen.()Z";
			try {
				// Protected: returns the bool from Java startFullScreen.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='startProgress' and count(parameter)=0]"
		[Register ("startProgress", "()V", "GetStartProgressHandler")]
		public virtual unsafe void StartProgress ()
		{
			const string __id = "startProgress.()V";
			try {
				// Forwards to startProgress; stopProgress is its counterpart.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='stopFadeOut' and count(parameter)=0]"
		[Register ("stopFadeOut", "()V", "GetStopFadeOutHandler")]
		public virtual unsafe void StopFadeOut ()
		{
			const string __id = "stopFadeOut.()V";
			try {
				// Forwards to Java stopFadeOut with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='stopFullScreen' and count(parameter)=0]"
		[Register ("stopFullScreen", "()Z", "GetStopFullScreenHandler")]
		protected virtual unsafe bool StopFullScreen ()
		{
			const string __id = "stopFullScreen.()Z";
			try {
				// Protected counterpart of StartFullScreen; returns the Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='stopProgress' and count(parameter)=0]"
		[Register ("stopProgress", "()V", "GetStopProgressHandler")]
		public virtual unsafe void StopProgress ()
		{
			const string __id = "stopProgress.()V";
			try {
				// Forwards to Java stopProgress with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='toggleFullScreen' and count(parameter)=0]"
		[Register ("toggleFullScreen", "()V", "GetToggleFullScreenHandler")]
		protected virtual unsafe void ToggleFullScreen ()
		{
			const string __id = "toggleFullScreen.()V";
			try {
				// Protected; forwards to Java toggleFullScreen.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/method[@name='togglePlay' and count(parameter)=0]"
		[Register ("togglePlay", "()V", "GetTogglePlayHandler")]
		protected virtual unsafe void TogglePlay ()
		{
			const string __id = "togglePlay.()V";
			try {
				// Protected; forwards to Java togglePlay, the last forwarding method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class: every method, field and constructor access
		/// above resolves its JNI id through it by the keys written in each __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/BaseVideoController", typeof (global::Com.Solnonor.Videoplayer.Controller.BaseVideoController));

		internal static IntPtr class_ref {
			// JNI class handle for the Java class, for other code in this assembly that needs the
			// raw class reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's member table so base-class machinery resolves ids
			// against the right Java class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class the runtime uses as the dispatch boundary for this peer type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Managed counterpart of the threshold class, taken from the same member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// class how to own javaReference.
		/// </summary>
		protected BaseVideoController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/constructor[@name='BaseVideoController' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseVideoController (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the runtime attached a Java object before this body ran, as happens
			// when Java created the instance; creating another here would bind two Java objects to
			// one peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Passes the runtime type rather than this abstract class, so the Java object is
				// allocated for the concrete subclass's Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Adopts the new local reference as this peer's handle and takes ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is set, so any call the Java
				// constructor makes into overridden methods finds this peer already bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/constructor[@name='BaseVideoController' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BaseVideoController (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the one-argument constructor, for the runtime-created case.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (attrs);
				// Same creation sequence with context and attrs in descriptor order; attrs may be
				// null.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the two-argument Java constructor after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='BaseVideoController']/constructor[@name='BaseVideoController' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BaseVideoController (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (attrs);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the three-argument Java constructor after the handle is bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

	}
}
