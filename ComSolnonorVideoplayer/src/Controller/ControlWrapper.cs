/*
 * Exposes a Java player-control object to managed code and lets managed subclasses override each
 * of its operations. Every Java operation appears twice. A public virtual member calls into the
 * Java object through the shared _members table. A static n_ callback is what Java invokes; it
 * finds the managed peer and calls that virtual member. Each static GetXHandler method builds its
 * n_ callback delegate on first request and keeps it in the matching cb_ field. A Java object must
 * be bound to Handle by one of the constructors before any instance member is used, since all of
 * them dispatch through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller
{
    /// <summary>
    /// Binds the existing Java class com/solnonor/videoplayer/controller/ControlWrapper.
    /// DoNotGenerateAcw means no Java wrapper class is built for this type itself. Managed
    /// subclasses still get their own Java class, and the handlers below let them override each
    /// operation.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/solnonor/videoplayer/controller/ControlWrapper", DoNotGenerateAcw = true)]
    public class ControlWrapper : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Controller.IVideoController, global::Com.Solnonor.Videoplayer.Controller.IMediaPlayerControl
    {
        /// <summary>
        /// Gives the JNI class handle for com/solnonor/videoplayer/controller/ControlWrapper as
        /// resolved by _members, so the class is not looked up by name again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object do its method lookups and ID caching
        /// against this Java class rather than java/lang/Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Gives the Java class this binding stands for. The runtime compares an instance's actual
        /// class with it when choosing between a virtual and a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. A subclass whose type differs from it is
        /// treated as a managed override.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Holds the delegate built by GetGetBufferedPercentageHandler, and each cb_ field below
        /// does the same for its own handler. Keeping the delegate in a static field keeps it
        /// referenced, so it is not collected while Java may still call through it.
        /// </summary>
        private static Delegate cb_getBufferedPercentage;
        private static Delegate cb_getCurrentPosition;
        private static Delegate cb_getCutoutHeight;
        private static Delegate cb_getDuration;
        private static Delegate cb_hasCutout;
        private static Delegate cb_isFullScreen;
        private static Delegate cb_isPlaying;
        private static Delegate cb_isShowing;
        private static Delegate cb_isTinyScreen;
        private static Delegate cb_isLocked;
        private static Delegate cb_setLocked_Z;
        private static Delegate cb_isMute;
        private static Delegate cb_setMute_Z;
        private static Delegate cb_getSpeed;
        private static Delegate cb_setSpeed_F;
        private static Delegate cb_getTcpSpeed;
        private static Delegate cb_doScreenShot;
        private static Delegate cb_getVideoSize;
        private static Delegate cb_hide;
        private static Delegate cb_pause;
        private static Delegate cb_replay_Z;
        private static Delegate cb_seekTo_J;
        private static Delegate cb_setMirrorRotation_Z;
        private static Delegate cb_setRotation_F;
        private static Delegate cb_setScreenScaleType_I;
        private static Delegate cb_show;
        private static Delegate cb_start;
        private static Delegate cb_startFadeOut;
        private static Delegate cb_startFullScreen;
        private static Delegate cb_startProgress;
        private static Delegate cb_startTinyScreen;
        private static Delegate cb_stopFadeOut;
        private static Delegate cb_stopFullScreen;
        private static Delegate cb_stopProgress;
        private static Delegate cb_stopTinyScreen;
        private static Delegate cb_toggleFullScreen;
        private static Delegate cb_toggleFullScreen_Landroid_app_Activity_;
        private static Delegate cb_toggleFullScreenByVideoSize_Landroid_app_Activity_;
        private static Delegate cb_toggleLockState;
        private static Delegate cb_togglePlay;
        private static Delegate cb_toggleShowState;
        #pragma warning disable 1591

        /// <summary>
        /// Wraps an existing Java object handle instead of creating a new one. transfer says
        /// whether this peer takes over the JNI reference (TransferLocalRef) or leaves it with the
        /// caller (DoNotTransfer).
        /// </summary>
        protected ControlWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The registered signature says the Java constructor takes a MediaPlayerControl and an
        /// IVideoController and returns void (V). It must match the string passed to
        /// StartCreateInstance and FinishCreateInstance below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/solnonor/videoplayer/controller/MediaPlayerControl;Lcom/solnonor/videoplayer/controller/IVideoController;)V", "")]
        public unsafe ControlWrapper(global::Com.Solnonor.Videoplayer.Controller.IMediaPlayerControl playerControl, global::Com.Solnonor.Videoplayer.Controller.IVideoController controller) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this peer, for example
            // when Java started constructing a managed subclass itself. In that case a second Java
            // object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Two argument slots on the stack, one per constructor parameter, in the same order as
            // the JNI signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null argument goes out as IntPtr.Zero, which Java receives as null. Otherwise the
            // raw JNI handle is passed, so the argument must be a Java.Lang.Object or the cast
            // throws.
            __args [0] = new JniArgumentValue ((playerControl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerControl).Handle);
            __args [1] = new JniArgumentValue ((controller == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controller).Handle);
            // Passing GetType() lets StartCreateInstance target the Java class of a managed
            // subclass rather than always this bound class.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solnonor/videoplayer/controller/MediaPlayerControl;Lcom/solnonor/videoplayer/controller/IVideoController;)V", GetType (), __args);
            // The handle is bound here, before FinishCreateInstance, so that Java calls made while
            // the constructor runs can already find this managed peer. TransferLocalRef makes the
            // peer own the returned reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature and arguments. Both calls must use
            // the identical signature string.
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/solnonor/videoplayer/controller/MediaPlayerControl;Lcom/solnonor/videoplayer/controller/IVideoController;)V", this, __args);
            // Only raw handles were passed, so both arguments are kept reachable until the JNI
            // calls have returned. Otherwise their wrappers could be collected and their
            // references released mid-call.
            GC.KeepAlive (playerControl);
            GC.KeepAlive (controller);
        }


        /// <summary>
        /// The runtime calls this by the name given in the RegisterAttribute on BufferedPercentage
        /// when it registers native methods for a managed subclass. The delegate is built once and
        /// then reused.
        /// </summary>
        static Delegate GetGetBufferedPercentageHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetBufferedPercentage so that a managed
            // exception thrown inside it is passed on to Java instead of crossing the JNI boundary
            // unhandled.
            if (cb_getBufferedPercentage == null)
                cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
            return cb_getBufferedPercentage;
        }

        /// <summary>
        /// Java enters managed code here on a subclass instance. jnienv is the calling thread's JNI
        /// environment and native__this is the Java object the call was made on.
        /// </summary>
        static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI call frame. The lookup
            // returns the managed peer already bound to that Java object.
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property runs the subclass override, so Java sees the managed
            // answer.
            return __this.BufferedPercentage;
        }

        public unsafe virtual int BufferedPercentage {
            // Pairs the Java method getBufferedPercentage, signature ()I (no arguments, returns
            // int), with the handler above.
            [global::Android.Runtime.RegisterAttribute ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
            get {
                // The id is name.signature. _members uses it as the key to find and cache the Java
                // method ID.
                const string __id = "getBufferedPercentage.()I";
                try {
                    // Calls the Java method on this object. For an instance of a managed subclass
                    // it calls the Java implementation non-virtually, so the call does not loop
                    // back into the managed override.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Same lazy pattern as GetGetBufferedPercentageHandler, but with a Func returning long to
        /// match the Java long result.
        /// </summary>
        static Delegate GetGetCurrentPositionHandler()
        {
            if (cb_getCurrentPosition == null)
                cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
            return cb_getCurrentPosition;
        }

        /// <summary>
        /// Answers Java's getCurrentPosition with the managed peer's CurrentPosition as a 64-bit
        /// value.
        /// </summary>
        static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentPosition;
        }

        public unsafe virtual long CurrentPosition {
            [global::Android.Runtime.RegisterAttribute ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
            get {
                const string __id = "getCurrentPosition.()J";
                try {
                    // The J in ()J marks a Java long, so the Int64 variant of the call is used.
                    // The invoke variant must agree with the signature's return type.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// getCutoutHeight has signature ()I, so both the handler delegate and the invoke call use
        /// int.
        /// </summary>
        static Delegate GetGetCutoutHeightHandler()
        {
            if (cb_getCutoutHeight == null)
                cb_getCutoutHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCutoutHeight);
            return cb_getCutoutHeight;
        }

        /// <summary>
        /// Forwards Java's getCutoutHeight to the managed CutoutHeight property of the peer.
        /// </summary>
        static int n_GetCutoutHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CutoutHeight;
        }

        public unsafe virtual int CutoutHeight {
            [global::Android.Runtime.RegisterAttribute ("getCutoutHeight", "()I", "GetGetCutoutHeightHandler")]
            get {
                const string __id = "getCutoutHeight.()I";
                try {
                    // An int result from Java passes back unchanged as the property value.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for getDuration. Like getCurrentPosition it carries a Java long (J), so long is
        /// used end to end.
        /// </summary>
        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
            return cb_getDuration;
        }

        static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Duration, possibly overridden, becomes the long Java receives.
            return __this.Duration;
        }

        public unsafe virtual long Duration {
            [global::Android.Runtime.RegisterAttribute ("getDuration", "()J", "GetGetDurationHandler")]
            get {
                const string __id = "getDuration.()J";
                try {
                    // Reads getDuration through the cached method ID for getDuration.()J.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Boolean accessors such as hasCutout use Func&lt;IntPtr, IntPtr, bool&gt;. JNI's boolean
        /// (Z) is marshaled to and from bool at the delegate boundary.
        /// </summary>
        static Delegate GetHasCutoutHandler()
        {
            if (cb_hasCutout == null)
                cb_hasCutout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCutout);
            return cb_hasCutout;
        }

        static bool n_HasCutout (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the peer's HasCutout, so a subclass override decides what Java sees.
            return __this.HasCutout;
        }

        public unsafe virtual bool HasCutout {
            [global::Android.Runtime.RegisterAttribute ("hasCutout", "()Z", "GetHasCutoutHandler")]
            get {
                const string __id = "hasCutout.()Z";
                try {
                    // ()Z means no arguments and a boolean result, hence
                    // InvokeVirtualBooleanMethod.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for isFullScreen, built and cached the same way as the other boolean getters.
        /// </summary>
        static Delegate GetIsFullScreenHandler()
        {
            if (cb_isFullScreen == null)
                cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
            return cb_isFullScreen;
        }

        static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to IsFullScreen on the managed peer.
            return __this.IsFullScreen;
        }

        public unsafe virtual bool IsFullScreen {
            [global::Android.Runtime.RegisterAttribute ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
            get {
                const string __id = "isFullScreen.()Z";
                try {
                    // Asks the Java object through isFullScreen.()Z.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for isPlaying, cached in cb_isPlaying.
        /// </summary>
        static Delegate GetIsPlayingHandler()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
            return cb_isPlaying;
        }

        static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's isPlaying is answered by the managed IsPlaying property.
            return __this.IsPlaying;
        }

        public unsafe virtual bool IsPlaying {
            [global::Android.Runtime.RegisterAttribute ("isPlaying", "()Z", "GetIsPlayingHandler")]
            get {
                const string __id = "isPlaying.()Z";
                try {
                    // Same boolean dispatch as IsFullScreen, keyed by isPlaying.()Z.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for isShowing, cached in cb_isShowing.
        /// </summary>
        static Delegate GetIsShowingHandler()
        {
            if (cb_isShowing == null)
                cb_isShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowing);
            return cb_isShowing;
        }

        static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's isShowing to the peer's IsShowing.
            return __this.IsShowing;
        }

        public unsafe virtual bool IsShowing {
            [global::Android.Runtime.RegisterAttribute ("isShowing", "()Z", "GetIsShowingHandler")]
            get {
                const string __id = "isShowing.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Handler for isTinyScreen, cached in cb_isTinyScreen.
        /// </summary>
        static Delegate GetIsTinyScreenHandler()
        {
            if (cb_isTinyScreen == null)
                cb_isTinyScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTinyScreen);
            return cb_isTinyScreen;
        }

        static bool n_IsTinyScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the peer's IsTinyScreen to Java.
            return __this.IsTinyScreen;
        }

        public unsafe virtual bool IsTinyScreen {
            [global::Android.Runtime.RegisterAttribute ("isTinyScreen", "()Z", "GetIsTinyScreenHandler")]
            get {
                const string __id = "isTinyScreen.()Z";
                try {
                    // Queries isTinyScreen.()Z on the Java object.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Locked maps two Java methods, isLocked and setLocked, onto one C# property. Each
        /// accessor has its own handler and cb_ field.
        /// </summary>
        static Delegate GetIsLockedHandler()
        {
            if (cb_isLocked == null)
                cb_isLocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocked);
            return cb_isLocked;
        }

        /// <summary>
        /// Reads the managed property, so a subclass that overrides only the getter still answers
        /// Java's isLocked.
        /// </summary>
        static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Locked;
        }

        /// <summary>
        /// Handler for the setter. The Action delegate takes the boolean argument and returns
        /// nothing, matching (Z)V.
        /// </summary>
        static Delegate GetSetLocked_ZHandler()
        {
            if (cb_setLocked_Z == null)
                cb_setLocked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocked_Z);
            return cb_setLocked_Z;
        }

        /// <summary>
        /// Java's argument arrives as locked and is assigned through the virtual setter, so a
        /// setter override runs.
        /// </summary>
        static void n_SetLocked_Z (IntPtr jnienv, IntPtr native__this, bool locked)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Locked = locked;
        }

        /// <summary>
        /// The getter and the setter are registered separately on their accessors, so a subclass
        /// may override either one.
        /// </summary>
        public unsafe virtual bool Locked {
            [global::Android.Runtime.RegisterAttribute ("isLocked", "()Z", "GetIsLockedHandler")]
            get {
                const string __id = "isLocked.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            // (Z)V reads as one boolean argument and a void result.
            [global::Android.Runtime.RegisterAttribute ("setLocked", "(Z)V", "GetSetLocked_ZHandler")]
            set {
                const string __id = "setLocked.(Z)V";
                try {
                    // A single stack slot holds the new value for the length of the call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Mute follows the same getter/setter split as Locked, with isMute and setMute.
        /// </summary>
        static Delegate GetIsMuteHandler()
        {
            if (cb_isMute == null)
                cb_isMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMute);
            return cb_isMute;
        }

        static bool n_IsMute (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the peer's Mute to Java's isMute.
            return __this.Mute;
        }

        /// <summary>
        /// Handler for setMute, cached separately from the getter's.
        /// </summary>
        static Delegate GetSetMute_ZHandler()
        {
            if (cb_setMute_Z == null)
                cb_setMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMute_Z);
            return cb_setMute_Z;
        }

        /// <summary>
        /// isMute here is the Java parameter name carried into this callback. It is the value to
        /// assign, not a query.
        /// </summary>
        static void n_SetMute_Z (IntPtr jnienv, IntPtr native__this, bool isMute)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Mute = isMute;
        }

        public virtual unsafe bool Mute {
            [global::Android.Runtime.RegisterAttribute ("isMute", "()Z", "GetIsMuteHandler")]
            get {
                const string __id = "isMute.()Z";
                try {
                    // Reads the Java state through isMute.()Z.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            [global::Android.Runtime.RegisterAttribute ("setMute", "(Z)V", "GetSetMute_ZHandler")]
            set {
                const string __id = "setMute.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is packed into the single argument slot sent to setMute.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Speed uses F, a Java float, in both directions.
        /// </summary>
        static Delegate GetGetSpeedHandler()
        {
            if (cb_getSpeed == null)
                cb_getSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpeed);
            return cb_getSpeed;
        }

        static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the peer's Speed as the float Java receives.
            return __this.Speed;
        }

        /// <summary>
        /// Handler for setSpeed. Its delegate takes a float argument.
        /// </summary>
        static Delegate GetSetSpeed_FHandler()
        {
            if (cb_setSpeed_F == null)
                cb_setSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSpeed_F);
            return cb_setSpeed_F;
        }

        /// <summary>
        /// Assigns Java's speed argument through the virtual setter.
        /// </summary>
        static void n_SetSpeed_F (IntPtr jnienv, IntPtr native__this, float speed)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Speed = speed;
        }

        public virtual unsafe float Speed {
            [global::Android.Runtime.RegisterAttribute ("getSpeed", "()F", "GetGetSpeedHandler")]
            get {
                const string __id = "getSpeed.()F";
                try {
                    // Single is the .NET name for a 32-bit float, so InvokeVirtualSingleMethod
                    // matches the F return type.
                    var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            [global::Android.Runtime.RegisterAttribute ("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
            set {
                const string __id = "setSpeed.(F)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The float goes out unchanged as the one argument of setSpeed.(F)V.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// getTcpSpeed returns a Java long (J), so the delegate returns long.
        /// </summary>
        static Delegate GetGetTcpSpeedHandler()
        {
            if (cb_getTcpSpeed == null)
                cb_getTcpSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTcpSpeed);
            return cb_getTcpSpeed;
        }

        static long n_GetTcpSpeed (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed TcpSpeed of the peer.
            return __this.TcpSpeed;
        }

        public unsafe virtual long TcpSpeed {
            [global::Android.Runtime.RegisterAttribute ("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")]
            get {
                const string __id = "getTcpSpeed.()J";
                try {
                    // Int64 call matching the ()J signature.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// DoScreenShot returns an object, so its callback returns an IntPtr JNI reference instead
        /// of a managed value.
        /// </summary>
        static Delegate GetDoScreenShotHandler()
        {
            if (cb_doScreenShot == null)
                cb_doScreenShot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoScreenShot);
            return cb_doScreenShot;
        }

        static IntPtr n_DoScreenShot (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Bitmap from the managed
            // method, or IntPtr.Zero when that method returns null.
            return JNIEnv.ToLocalJniHandle (__this.DoScreenShot ());
        }

        /// <summary>
        /// Signature ()Landroid/graphics/Bitmap; shows that an object return is written as L, the
        /// class name, then a semicolon in JNI.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("doScreenShot", "()Landroid/graphics/Bitmap;", "GetDoScreenShotHandler")]
        public virtual unsafe global::Android.Graphics.Bitmap DoScreenShot ()
        {
            const string __id = "doScreenShot.()Landroid/graphics/Bitmap;";
            try {
                // The result comes back as a JniObjectReference owned by this call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the Bitmap wrapper ownership of the returned local
                // reference. A null Java result gives a null Bitmap.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Handler for getVideoSize, whose callback must return an array reference.
        /// </summary>
        static Delegate GetGetVideoSizeHandler()
        {
            if (cb_getVideoSize == null)
                cb_getVideoSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoSize);
            return cb_getVideoSize;
        }

        static IntPtr n_GetVideoSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewArray builds a Java int[] from the managed array returned by GetVideoSize,
            // and its reference is returned to Java.
            return JNIEnv.NewArray (__this.GetVideoSize ());
        }

        [global::Android.Runtime.RegisterAttribute ("getVideoSize", "()[I", "GetGetVideoSizeHandler")]
        public virtual unsafe int[] GetVideoSize ()
        {
            const string __id = "getVideoSize.()[I";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // JNIEnv.GetArray reads the Java int[] into a managed int[] and, with
                // TransferLocalRef, takes over the local reference. The length of the result is
                // whatever Java returns.
                return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
            } finally {
            }
        }

        /// <summary>
        /// Operations with no arguments and no result, starting with hide, use Action&lt;IntPtr,
        /// IntPtr&gt;, which carries only the environment and the target object.
        /// </summary>
        static Delegate GetHideHandler()
        {
            if (cb_hide == null)
                cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
            return cb_hide;
        }

        static void n_Hide (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the peer's Hide, so a subclass override handles Java's hide.
            __this.Hide ();
        }

        /// <summary>
        /// ()V means no arguments and a void return, so nothing is marshaled either way.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("hide", "()V", "GetHideHandler")]
        public virtual unsafe void Hide ()
        {
            const string __id = "hide.()V";
            try {
                // null is passed for the argument pointer because the Java method takes no
                // arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for pause, same shape as hide.
        /// </summary>
        static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
            return cb_pause;
        }

        static void n_Pause (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the peer's Pause for Java's pause call.
            __this.Pause ();
        }

        [global::Android.Runtime.RegisterAttribute ("pause", "()V", "GetPauseHandler")]
        public virtual unsafe void Pause ()
        {
            const string __id = "pause.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for replay. The delegate takes the boolean argument, matching (Z)V.
        /// </summary>
        static Delegate GetReplay_ZHandler()
        {
            if (cb_replay_Z == null)
                cb_replay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Replay_Z);
            return cb_replay_Z;
        }

        static void n_Replay_Z (IntPtr jnienv, IntPtr native__this, bool resetPosition)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // resetPosition is passed through unchanged to the managed Replay.
            __this.Replay (resetPosition);
        }

        [global::Android.Runtime.RegisterAttribute ("replay", "(Z)V", "GetReplay_ZHandler")]
        public virtual unsafe void Replay (bool resetPosition)
        {
            const string __id = "replay.(Z)V";
            try {
                // The one argument slot carries resetPosition to Java's replay.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (resetPosition);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// seekTo takes a Java long (J), so pos keeps its full 64-bit range across the call.
        /// </summary>
        static Delegate GetSeekTo_JHandler()
        {
            if (cb_seekTo_J == null)
                cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
            return cb_seekTo_J;
        }

        static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long pos)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards pos to the peer's SeekTo unchanged.
            __this.SeekTo (pos);
        }

        [global::Android.Runtime.RegisterAttribute ("seekTo", "(J)V", "GetSeekTo_JHandler")]
        public virtual unsafe void SeekTo (long pos)
        {
            const string __id = "seekTo.(J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The long goes out in the single argument slot of seekTo.(J)V.
                __args [0] = new JniArgumentValue (pos);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Handler for setMirrorRotation, with a boolean argument.
        /// </summary>
        static Delegate GetSetMirrorRotation_ZHandler()
        {
            if (cb_setMirrorRotation_Z == null)
                cb_setMirrorRotation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMirrorRotation_Z);
            return cb_setMirrorRotation_Z;
        }

        static void n_SetMirrorRotation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes enable to the managed SetMirrorRotation.
            __this.SetMirrorRotation (enable);
        }

        [global::Android.Runtime.RegisterAttribute ("setMirrorRotation", "(Z)V", "GetSetMirrorRotation_ZHandler")]
        public virtual unsafe void SetMirrorRotation (bool enable)
        {
            const string __id = "setMirrorRotation.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (enable);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Handler for setRotation. Its delegate takes a float argument.
        /// </summary>
        static Delegate GetSetRotation_FHandler()
        {
            if (cb_setRotation_F == null)
                cb_setRotation_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRotation_F);
            return cb_setRotation_F;
        }

        static void n_SetRotation_F (IntPtr jnienv, IntPtr native__this, float rotation)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes Java's rotation float to the managed SetRotation.
            __this.SetRotation (rotation);
        }

        [global::Android.Runtime.RegisterAttribute ("setRotation", "(F)V", "GetSetRotation_FHandler")]
        public virtual unsafe void SetRotation (float rotation)
        {
            const string __id = "setRotation.(F)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Sends rotation as the single float argument of setRotation.(F)V.
                __args [0] = new JniArgumentValue (rotation);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Handler for setScreenScaleType. The argument is a plain int, and the values Java accepts
        /// are decided on the Java side.
        /// </summary>
        static Delegate GetSetScreenScaleType_IHandler()
        {
            if (cb_setScreenScaleType_I == null)
                cb_setScreenScaleType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenScaleType_I);
            return cb_setScreenScaleType_I;
        }

        static void n_SetScreenScaleType_I (IntPtr jnienv, IntPtr native__this, int screenScaleType)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes screenScaleType to the managed SetScreenScaleType unchanged.
            __this.SetScreenScaleType (screenScaleType);
        }

        [global::Android.Runtime.RegisterAttribute ("setScreenScaleType", "(I)V", "GetSetScreenScaleType_IHandler")]
        public virtual unsafe void SetScreenScaleType (int screenScaleType)
        {
            const string __id = "setScreenScaleType.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int goes out as the single argument of setScreenScaleType.(I)V.
                __args [0] = new JniArgumentValue (screenScaleType);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Handler for show, the counterpart of the hide handler.
        /// </summary>
        static Delegate GetShowHandler()
        {
            if (cb_show == null)
                cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
            return cb_show;
        }

        static void n_Show (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Show ();
        }

        /// <summary>
        /// Calls Java's show with no arguments.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("show", "()V", "GetShowHandler")]
        public virtual unsafe void Show ()
        {
            const string __id = "show.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for start.
        /// </summary>
        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
            return cb_start;
        }

        static void n_Start (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start ();
        }

        /// <summary>
        /// Calls Java's start through start.()V.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("start", "()V", "GetStartHandler")]
        public virtual unsafe void Start ()
        {
            const string __id = "start.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for startFadeOut.
        /// </summary>
        static Delegate GetStartFadeOutHandler()
        {
            if (cb_startFadeOut == null)
                cb_startFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFadeOut);
            return cb_startFadeOut;
        }

        static void n_StartFadeOut (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartFadeOut ();
        }

        /// <summary>
        /// Calls startFadeOut on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startFadeOut", "()V", "GetStartFadeOutHandler")]
        public virtual unsafe void StartFadeOut ()
        {
            const string __id = "startFadeOut.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for startFullScreen.
        /// </summary>
        static Delegate GetStartFullScreenHandler()
        {
            if (cb_startFullScreen == null)
                cb_startFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFullScreen);
            return cb_startFullScreen;
        }

        static void n_StartFullScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartFullScreen ();
        }

        /// <summary>
        /// Calls startFullScreen through its cached method ID.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startFullScreen", "()V", "GetStartFullScreenHandler")]
        public virtual unsafe void StartFullScreen ()
        {
            const string __id = "startFullScreen.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for startProgress.
        /// </summary>
        static Delegate GetStartProgressHandler()
        {
            if (cb_startProgress == null)
                cb_startProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProgress);
            return cb_startProgress;
        }

        static void n_StartProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartProgress ();
        }

        /// <summary>
        /// Calls startProgress on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startProgress", "()V", "GetStartProgressHandler")]
        public virtual unsafe void StartProgress ()
        {
            const string __id = "startProgress.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for startTinyScreen.
        /// </summary>
        static Delegate GetStartTinyScreenHandler()
        {
            if (cb_startTinyScreen == null)
                cb_startTinyScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTinyScreen);
            return cb_startTinyScreen;
        }

        static void n_StartTinyScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartTinyScreen ();
        }

        /// <summary>
        /// Calls startTinyScreen on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startTinyScreen", "()V", "GetStartTinyScreenHandler")]
        public virtual unsafe void StartTinyScreen ()
        {
            const string __id = "startTinyScreen.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for stopFadeOut, the partner of startFadeOut.
        /// </summary>
        static Delegate GetStopFadeOutHandler()
        {
            if (cb_stopFadeOut == null)
                cb_stopFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFadeOut);
            return cb_stopFadeOut;
        }

        static void n_StopFadeOut (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopFadeOut ();
        }

        /// <summary>
        /// Calls stopFadeOut on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("stopFadeOut", "()V", "GetStopFadeOutHandler")]
        public virtual unsafe void StopFadeOut ()
        {
            const string __id = "stopFadeOut.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for stopFullScreen.
        /// </summary>
        static Delegate GetStopFullScreenHandler()
        {
            if (cb_stopFullScreen == null)
                cb_stopFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFullScreen);
            return cb_stopFullScreen;
        }

        static void n_StopFullScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopFullScreen ();
        }

        /// <summary>
        /// Calls stopFullScreen on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("stopFullScreen", "()V", "GetStopFullScreenHandler")]
        public virtual unsafe void StopFullScreen ()
        {
            const string __id = "stopFullScreen.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for stopProgress.
        /// </summary>
        static Delegate GetStopProgressHandler()
        {
            if (cb_stopProgress == null)
                cb_stopProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopProgress);
            return cb_stopProgress;
        }

        static void n_StopProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopProgress ();
        }

        /// <summary>
        /// Calls stopProgress on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("stopProgress", "()V", "GetStopProgressHandler")]
        public virtual unsafe void StopProgress ()
        {
            const string __id = "stopProgress.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for stopTinyScreen.
        /// </summary>
        static Delegate GetStopTinyScreenHandler()
        {
            if (cb_stopTinyScreen == null)
                cb_stopTinyScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTinyScreen);
            return cb_stopTinyScreen;
        }

        static void n_StopTinyScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopTinyScreen ();
        }

        /// <summary>
        /// Calls stopTinyScreen on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("stopTinyScreen", "()V", "GetStopTinyScreenHandler")]
        public virtual unsafe void StopTinyScreen ()
        {
            const string __id = "stopTinyScreen.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// toggleFullScreen has two Java overloads. This handler serves the one without arguments,
        /// and the next serves the one taking an Activity.
        /// </summary>
        static Delegate GetToggleFullScreenHandler()
        {
            if (cb_toggleFullScreen == null)
                cb_toggleFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleFullScreen);
            return cb_toggleFullScreen;
        }

        static void n_ToggleFullScreen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToggleFullScreen ();
        }

        /// <summary>
        /// Registered with ()V, which keeps it apart from the Activity overload of the same name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("toggleFullScreen", "()V", "GetToggleFullScreenHandler")]
        public virtual unsafe void ToggleFullScreen ()
        {
            const string __id = "toggleFullScreen.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Overload handler. The delegate takes a third IntPtr, the JNI reference to the Activity
        /// argument, and the cb_ field name includes the argument type to keep the two overloads
        /// apart.
        /// </summary>
        static Delegate GetToggleFullScreen_Landroid_app_Activity_Handler()
        {
            if (cb_toggleFullScreen_Landroid_app_Activity_ == null)
                cb_toggleFullScreen_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToggleFullScreen_Landroid_app_Activity_);
            return cb_toggleFullScreen_Landroid_app_Activity_;
        }

        static void n_ToggleFullScreen_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Activity reference is borrowed from the JNI frame, hence DoNotTransfer. A null
            // Java argument arrives as a null Activity.
            global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ToggleFullScreen (activity);
        }

        /// <summary>
        /// Its signature (Landroid/app/Activity;)V differs from the ()V overload, so each overload
        /// resolves to its own method ID and callback.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("toggleFullScreen", "(Landroid/app/Activity;)V", "GetToggleFullScreen_Landroid_app_Activity_Handler")]
        public virtual unsafe void ToggleFullScreen (global::Android.App.Activity activity)
        {
            const string __id = "toggleFullScreen.(Landroid/app/Activity;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null activity is sent as IntPtr.Zero, which Java sees as null.
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // KeepAlive sits in finally so the Activity wrapper stays reachable until the Java
                // call returns, even if the call throws.
                GC.KeepAlive (activity);
            }
        }

        /// <summary>
        /// Handler for toggleFullScreenByVideoSize, which also takes an Activity reference.
        /// </summary>
        static Delegate GetToggleFullScreenByVideoSize_Landroid_app_Activity_Handler()
        {
            if (cb_toggleFullScreenByVideoSize_Landroid_app_Activity_ == null)
                cb_toggleFullScreenByVideoSize_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToggleFullScreenByVideoSize_Landroid_app_Activity_);
            return cb_toggleFullScreenByVideoSize_Landroid_app_Activity_;
        }

        static void n_ToggleFullScreenByVideoSize_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrows the Activity reference the same way as the toggleFullScreen overload.
            global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ToggleFullScreenByVideoSize (activity);
        }

        [global::Android.Runtime.RegisterAttribute ("toggleFullScreenByVideoSize", "(Landroid/app/Activity;)V", "GetToggleFullScreenByVideoSize_Landroid_app_Activity_Handler")]
        public virtual unsafe void ToggleFullScreenByVideoSize (global::Android.App.Activity activity)
        {
            const string __id = "toggleFullScreenByVideoSize.(Landroid/app/Activity;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The null-to-IntPtr.Zero rule is the same as in ToggleFullScreen(Activity).
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Activity wrapper reachable until the Java call completes.
                GC.KeepAlive (activity);
            }
        }

        /// <summary>
        /// Handler for toggleLockState.
        /// </summary>
        static Delegate GetToggleLockStateHandler()
        {
            if (cb_toggleLockState == null)
                cb_toggleLockState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleLockState);
            return cb_toggleLockState;
        }

        static void n_ToggleLockState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToggleLockState ();
        }

        /// <summary>
        /// Calls toggleLockState on the Java object; nothing is read back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("toggleLockState", "()V", "GetToggleLockStateHandler")]
        public virtual unsafe void ToggleLockState ()
        {
            const string __id = "toggleLockState.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for togglePlay.
        /// </summary>
        static Delegate GetTogglePlayHandler()
        {
            if (cb_togglePlay == null)
                cb_togglePlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TogglePlay);
            return cb_togglePlay;
        }

        static void n_TogglePlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TogglePlay ();
        }

        /// <summary>
        /// Calls togglePlay on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("togglePlay", "()V", "GetTogglePlayHandler")]
        public virtual unsafe void TogglePlay ()
        {
            const string __id = "togglePlay.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler for toggleShowState.
        /// </summary>
        static Delegate GetToggleShowStateHandler()
        {
            if (cb_toggleShowState == null)
                cb_toggleShowState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleShowState);
            return cb_toggleShowState;
        }

        static void n_ToggleShowState (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnonor.Videoplayer.Controller.ControlWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToggleShowState ();
        }

        /// <summary>
        /// Calls toggleShowState on the Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("toggleShowState", "()V", "GetToggleShowStateHandler")]
        public virtual unsafe void ToggleShowState ()
        {
            const string __id = "toggleShowState.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// The one table behind every member above, built from the JNI class name and the managed
        /// type it binds. Method IDs are found through it by the name.signature ids. Being static
        /// readonly, it is created once for the type before first use.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/ControlWrapper", typeof (ControlWrapper));
        #pragma warning restore 1591
    }
}
