/*
 * Lets managed code drive a Java AbstractPlayer object through JNI. Each override packs its
 * arguments into a stack-allocated JNI argument array and calls the Java method through the shared
 * member table. The table looks the method up by a "name.(signature)" key, and the Java result
 * comes back as the matching .NET type. Object arguments are passed by their JNI handle, or by a
 * zero handle when null, and are kept alive until the call returns. Strings and dictionaries are
 * first turned into local JNI references, which are deleted afterwards. Besides the static member
 * table and the handle given to the constructor, the class keeps no state.
 */
using System;

namespace Com.Solnonor.Videoplayer.Player
{
    /// <summary>
    /// With DoNotGenerateAcw set to true, no Java callable wrapper is emitted for this type, so it
    /// only ever wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/solnonor/videoplayer/player/AbstractPlayer", DoNotGenerateAcw = true)]
    internal class AbstractPlayerInvoker : AbstractPlayer
    {
        /// <summary>
        /// This single static table is shared by every instance and is bound to the Java class
        /// named in the string. It resolves and caches the JNI method IDs behind each key, such as
        /// "getDuration.()J".
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solnonor/videoplayer/player/AbstractPlayer", typeof(AbstractPlayerInvoker));

        /// <summary>
        /// Takes an existing JNI reference instead of creating a Java object. The transfer value
        /// tells the base class how to treat that reference, for example whether to copy it or take
        /// over its ownership.
        /// </summary>
        public AbstractPlayerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning the static table sends every call in this class through the same cached method
        /// IDs.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe int BufferedPercentage
        {
            [Android.Runtime.Register("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
            get
            {
                // The Abstract invoke family makes a virtual Java call, so the Java subclass's
                // real implementation runs. Passing null as the argument pointer fits a method
                // with no parameters.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getBufferedPercentage.()I", this, null);
            }
        }

        public override unsafe long CurrentPosition
        {
            [Android.Runtime.Register("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
            get
            {
                // The JNI long ("J") becomes a .NET long with no conversion; the unit is whatever
                // the Java method returns.
                return _members.InstanceMethods.InvokeAbstractInt64Method("getCurrentPosition.()J", this, null);
            }
        }

        public override unsafe long Duration
        {
            [Android.Runtime.Register("getDuration", "()J", "GetGetDurationHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt64Method("getDuration.()J", this, null);
            }
        }

        public override unsafe bool IsPlaying
        {
            [Android.Runtime.Register("isPlaying", "()Z", "GetIsPlayingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isPlaying.()Z", this, null);
            }
        }

        public override unsafe float Speed
        {
            [Android.Runtime.Register("getSpeed", "()F", "GetGetSpeedHandler")]
            get
            {
                // The "F" in the signature maps the Java float straight to a .NET float.
                return _members.InstanceMethods.InvokeAbstractSingleMethod("getSpeed.()F", this, null);
            }
            [Android.Runtime.Register("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
            set
            {
                // A one-slot array on the stack needs no heap allocation and lives only for this
                // call. Slots must follow the order of the parameters in the JNI signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setSpeed.(F)V", this, __args);
            }
        }

        public override unsafe long TcpSpeed
        {
            [Android.Runtime.Register("getTcpSpeed", "()J", "GetGetTcpSpeedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt64Method("getTcpSpeed.()J", this, null);
            }
        }

        [Android.Runtime.Register("initPlayer", "()V", "GetInitPlayerHandler")]
        public override unsafe void InitPlayer()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("initPlayer.()V", this, null);
        }

        [Android.Runtime.Register("pause", "()V", "GetPauseHandler")]
        public override unsafe void Pause()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("pause.()V", this, null);
        }

        [Android.Runtime.Register("prepareAsync", "()V", "GetPrepareAsyncHandler")]
        public override unsafe void PrepareAsync()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("prepareAsync.()V", this, null);
        }

        [Android.Runtime.Register("release", "()V", "GetReleaseHandler")]
        public override unsafe void Release()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("release.()V", this, null);
        }

        [Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("reset.()V", this, null);
        }

        [Android.Runtime.Register("seekTo", "(J)V", "GetSeekTo_JHandler")]
        public override unsafe void SeekTo(long p0)
        {
            // The long is wrapped as a jlong to match "J" in the signature; the value is not
            // changed or checked.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("seekTo.(J)V", this, __args);
        }

        [Android.Runtime.Register("setDataSource", "(Landroid/content/res/AssetFileDescriptor;)V", "GetSetDataSource_Landroid_content_res_AssetFileDescriptor_Handler")]
        public override unsafe void SetDataSource(global::Android.Content.Res.AssetFileDescriptor p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Null becomes IntPtr.Zero, so Java receives a null reference instead of managed
                // code throwing.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDataSource.(Landroid/content/res/AssetFileDescriptor;)V", this, __args);
            }
            finally
            {
                // Without KeepAlive, p0 could be collected after its Handle was read, and its Java
                // reference released, while Java is still using the raw handle.
                global::System.GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("setDataSource", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSetDataSource_Ljava_lang_String_Ljava_util_Map_Handler")]
        public override unsafe void SetDataSource(string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            // NewString copies the managed string into a new java.lang.String local reference.
            // ToLocalJniHandle produces a java.util.Map local reference for p1. Both are created
            // before the try, so the finally block can release them.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDataSource.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // These local references are deleted in finally so they do not pile up in the JNI
                // local-reference table, even when the Java call throws. p0 needs no KeepAlive
                // because its contents were already copied into the Java string.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p1);
            }
        }

        [Android.Runtime.Register("setDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetDisplay_Landroid_view_SurfaceHolder_Handler")]
        public override unsafe void SetDisplay(global::Android.Views.ISurfaceHolder p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The interface has no Handle of its own, so the value is cast to
                // Java.Lang.Object. An implementation that is not a Java.Lang.Object makes this
                // cast throw InvalidCastException before Java is called.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDisplay.(Landroid/view/SurfaceHolder;)V", this, __args);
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
            // The bool is passed as a jboolean, matching "Z" in the signature.
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("setLooping.(Z)V", this, __args);
        }

        [Android.Runtime.Register("setOptions", "()V", "GetSetOptionsHandler")]
        public override unsafe void SetOptions()
        {
            // No arguments are sent, so whatever options are set come from state held on the Java
            // side.
            _members.InstanceMethods.InvokeAbstractVoidMethod("setOptions.()V", this, null);
        }

        [Android.Runtime.Register("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler")]
        public override unsafe void SetSurface(global::Android.Views.Surface p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // As with the other object arguments, a null surface reaches Java as a null
                // reference.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setSurface.(Landroid/view/Surface;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        [Android.Runtime.Register("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public override unsafe void SetVolume(float p0, float p1)
        {
            // Both floats go in the same order as the "(FF)" signature: p0 is the first Java
            // parameter and p1 the second.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new global::Java.Interop.JniArgumentValue(p0);
            __args[1] = new global::Java.Interop.JniArgumentValue(p1);
            _members.InstanceMethods.InvokeAbstractVoidMethod("setVolume.(FF)V", this, __args);
        }

        [Android.Runtime.Register("start", "()V", "GetStartHandler")]
        public override unsafe void Start()
        {
            // Start, Stop, Pause and the other no-argument calls pass no array. Any rule about the
            // order of these calls, such as preparing before starting, is enforced only by the
            // Java implementation.
            _members.InstanceMethods.InvokeAbstractVoidMethod("start.()V", this, null);
        }

        [Android.Runtime.Register("stop", "()V", "GetStopHandler")]
        public override unsafe void Stop()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("stop.()V", this, null);
        }
    }
}
