/*
 * Lets managed code drive and subclass a Java abstract video player class, and turns that class's
 * listener callbacks into .NET events. Managed calls to the abstract members run on whichever
 * subclass implements them. When Java calls a member of a managed subclass, it goes through a
 * static n_ callback, whose delegate is built on first request and found by the handler name in
 * each Register attribute. The five events share a single listener object that is kept through a
 * weak reference and installed with SetPlayerEventListener. Java listener objects without a
 * managed peer are wrapped by an invoker that calls them through cached JNI method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Solnonor.Videoplayer.Player
{
    /// <summary>
    /// DoNotGenerateAcw = true means the Java class already exists, so no Java wrapper is produced
    /// for this type itself; a managed subclass still gets its own Java class whose methods call
    /// back into the n_ methods below.
    /// </summary>
    [global::Android.Runtime.Register("com/solnonor/videoplayer/player/AbstractPlayer", DoNotGenerateAcw = true)]
    public abstract class AbstractPlayer : global::Java.Lang.Object
    {
        /// <summary>
        /// Each Register name ties the constant to the Java static field of that name, but C# const
        /// values are copied into calling code at build time, so a caller must be rebuilt before an
        /// edited value here takes effect.
        /// </summary>
        [global::Android.Runtime.Register("MEDIA_INFO_BUFFERING_END")]
        public const int MediaInfoBufferingEnd = 702;
        [global::Android.Runtime.Register("MEDIA_INFO_BUFFERING_START")]
        public const int MediaInfoBufferingStart = 701;
        [global::Android.Runtime.Register("MEDIA_INFO_VIDEO_RENDERING_START")]
        public const int MediaInfoVideoRenderingStart = 3;
        [global::Android.Runtime.Register("MEDIA_INFO_VIDEO_ROTATION_CHANGED")]
        public const int MediaInfoVideoRotationChanged = 10001;
        /// <summary>
        /// The getter's Register gives the Java method name, its JNI signature ("()I" returns int)
        /// and the static method that supplies the callback; Java calling getBufferedPercentage on
        /// a managed subclass lands on the override through n_GetBufferedPercentage.
        /// </summary>
        public abstract int BufferedPercentage { [global::Android.Runtime.Register("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")] get; }

        public abstract long CurrentPosition { [global::Android.Runtime.Register("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")] get; }

        /// <summary>
        /// "()J" marks a Java long return, which maps to C# long with no narrowing.
        /// </summary>
        public abstract long Duration { [global::Android.Runtime.Register("getDuration", "()J", "GetGetDurationHandler")] get; }

        public abstract bool IsPlaying { [global::Android.Runtime.Register("isPlaying", "()Z", "GetIsPlayingHandler")] get; }

        /// <summary>
        /// Getter and setter are registered separately, so Java reaches them through two callbacks,
        /// n_GetSpeed and n_SetSpeed_F, and an override must supply both.
        /// </summary>
        public abstract float Speed { [global::Android.Runtime.Register("getSpeed", "()F", "GetGetSpeedHandler")] get; [global::Android.Runtime.Register("setSpeed", "(F)V", "GetSetSpeed_FHandler")] set; }

        public abstract long TcpSpeed { [global::Android.Runtime.Register("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")] get; }

        /// <summary>
        /// Each abstract method below has no managed body: the subclass provides it, and the third
        /// Register argument names the static handler that links the Java method to it.
        /// </summary>
        [global::Android.Runtime.Register("initPlayer", "()V", "GetInitPlayerHandler")]
        public abstract void InitPlayer();

        [global::Android.Runtime.Register("pause", "()V", "GetPauseHandler")]
        public abstract void Pause();

        [global::Android.Runtime.Register("prepareAsync", "()V", "GetPrepareAsyncHandler")]
        public abstract void PrepareAsync();

        [global::Android.Runtime.Register("release", "()V", "GetReleaseHandler")]
        public abstract void Release();

        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public abstract void Reset();

        /// <summary>
        /// "(J)V" means one long argument and no result; the argument reaches the override
        /// unchanged through n_SeekTo_J.
        /// </summary>
        [global::Android.Runtime.Register("seekTo", "(J)V", "GetSeekTo_JHandler")]
        public abstract void SeekTo(long p0);

        /// <summary>
        /// The two SetDataSource overloads share one Java name and are kept apart by their JNI
        /// signatures, each with its own handler and callback.
        /// </summary>
        [global::Android.Runtime.Register("setDataSource", "(Landroid/content/res/AssetFileDescriptor;)V", "GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler")]
        public abstract void SetDataSource(global::Android.Content.Res.AssetFileDescriptor? p0);

        /// <summary>
        /// The Java side passes a String and a Map;
        /// n_SetDataSource_Ljava_lang_String_Ljava_util_Map_ converts them to string and
        /// IDictionary before calling the override.
        /// </summary>
        [global::Android.Runtime.Register("setDataSource", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler")]
        public abstract void SetDataSource(string? p0, global::System.Collections.Generic.IDictionary<string, string>? p1);

        /// <summary>
        /// SetDisplay takes a SurfaceHolder while SetSurface below takes a Surface directly; both
        /// are separate Java methods with separate callbacks.
        /// </summary>
        [global::Android.Runtime.Register("setDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetDisplay_Landroid_view_SurfaceHolder_Handler")]
        public abstract void SetDisplay(global::Android.Views.ISurfaceHolder? p0);

        [global::Android.Runtime.Register("setLooping", "(Z)V", "GetSetLooping_ZHandler")]
        public abstract void SetLooping(bool p0);

        [global::Android.Runtime.Register("setOptions", "()V", "GetSetOptionsHandler")]
        public abstract void SetOptions();


        [global::Android.Runtime.Register("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler")]
        public abstract void SetSurface(global::Android.Views.Surface? p0);

        /// <summary>
        /// "(FF)V" means two float arguments, passed to the override in the same order Java gives
        /// them.
        /// </summary>
        [global::Android.Runtime.Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public abstract void SetVolume(float p0, float p1);

        [global::Android.Runtime.Register("start", "()V", "GetStartHandler")]
        public abstract void Start();

        [global::Android.Runtime.Register("stop", "()V", "GetStopHandler")]
        public abstract void Stop();

        /// <summary>
        /// This reads and writes the Java instance field, not a managed field, so its value is
        /// whatever the Java object currently holds; the "name.signature" id picks the field on the
        /// Java class.
        /// </summary>
        [global::Android.Runtime.Register("mPlayerEventListener")]
        protected global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener? MPlayerEventListener
        {
            get
            {
                const string __id = "mPlayerEventListener.Lcom/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener;";
                // GetObjectValue yields a local reference; TransferLocalRef below hands it to the
                // returned wrapper, which then owns and frees it.
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "mPlayerEventListener.Lcom/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener;";
                // ToLocalJniHandle makes a temporary local reference for the JNI call, and the
                // finally block frees it even when SetValue throws; the Java field keeps its own
                // reference to the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class for this type, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes base-class JNI lookups use this class's Java type and member
        /// table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding level stands for; the runtime compares them with the object's actual type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// new wrapper takes ownership of javaReference.
        /// </summary>
        protected AbstractPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts with no handle; the check below then skips creation when a handle
        /// was already set while the managed peer was being activated for an existing Java object,
        /// which avoids a second Java instance.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AbstractPlayer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // Passing GetType() rather than this class makes a managed subclass create an instance
            // of its own Java class, so its overrides are reachable from Java.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle must be set before FinishCreateInstance, which runs the Java "()V"
            // constructor on that same object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Each cb_ field caches the wrapped delegate for one Java method; it is built on first
        /// request and then reused for every later registration.
        /// </summary>
        static Delegate? cb_getBufferedPercentage;

        /// <summary>
        /// The runtime calls this by the name given in the Register attribute when it binds native
        /// methods for a managed subclass; JNINativeWrapper.CreateDelegate wraps
        /// n_GetBufferedPercentage for use as a JNI callback.
        /// </summary>
        static Delegate GetGetBufferedPercentageHandler()
        {
            if (cb_getBufferedPercentage == null)
                cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetBufferedPercentage);
            return cb_getBufferedPercentage;
        }

        /// <summary>
        /// DoNotTransfer because native__this belongs to the JNI call frame; GetObject finds the
        /// managed peer for it and the property read dispatches to the subclass override.
        /// </summary>
        static int n_GetBufferedPercentage(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BufferedPercentage;
        }

        static Delegate? cb_getCurrentPosition;

        static Delegate GetGetCurrentPositionHandler()
        {
            if (cb_getCurrentPosition == null)
                cb_getCurrentPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetCurrentPosition);
            return cb_getCurrentPosition;
        }

        /// <summary>
        /// Same pattern as n_GetBufferedPercentage, returning the override's long unchanged to
        /// Java.
        /// </summary>
        static long n_GetCurrentPosition(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPosition;
        }

        static Delegate? cb_getDuration;

        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetDuration);
            return cb_getDuration;
        }

        static long n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
        }

        static Delegate? cb_isPlaying;

        static Delegate GetIsPlayingHandler()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsPlaying);
            return cb_isPlaying;
        }

        /// <summary>
        /// A C# bool is returned to Java as its boolean result.
        /// </summary>
        static bool n_IsPlaying(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPlaying;
        }

        static Delegate? cb_getSpeed;

        static Delegate GetGetSpeedHandler()
        {
            if (cb_getSpeed == null)
                cb_getSpeed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetSpeed);
            return cb_getSpeed;
        }

        static float n_GetSpeed(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Speed;
        }

        static Delegate? cb_setSpeed_F;

        static Delegate GetSetSpeed_FHandler()
        {
            if (cb_setSpeed_F == null)
                cb_setSpeed_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetSpeed_F);
            return cb_setSpeed_F;
        }

        /// <summary>
        /// The float p0 from Java goes straight into the Speed setter of the managed peer.
        /// </summary>
        static void n_SetSpeed_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Speed = p0;
        }

        static Delegate? cb_getTcpSpeed;

        static Delegate GetGetTcpSpeedHandler()
        {
            if (cb_getTcpSpeed == null)
                cb_getTcpSpeed = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetTcpSpeed);
            return cb_getTcpSpeed;
        }

        /// <summary>
        /// Reads TcpSpeed on the managed peer for a Java caller.
        /// </summary>
        static long n_GetTcpSpeed(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TcpSpeed;
        }

        static Delegate? cb_initPlayer;

        static Delegate GetInitPlayerHandler()
        {
            if (cb_initPlayer == null)
                cb_initPlayer = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitPlayer);
            return cb_initPlayer;
        }

        /// <summary>
        /// Java's initPlayer reaches the override here with no arguments or result; the remaining
        /// no-argument callbacks below follow the same form.
        /// </summary>
        static void n_InitPlayer(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitPlayer();
        }

        static Delegate? cb_pause;

        static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Pause);
            return cb_pause;
        }

        static void n_Pause(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pause();
        }

        static Delegate? cb_prepareAsync;

        static Delegate GetPrepareAsyncHandler()
        {
            if (cb_prepareAsync == null)
                cb_prepareAsync = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PrepareAsync);
            return cb_prepareAsync;
        }

        static void n_PrepareAsync(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrepareAsync();
        }

        static Delegate? cb_release;

        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Release);
            return cb_release;
        }

        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release();
        }

        static Delegate? cb_reset;

        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Reset);
            return cb_reset;
        }

        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reset();
        }

        static Delegate? cb_seekTo_J;

        static Delegate GetSeekTo_JHandler()
        {
            if (cb_seekTo_J == null)
                cb_seekTo_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SeekTo_J);
            return cb_seekTo_J;
        }

        /// <summary>
        /// The long seek target from Java reaches SeekTo unchanged.
        /// </summary>
        static void n_SeekTo_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekTo(p0);
        }

        static Delegate? cb_setDataSource_Landroid_content_res_AssetFileDescriptor_;

        static Delegate GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler()
        {
            if (cb_setDataSource_Landroid_content_res_AssetFileDescriptor_ == null)
                cb_setDataSource_Landroid_content_res_AssetFileDescriptor_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDataSource_Landroid_content_res_AssetFileDescriptor_);
            return cb_setDataSource_Landroid_content_res_AssetFileDescriptor_;
        }

        /// <summary>
        /// The argument is converted with DoNotTransfer because Java keeps ownership of it; this
        /// wrapper only borrows the reference for the call.
        /// </summary>
        static void n_SetDataSource_Landroid_content_res_AssetFileDescriptor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Res.AssetFileDescriptor? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetFileDescriptor>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource(p0);
        }

        static Delegate? cb_setDataSource_Ljava_lang_String_Ljava_util_Map_;

        static Delegate GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_setDataSource_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_setDataSource_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDataSource_Ljava_lang_String_Ljava_util_Map_);
            return cb_setDataSource_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// JNIEnv.GetString copies the Java string into a managed string, and
        /// JavaDictionary.FromJniHandle wraps the Java Map as an IDictionary; neither takes
        /// ownership of the incoming references.
        /// </summary>
        static void n_SetDataSource_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string>? p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource(p0, p1);
        }

        static Delegate? cb_setDisplay_Landroid_view_SurfaceHolder_;

        static Delegate GetSetDisplay_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_setDisplay_Landroid_view_SurfaceHolder_ == null)
                cb_setDisplay_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDisplay_Landroid_view_SurfaceHolder_);
            return cb_setDisplay_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// The SurfaceHolder is looked up as a managed wrapper around the Java object before the
        /// override receives it.
        /// </summary>
        static void n_SetDisplay_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ISurfaceHolder? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplay(p0);
        }

        static Delegate? cb_setLooping_Z;

        static Delegate GetSetLooping_ZHandler()
        {
            if (cb_setLooping_Z == null)
                cb_setLooping_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetLooping_Z);
            return cb_setLooping_Z;
        }

        /// <summary>
        /// The Java boolean arrives as a C# bool and goes to SetLooping.
        /// </summary>
        static void n_SetLooping_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLooping(p0);
        }

        static Delegate? cb_setOptions;

        static Delegate GetSetOptionsHandler()
        {
            if (cb_setOptions == null)
                cb_setOptions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetOptions);
            return cb_setOptions;
        }

        static void n_SetOptions(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetOptions();
        }

        /// <summary>
        /// Unlike the callbacks above, this one serves a virtual method with a managed body, so it
        /// only matters when a managed subclass overrides SetPlayerEventListener.
        /// </summary>
        static Delegate? cb_setPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_;

        static Delegate GetSetPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_Handler()
        {
            if (cb_setPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_ == null)
                cb_setPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_);
            return cb_setPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_;
        }

        /// <summary>
        /// The interface's Register attribute names IPlayerEventListenerInvoker, so a Java listener
        /// that has no managed peer comes back wrapped in that invoker.
        /// </summary>
        static void n_SetPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerEventListener)
        {
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener? playerEventListener = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener>(native_playerEventListener, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayerEventListener(playerEventListener);
        }

        /// <summary>
        /// Forwards to the Java setter with virtual dispatch, so Java runs the most-derived
        /// override of setPlayerEventListener; a null listener is sent as a zero handle, which Java
        /// sees as null.
        /// </summary>
        [global::Android.Runtime.Register("setPlayerEventListener", "(Lcom/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener;)V", "GetSetPlayerEventListener_Lcom_solnonor_videoplayer_player_AbstractPlayer_PlayerEventListener_Handler")]
        public virtual unsafe void SetPlayerEventListener(global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener? playerEventListener)
        {
            const string __id = "setPlayerEventListener.(Lcom/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener;)V";
            // Only one argument slot is needed, and the listener's existing handle is passed
            // without creating a new reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((playerEventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)playerEventListener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_setSurface_Landroid_view_Surface_;

        static Delegate GetSetSurface_Landroid_view_Surface_Handler()
        {
            if (cb_setSurface_Landroid_view_Surface_ == null)
                cb_setSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSurface_Landroid_view_Surface_);
            return cb_setSurface_Landroid_view_Surface_;
        }

        /// <summary>
        /// The Surface argument is wrapped the same way as other object arguments, borrowed from
        /// the call frame, before SetSurface runs.
        /// </summary>
        static void n_SetSurface_Landroid_view_Surface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnonor.Videoplayer.Player.AbstractPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.Surface? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSurface(p0);
        }

        static Delegate? cb_setVolume_FF;

        static Delegate GetSetVolume_FFHandler()
        {
            if (cb_setVolume_FF == null)
                cb_setVolume_FF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>)n_SetVolume_FF);
            return cb_setVolume_FF;
        }

        /// <summary>
        /// The two floats go to SetVolume in the order Java passed them.
        /// </summary>
        static void n_SetVolume_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVolume(p0, p1);
        }

        static Delegate? cb_start;

        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Start);
            return cb_start;
        }

        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Start();
        }

        static Delegate? cb_stop;

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Stop);
            return cb_stop;
        }

        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Stop();
        }

        /// <summary>
        /// Holds the one listener object that all five events share; the reference is weak, so this
        /// field alone does not keep it alive on the managed side.
        /// </summary>
        System.WeakReference? weak_implementor_SetPlayerEventListener;

        /// <summary>
        /// EventHelper reuses the listener found through the weak reference, and only when there is
        /// none does it create one with __CreateIPlayerEventListenerImplementor and install it
        /// through SetPlayerEventListener; the last lambda then adds value to the matching handler
        /// field.
        /// </summary>
        public event EventHandler Completion
        {
            add
            {
                EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        SetPlayerEventListener,
                        __h => __h.OnCompletionHandler += value);
            }

            // After removing value, EventHelper asks __IsEmpty whether any handler is left; when
            // none are, the lambda calls SetPlayerEventListener(null) to clear the listener on the
            // Java side.
            remove
            {
                EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => SetPlayerEventListener (null),
                        __h => __h.OnCompletionHandler -= value);
            }
        }

        /// <summary>
        /// Same shared listener as Completion; only OnErrorHandler changes, so subscribing here
        /// does not replace listeners already installed for other events.
        /// </summary>
        public event EventHandler Error
        {
            add
            {
                EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        SetPlayerEventListener,
                        __h => __h.OnErrorHandler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => SetPlayerEventListener (null),
                        __h => __h.OnErrorHandler -= value);
            }
        }

        /// <summary>
        /// Info handlers receive InfoEventArgs built from the two ints of the Java onInfo callback.
        /// </summary>
        public event EventHandler<InfoEventArgs> Info
        {
            add
            {
                EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        SetPlayerEventListener,
                        __h => __h.OnInfoHandler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => SetPlayerEventListener (null),
                        __h => __h.OnInfoHandler -= value);
            }
        }

        /// <summary>
        /// Raised when the Java player calls onPrepared on the shared listener.
        /// </summary>
        public event EventHandler Prepared
        {
            add
            {
                EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        SetPlayerEventListener,
                        __h => __h.OnPreparedHandler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => SetPlayerEventListener (null),
                        __h => __h.OnPreparedHandler -= value);
            }
        }

        /// <summary>
        /// VideoSizeChanged handlers receive the two ints of onVideoSizeChanged as Width and
        /// Height.
        /// </summary>
        public event EventHandler<VideoSizeChangedEventArgs> VideoSizeChanged
        {
            add
            {
                EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        __CreateIPlayerEventListenerImplementor,
                        SetPlayerEventListener,
                        __h => __h.OnVideoSizeChangedHandler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListener, global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor>(
                        ref weak_implementor_SetPlayerEventListener,
                        global::Com.Solnonor.Videoplayer.Player.AbstractPlayer.IPlayerEventListenerImplementor.__IsEmpty,
                        __v => SetPlayerEventListener (null),
                        __h => __h.OnVideoSizeChangedHandler -= value);
            }
        }

        /// <summary>
        /// Passes this player as the sender, so every event reports the player object and not the
        /// listener.
        /// </summary>
        IPlayerEventListenerImplementor __CreateIPlayerEventListenerImplementor()
        {
            return new IPlayerEventListenerImplementor(this);
        }

        /// <summary>
        /// Shared by all instances: maps this type to its Java class path and serves the field
        /// access, constructor, class_ref and Threshold members above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solnonor/videoplayer/player/AbstractPlayer", typeof(AbstractPlayer));

        /// <summary>
        /// Wraps a Java object that implements PlayerEventListener but has no managed peer, so
        /// managed code can call its methods through JNI.
        /// </summary>
        [global::Android.Runtime.Register("com/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener", DoNotGenerateAcw=true)]
        internal class IPlayerEventListenerInvoker : global::Java.Lang.Object, IPlayerEventListener
        {
            /// <summary>
            /// Global reference to the wrapped object's own runtime class, not the interface, so
            /// method IDs below resolve against the class that actually implements them.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class of the listener interface itself, used only by Validate to check a handle
            /// before wrapping it.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Hides the base GetObject so callers get an IPlayerEventListener: an existing managed
            /// peer if one exists, otherwise a wrapper.
            /// </summary>
            public static new IPlayerEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPlayerEventListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base-constructor argument, before the wrapper exists, so an object
            /// that does not implement the interface throws InvalidCastException naming its Java
            /// class instead of being wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
                    throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.player.AbstractPlayer.PlayerEventListener"));
                }
            return handle;
            }

            /// <summary>
            /// Frees the global class reference and zeroes the field, so a second Dispose does not
            /// delete the same reference again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that is only valid in the current JNI
            /// frame, so it is promoted to a global reference for the wrapper's lifetime and the
            /// local one is freed at once.
            /// </summary>
            public IPlayerEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The id_ fields are per instance because they are looked up on this object's
            /// class_ref; zero means not looked up yet.
            /// </summary>
            static Delegate? cb_onCompletion;
            IntPtr id_onCompletion;

            static Delegate GetOnCompletionHandler ()
            {
                if (cb_onCompletion == null)
                    cb_onCompletion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompletion);
                return cb_onCompletion;
            }

            /// <summary>
            /// Used when Java calls onCompletion on a managed object that implements the interface,
            /// such as IPlayerEventListenerImplementor; the call is dispatched to that object's
            /// OnCompletion.
            /// </summary>
            static void n_OnCompletion (IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCompletion ();
            }

            /// <summary>
            /// Looks up the Java method ID once, by name and "()V", then reuses it for every later
            /// call on this wrapper.
            /// </summary>
            public void OnCompletion ()
            {
                if (id_onCompletion == IntPtr.Zero)
                    id_onCompletion = JNIEnv.GetMethodID (this.class_ref, "onCompletion", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCompletion);
            }

            static Delegate? cb_onError;
            IntPtr id_onError;

            static Delegate GetOnErrorHandler ()
            {
                if (cb_onError == null)
                    cb_onError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnError);
                return cb_onError;
            }

            static void n_OnError (IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnError ();
            }

            /// <summary>
            /// Same lookup-once pattern as OnCompletion, for the Java onError method.
            /// </summary>
            public void OnError ()
            {
                if (id_onError == IntPtr.Zero)
                    id_onError = JNIEnv.GetMethodID (this.class_ref, "onError", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError);
            }

            static Delegate? cb_onInfo_II;
            IntPtr id_onInfo_II;

            static Delegate GetOnInfo_IIHandler ()
            {
                if (cb_onInfo_II == null)
                    cb_onInfo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnInfo_II);
                return cb_onInfo_II;
            }

            /// <summary>
            /// The two Java ints reach the managed OnInfo in the same order.
            /// </summary>
            static void n_OnInfo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnInfo (p0, p1);
            }

            /// <summary>
            /// The JValue array must follow the "(II)V" order: p0 fills the first Java parameter
            /// and p1 the second.
            /// </summary>
            public unsafe void OnInfo (int p0, int p1)
            {
                if (id_onInfo_II == IntPtr.Zero)
                    id_onInfo_II = JNIEnv.GetMethodID (this.class_ref, "onInfo", "(II)V");
            JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInfo_II, __args);
            }

            static Delegate? cb_onPrepared;
            IntPtr id_onPrepared;

            static Delegate GetOnPreparedHandler ()
            {
                if (cb_onPrepared == null)
                    cb_onPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrepared);
                return cb_onPrepared;
            }

            static void n_OnPrepared (IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPrepared ();
            }

            /// <summary>
            /// Same lookup-once pattern as OnCompletion, for the Java onPrepared method.
            /// </summary>
            public void OnPrepared ()
            {
                if (id_onPrepared == IntPtr.Zero)
                    id_onPrepared = JNIEnv.GetMethodID (this.class_ref, "onPrepared", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrepared);
            }

            static Delegate? cb_onVideoSizeChanged_II;
            IntPtr id_onVideoSizeChanged_II;

            static Delegate GetOnVideoSizeChanged_IIHandler ()
            {
                if (cb_onVideoSizeChanged_II == null)
                    cb_onVideoSizeChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnVideoSizeChanged_II);
                return cb_onVideoSizeChanged_II;
            }

            /// <summary>
            /// For a managed implementation, the two ints flow on to
            /// IPlayerEventListenerImplementor.OnVideoSizeChanged as width then height.
            /// </summary>
            static void n_OnVideoSizeChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::Java.Lang.Object.GetObject<IPlayerEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnVideoSizeChanged (p0, p1);
            }

            /// <summary>
            /// As in OnInfo, p0 and p1 fill the two int parameters of "(II)V" in order.
            /// </summary>
            public unsafe void OnVideoSizeChanged (int p0, int p1)
            {
                if (id_onVideoSizeChanged_II == IntPtr.Zero)
                    id_onVideoSizeChanged_II = JNIEnv.GetMethodID (this.class_ref, "onVideoSizeChanged", "(II)V");
            JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoSizeChanged_II, __args);
            }

            /// <summary>
            /// Member table for the interface type; ManagedPeerType reports the invoker as the
            /// managed type for this Java interface.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener", typeof (IPlayerEventListenerInvoker));
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike the outer class, this returns the per-instance class of the wrapped object.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

        }
        /// <summary>
        /// Carries the two ints of an onInfo callback: a call onInfo(701, 0) yields What 701 and
        /// Extra 0, and 701 is the value of MediaInfoBufferingStart above.
        /// </summary>
        public class InfoEventArgs : global::System.EventArgs
        {

            public InfoEventArgs (int p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int What {
                get { return p0; }
            }

            int p1;
            public int Extra {
                get { return p1; }
            }
        }

        /// <summary>
        /// Carries the two ints of onVideoSizeChanged: a call onVideoSizeChanged(1280, 720) yields
        /// Width 1280 and Height 720, because the first argument becomes Width.
        /// </summary>
        public class VideoSizeChangedEventArgs : global::System.EventArgs
        {

            public VideoSizeChangedEventArgs (int p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int Width {
                get { return p0; }
            }

            int p1;
            public int Height {
                get { return p1; }
            }
        }

        /// <summary>
        /// Managed listener with its own Java class, which Java sees as a PlayerEventListener; each
        /// Java callback lands on the matching method here and is passed on to that event's handler
        /// field.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/solnonor/videoplayer/player/AbstractPlayer_PlayerEventListenerImplementor")]
        internal sealed class IPlayerEventListenerImplementor : global::Java.Lang.Object, IPlayerEventListener {

            /// <summary>
            /// The player given by __CreateIPlayerEventListenerImplementor; passed as sender in
            /// every raised event.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer first; StartCreateInstance returns a local reference that the
            /// base constructor takes over, and FinishCreateInstance runs the Java "()V"
            /// constructor on it.
            /// </summary>
            public IPlayerEventListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solnonor/videoplayer/player/AbstractPlayer_PlayerEventListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public EventHandler? OnCompletionHandler;
            public void OnCompletion ()
            {
                // Copying the field to a local first means a handler removed on another thread
                // between the check and the call does not leave a null delegate to invoke.
                EventHandler? handler = OnCompletionHandler;
                if (handler != null)
                    handler (sender, new global::System.EventArgs ());
            }

            public EventHandler? OnErrorHandler;
            public void OnError ()
            {
                EventHandler? handler = OnErrorHandler;
                if (handler != null)
                    handler (sender, new global::System.EventArgs ());
            }

            public EventHandler<AbstractPlayer.InfoEventArgs>? OnInfoHandler;
            /// <summary>
            /// A new InfoEventArgs is built for each callback, with p0 as What and p1 as Extra.
            /// </summary>
            public void OnInfo (int p0, int p1)
            {
                EventHandler<AbstractPlayer.InfoEventArgs>? handler = OnInfoHandler;
                if (handler != null)
                    handler (sender, new AbstractPlayer.InfoEventArgs (p0, p1));
            }

            public EventHandler? OnPreparedHandler;
            public void OnPrepared ()
            {
                EventHandler? handler = OnPreparedHandler;
                if (handler != null)
                    handler (sender, new global::System.EventArgs ());
            }

            public EventHandler<AbstractPlayer.VideoSizeChangedEventArgs>? OnVideoSizeChangedHandler;
            /// <summary>
            /// A new VideoSizeChangedEventArgs is built for each callback, with p0 as Width and p1
            /// as Height.
            /// </summary>
            public void OnVideoSizeChanged (int p0, int p1)
            {
                EventHandler<AbstractPlayer.VideoSizeChangedEventArgs>? handler = OnVideoSizeChangedHandler;
                if (handler != null)
                    handler (sender, new AbstractPlayer.VideoSizeChangedEventArgs (p0, p1));
            }

            /// <summary>
            /// True only when all five handler fields are null. With Completion and Error both
            /// subscribed, removing Completion leaves OnErrorHandler set, so the listener stays
            /// installed; removing Error then returns true, and the listener is cleared.
            /// </summary>
            internal static bool __IsEmpty (IPlayerEventListenerImplementor value)
            {
                return (value.OnCompletionHandler == null && value.OnErrorHandler == null && value.OnInfoHandler == null && value.OnPreparedHandler == null && value.OnVideoSizeChangedHandler == null);
            }
        }

        /// <summary>
        /// The third Register argument names the invoker used to wrap Java objects that implement
        /// this interface but have no managed peer.
        /// </summary>
        [global::Android.Runtime.Register("com/solnonor/videoplayer/player/AbstractPlayer$PlayerEventListener", "", "Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker")]
        public interface IPlayerEventListener : IJavaObject
        {
            /// <summary>
            /// Each handler string names a static Get...Handler on the invoker, so a managed class
            /// that implements this interface has its Java callbacks wired to the invoker's n_
            /// methods.
            /// </summary>
            [global::Android.Runtime.Register("onCompletion", "()V", "GetOnCompletionHandler:Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker, ijkPlayer.Droid.DK.Java")]
            void OnCompletion();

            [global::Android.Runtime.Register("onError", "()V", "GetOnErrorHandler:Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker, ijkPlayer.Droid.DK.Java")]
            void OnError();

            /// <summary>
            /// "(II)V" means two int arguments, mapped to InfoEventArgs.What and Extra by the
            /// implementor.
            /// </summary>
            [global::Android.Runtime.Register("onInfo", "(II)V", "GetOnInfo_IIHandler:Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker, ijkPlayer.Droid.DK.Java")]
            void OnInfo(int p0, int p1);

            [global::Android.Runtime.Register("onPrepared", "()V", "GetOnPreparedHandler:Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker, ijkPlayer.Droid.DK.Java")]
            void OnPrepared();

            /// <summary>
            /// The two ints are passed on in the order width, height, as VideoSizeChangedEventArgs
            /// reads them.
            /// </summary>
            [global::Android.Runtime.Register("onVideoSizeChanged", "(II)V", "GetOnVideoSizeChanged_IIHandler:Com.Solnonor.Videoplayer.Player.AbstractPlayer/IPlayerEventListenerInvoker, ijkPlayer.Droid.DK.Java")]
            void OnVideoSizeChanged(int p0, int p1);
        }
    }
}
