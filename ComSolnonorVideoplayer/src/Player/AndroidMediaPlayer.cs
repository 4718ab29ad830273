/*
 * Forwards each player operation to the Java AndroidMediaPlayer object behind this wrapper. Every
 * member builds its arguments, if any, in a stack-allocated JniArgumentValue array, then calls an
 * InvokeVirtual method on the shared _members with a "name.signature" key to run the matching Java
 * method. Object arguments are passed as raw JNI handles, with null sent as IntPtr.Zero, and are
 * kept reachable until the call returns. Strings and dictionaries are converted to temporary local
 * references that are deleted afterwards.
 */
using System;

namespace Com.Solnonor.Videoplayer.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='AndroidMediaPlayer']"
    [global::Android.Runtime.Register("com/solnonor/videoplayer/player/AndroidMediaPlayer", DoNotGenerateAcw = true)]
    public partial class AndroidMediaPlayer : AbstractPlayer
    {
        /// <summary>
        /// Binds the Java class name to this managed type; every method key below is resolved
        /// against that class, so a key whose name or signature does not match a Java method cannot
        /// be resolved when called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solnonor/videoplayer/player/AndroidMediaPlayer", typeof(AndroidMediaPlayer));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Read from the same peer type as class_ref, so the runtime's threshold checks and
        /// class_ref always agree.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java player; transfer tells the runtime whether it now owns
        /// the handle it was given.
        /// </summary>
        protected AndroidMediaPlayer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override unsafe int BufferedPercentage
        {
            [Android.Runtime.Register("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
            get
            {
                // The Java method takes no parameters, so null is passed instead of an argument
                // array and the Java int is returned as is.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getBufferedPercentage.()I", this, null);
            }
        }

        public override unsafe long CurrentPosition
        {
            [Android.Runtime.Register("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
            get
            {
                // The J in the signature is a 64-bit Java long, which maps to C# long with no
                // conversion.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getCurrentPosition.()J", this, null);
            }
        }

        public override unsafe long Duration
        {
            [Android.Runtime.Register("getDuration", "()J", "GetGetDurationHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt64Method("getDuration.()J", this, null);
            }
        }

        public override unsafe bool IsPlaying
        {
            [Android.Runtime.Register("isPlaying", "()Z", "GetIsPlayingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPlaying.()Z", this, null);
            }
        }

        public override unsafe float Speed
        {
            [Android.Runtime.Register("getSpeed", "()F", "GetGetSpeedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getSpeed.()F", this, null);
            }
            [Android.Runtime.Register("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
            set
            {
                // One slot holds the single float; stackalloc memory lives only until this setter
                // returns, which is enough because the Java call completes before then.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSpeed.(F)V", this, __args);
            }
        }

        public override unsafe long TcpSpeed
        {
            [Android.Runtime.Register("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt64Method("getTcpSpeed.()J", this, null);
            }
        }

        /// <summary>
        /// Parameterless void calls like this one pass null for the argument array; the work itself
        /// is done by the Java method.
        /// </summary>
        [Android.Runtime.Register("initPlayer", "()V", "GetInitPlayerHandler")]
        public override unsafe void InitPlayer()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("initPlayer.()V", this, null);
        }

        [Android.Runtime.Register("pause", "()V", "GetPauseHandler")]
        public override unsafe void Pause()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("pause.()V", this, null);
        }

        [Android.Runtime.Register("prepareAsync", "()V", "GetPrepareAsyncHandler")]
        public override unsafe void PrepareAsync()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("prepareAsync.()V", this, null);
        }

        [Android.Runtime.Register("release", "()V", "GetReleaseHandler")]
        public override unsafe void Release()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("release.()V", this, null);
        }

        [Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }

        [Android.Runtime.Register("seekTo", "(J)V", "GetSeekTo_JHandler")]
        public override unsafe void SeekTo(long p0)
        {
            // The position travels as a 64-bit long matching the (J)V signature, so no range check
            // or narrowing happens here; for example 90000 reaches Java unchanged.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("seekTo.(J)V", this, __args);
        }

        [Android.Runtime.Register("setDataSource", "(Landroid/content/res/AssetFileDescriptor;)V", "GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler")]
        public override unsafe void SetDataSource(global::Android.Content.Res.AssetFileDescriptor p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null descriptor becomes IntPtr.Zero, which Java receives as null; otherwise
                // the descriptor's existing Java reference is passed.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDataSource.(Landroid/content/res/AssetFileDescriptor;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the Java call has returned, even if it throws, so the
                // managed wrapper cannot be collected and its handle freed while Java still uses
                // it.
                global::System.GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("setDataSource", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler")]
        public override unsafe void SetDataSource(string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            // Both arguments are turned into local JNI references before the call: the string
            // becomes a new Java string and the dictionary a Java Map reference.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // Slot order must follow the signature: slot 0 the String, slot 1 the Map.
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDataSource.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // The local references are deleted in finally so they are freed even when the call
                // throws; otherwise they would stay held until the surrounding native frame ends.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                // Only p1 is kept alive; the string was already copied into a Java string, so p0
                // needs no pinning.
                global::System.GC.KeepAlive(p1);
            }
        }

        [Android.Runtime.Register("setDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetDisplay_Landroid_view_SurfaceHolder_Handler")]
        public override unsafe void SetDisplay(global::Android.Views.ISurfaceHolder p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // ISurfaceHolder is an interface, so it is cast to Java.Lang.Object to read
                // Handle; an implementation not derived from Java.Lang.Object would throw
                // InvalidCastException here.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDisplay.(Landroid/view/SurfaceHolder;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("setLooping", "(Z)V", "GetSetLooping_ZHandler")]
        public override unsafe void SetLooping(bool p0)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setLooping.(Z)V", this, __args);
        }

        [Android.Runtime.Register("setOptions", "()V", "GetSetOptionsHandler")]
        public override unsafe void SetOptions()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOptions.()V", this, null);
        }

        [Android.Runtime.Register("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler")]
        public override unsafe void SetSurface(global::Android.Views.Surface p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSurface.(Landroid/view/Surface;)V", this, __args);
            }
            finally
            {
                // As in SetDataSource, the Surface must stay reachable while Java uses its handle.
                global::System.GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public override unsafe void SetVolume(float p0, float p1)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // p0 fills the first float of (FF)V and p1 the second; swapping them swaps the two
            // values Java receives.
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            __args[1] = new global::Java.Interop.JniArgumentValue(p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setVolume.(FF)V", this, __args);
        }

        [Android.Runtime.Register("start", "()V", "GetStartHandler")]
        public override unsafe void Start()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("start.()V", this, null);
        }

        [Android.Runtime.Register("stop", "()V", "GetStopHandler")]
        public override unsafe void Stop()
        {
            // Like Pause and Release, a plain void call with no arguments; what stopping does is
            // decided by the Java class.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stop.()V", this, null);
        }
    }
}
