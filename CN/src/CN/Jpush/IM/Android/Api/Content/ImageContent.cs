/*
 * Exposes a Java image-message content class to managed code by forwarding every constructor,
 * property and method through JNI, using the shared _members table and "name.(signature)" keys to
 * find the Java members. Calls run in two directions. Managed callers reach Java through the
 * public members. Java reaches managed overrides through the static n_ callbacks, which the
 * runtime obtains from the lazily cached delegates returned by the Get...Handler methods. Each
 * wrapper converts its arguments to JNI values, keeps the managed wrappers alive for the call and
 * releases any Java strings it created in a finally block. The nested abstract callback type, with
 * an invoker for Java-created instances, is what the static asynchronous factory methods hand to
 * Java, and its three-argument gotResult receives an ImageContent.
 */
using Android.Runtime;
using CN.Jpush.IM.Android.Api.Callback;
using CN.Jpush.IM.Android.Api.Model;
using CN.Jpush.IM.Api;
using Java.Interop;
using Java.IO;
using System;

namespace CN.Jpush.IM.Android.Api.Content
{
    /// <summary>
    /// Binds this managed class to the Java class by its JNI name; DoNotGenerateAcw means no Java
    /// wrapper class is generated for this type itself, so instances map onto the existing Java
    /// class.
    /// </summary>
    [Register( "cn/jpush/im/android/api/content/ImageContent", DoNotGenerateAcw = true )]
    public class ImageContent
        : MediaContent
    {
        /// <summary>
        /// Caches JNI class and member lookups for this Java class; every member below calls Java
        /// through it by a "name.(signature)" key, so a key that does not match the Java method
        /// exactly fails only when the call is made.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers( "cn/jpush/im/android/api/content/ImageContent", typeof( ImageContent ) );

        /// <summary>
        /// Each cb_ field caches one connector delegate, built on the first request by its
        /// Get...Handler method and reused afterwards; the runtime finds these handlers by the name
        /// given as the third argument of the Register attributes when a managed subclass overrides
        /// the matching member.
        /// </summary>
        private static Delegate cb_getHeight;
        private static Delegate cb_getImg_link;
        private static Delegate cb_setImg_link_Ljava_lang_String_;
        private static Delegate cb_getLocalThumbnailPath;
        private static Delegate cb_setLocalThumbnailPath_Ljava_lang_String_;
        private static Delegate cb_getWidth;
        private static Delegate cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
        private static Delegate cb_downloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        private static Delegate cb_downloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        private static Delegate cb_needAutoDownloadWhenRecv;

        /// <summary>
        /// Raw JNI class handle of the Java class, read from the cached peer type, so other
        /// bindings can use it without an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's own member table, rather than the base class's, makes calls made
        /// through this type resolve against this Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
        /// type this binding is declared for; both are read from the same _members so they stay
        /// paired.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected ImageContent( IntPtr javaReference, JniHandleOwnership transfer ) : base( javaReference, transfer )
        {
        }

        /// <summary>
        /// The no-argument constructor is protected, so only subclasses create an ImageContent
        /// without a bitmap or file.
        /// </summary>
        [Register( ".ctor", "()V", "" )]
        protected unsafe ImageContent() : base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
        {
            // Handle is already set when the managed object is being created for a Java instance
            // that already exists, and returning here avoids building a second Java object; every
            // constructor in this file begins with the same check.
            if ( Handle != IntPtr.Zero )
                return;

            try
            {
                // StartCreateInstance chooses the Java class from GetType(), so a managed subclass
                // gets an instance of its own generated Java class instead of the plain Java
                // ImageContent.
                var __id = _members.InstanceMethods.StartCreateInstance( "()V", GetType(), null );
                // The returned local reference is handed to the wrapper before
                // FinishCreateInstance runs; TransferLocalRef lets the wrapper keep its own
                // reference and release the local one.
                SetHandle( __id.Handle, JniHandleOwnership.TransferLocalRef );
                // Runs the Java constructor with the same signature and arguments, completing the
                // two-step creation begun above.
                _members.InstanceMethods.FinishCreateInstance( "()V", this, null );
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates the Java object from a bitmap; a null bitmap is sent to Java as a null reference
        /// rather than rejected here.
        /// </summary>
        [Register( ".ctor", "(Landroid/graphics/Bitmap;)V", "" )]
        public unsafe ImageContent( global::Android.Graphics.Bitmap p0 ) : base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
        {
            if ( Handle != IntPtr.Zero )
                return;

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object reads the wrapper's JNI handle; only this raw
                // handle goes into the argument buffer.
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                var __id = _members.InstanceMethods.StartCreateInstance( "(Landroid/graphics/Bitmap;)V", GetType(), __args );
                SetHandle( __id.Handle, JniHandleOwnership.TransferLocalRef );
                _members.InstanceMethods.FinishCreateInstance( "(Landroid/graphics/Bitmap;)V", this, __args );
            }
            finally
            {
                // The argument buffer holds only a raw handle, so the bitmap wrapper is kept
                // reachable until the Java constructor has returned; otherwise it could be
                // collected and its Java reference released during the call.
                GC.KeepAlive( p0 );
            }
        }

        [Register( ".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", "" )]
        public unsafe ImageContent( global::Android.Graphics.Bitmap p0, string p1 ) : base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
        {
            if ( Handle != IntPtr.Zero )
                return;

            // The Java string is created before the try so the finally block can always delete it;
            // each member below that takes a string follows the same pattern.
            var native_p1 = JNIEnv.NewString( p1 );
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                __args[1] = new JniArgumentValue( native_p1 );
                var __id = _members.InstanceMethods.StartCreateInstance( "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", GetType(), __args );
                SetHandle( __id.Handle, JniHandleOwnership.TransferLocalRef );
                _members.InstanceMethods.FinishCreateInstance( "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", this, __args );
            }
            finally
            {
                // Deletes the local reference to the Java string once the constructor returns,
                // also when it throws, so local references do not pile up across repeated calls.
                JNIEnv.DeleteLocalRef( native_p1 );
                GC.KeepAlive( p0 );
            }
        }

        /// <summary>
        /// File-based counterpart of the bitmap constructor; the same null handling and lifetime
        /// rules apply.
        /// </summary>
        [Register( ".ctor", "(Ljava/io/File;)V", "" )]
        public unsafe ImageContent( Java.IO.File p0 ) : base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
        {
            if ( Handle != IntPtr.Zero )
                return;

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                var __id = _members.InstanceMethods.StartCreateInstance( "(Ljava/io/File;)V", GetType(), __args );
                SetHandle( __id.Handle, JniHandleOwnership.TransferLocalRef );
                _members.InstanceMethods.FinishCreateInstance( "(Ljava/io/File;)V", this, __args );
            }
            finally
            {
                GC.KeepAlive( p0 );
            }
        }

        /// <summary>
        /// File plus string variant: the string goes to Java as the second constructor argument and
        /// is released after the call, while the file wrapper is kept alive instead.
        /// </summary>
        [Register( ".ctor", "(Ljava/io/File;Ljava/lang/String;)V", "" )]
        public unsafe ImageContent( Java.IO.File p0, string p1 ) : base( IntPtr.Zero, JniHandleOwnership.DoNotTransfer )
        {
            if ( Handle != IntPtr.Zero )
                return;

            var native_p1 = JNIEnv.NewString( p1 );
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                __args[1] = new JniArgumentValue( native_p1 );
                var __id = _members.InstanceMethods.StartCreateInstance( "(Ljava/io/File;Ljava/lang/String;)V", GetType(), __args );
                SetHandle( __id.Handle, JniHandleOwnership.TransferLocalRef );
                _members.InstanceMethods.FinishCreateInstance( "(Ljava/io/File;Ljava/lang/String;)V", this, __args );
            }
            finally
            {
                JNIEnv.DeleteLocalRef( native_p1 );
                GC.KeepAlive( p0 );
            }
        }

        /// <summary>
        /// Connector for getHeight: wraps n_GetHeight in a marshaling delegate on the first call
        /// and caches it in cb_getHeight for later registrations.
        /// </summary>
        private static Delegate GetGetHeightHandler()
        {
            if ( cb_getHeight == null )
                cb_getHeight = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PP_I( n_GetHeight ) );
            return cb_getHeight;
        }

        /// <summary>
        /// Called from Java when the Java wrapper of a managed subclass receives getHeight; it
        /// finds the managed peer for the Java this without taking ownership of the reference and
        /// returns its Height, which may be an override.
        /// </summary>
        private static int n_GetHeight( IntPtr jnienv, IntPtr native__this )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            return __this.Height;
        }

        /// <summary>
        /// Height has only a getter; its value comes from a virtual Java call on each access and is
        /// not cached on the managed side.
        /// </summary>
        public virtual unsafe int Height
        {
            [Register( "getHeight", "()I", "GetGetHeightHandler" )]
            get
            {
                try
                {
                    // No arguments are passed, so nothing is allocated and the finally block has
                    // nothing to release.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method( "getHeight.()I", this, null );
                    return __rm;
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Connector for getImg_link, created once and cached in cb_getImg_link.
        /// </summary>
        private static Delegate GetGetImg_linkHandler()
        {
            if ( cb_getImg_link == null )
                cb_getImg_link = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PP_L( n_GetImg_link ) );
            return cb_getImg_link;
        }

        private static IntPtr n_GetImg_link( IntPtr jnienv, IntPtr native__this )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            // Returns a new Java string built from the managed value; as a local reference it
            // belongs to this native call and JNI releases it once control returns to Java.
            return JNIEnv.NewString( __this.Img_link );
        }

        private static Delegate GetSetImg_link_Ljava_lang_String_Handler()
        {
            if ( cb_setImg_link_Ljava_lang_String_ == null )
                cb_setImg_link_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PPL_V( n_SetImg_link_Ljava_lang_String_ ) );
            return cb_setImg_link_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges Java's setImg_link to the managed setter; the incoming Java string is read
        /// without taking ownership, since the caller still holds that reference.
        /// </summary>
        private static void n_SetImg_link_Ljava_lang_String_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0 )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            var p0 = JNIEnv.GetString( native_p0, JniHandleOwnership.DoNotTransfer );
            __this.Img_link = p0;
        }

        /// <summary>
        /// Img_link reads and writes go to Java on every access; the managed side keeps no copy.
        /// </summary>
        public virtual unsafe string Img_link
        {
            [Register( "getImg_link", "()Ljava/lang/String;", "GetGetImg_linkHandler" )]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod( "getImg_link.()Ljava/lang/String;", this, null );
                    // TransferLocalRef converts the returned Java string and frees its local
                    // reference in one step.
                    return JNIEnv.GetString( __rm.Handle, JniHandleOwnership.TransferLocalRef );
                }
                finally
                {
                }
            }
            [Register( "setImg_link", "(Ljava/lang/String;)V", "GetSetImg_link_Ljava_lang_String_Handler" )]
            set
            {
                // The setter builds a Java string for the value and deletes it in the finally
                // block after the Java setter returns, whether or not it succeeded.
                var native_value = JNIEnv.NewString( value );
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue( native_value );
                    _members.InstanceMethods.InvokeVirtualVoidMethod( "setImg_link.(Ljava/lang/String;)V", this, __args );
                }
                finally
                {
                    JNIEnv.DeleteLocalRef( native_value );
                }
            }
        }


        /// <summary>
        /// Connector for getLocalThumbnailPath, following the same lazy caching as the other
        /// handlers.
        /// </summary>
        private static Delegate GetGetLocalThumbnailPathHandler()
        {
            if ( cb_getLocalThumbnailPath == null )
                cb_getLocalThumbnailPath = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PP_L( n_GetLocalThumbnailPath ) );
            return cb_getLocalThumbnailPath;
        }

        private static IntPtr n_GetLocalThumbnailPath( IntPtr jnienv, IntPtr native__this )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            return JNIEnv.NewString( __this.LocalThumbnailPath );
        }

        private static Delegate GetSetLocalThumbnailPath_Ljava_lang_String_Handler()
        {
            if ( cb_setLocalThumbnailPath_Ljava_lang_String_ == null )
                cb_setLocalThumbnailPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PPL_V( n_SetLocalThumbnailPath_Ljava_lang_String_ ) );
            return cb_setLocalThumbnailPath_Ljava_lang_String_;
        }

        private static void n_SetLocalThumbnailPath_Ljava_lang_String_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0 )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            var p0 = JNIEnv.GetString( native_p0, JniHandleOwnership.DoNotTransfer );
            __this.LocalThumbnailPath = p0;
        }

        /// <summary>
        /// LocalThumbnailPath follows the same get and set bridging as Img_link, with its own
        /// connectors and JNI keys.
        /// </summary>
        public virtual unsafe string LocalThumbnailPath
        {
            [Register( "getLocalThumbnailPath", "()Ljava/lang/String;", "GetGetLocalThumbnailPathHandler" )]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod( "getLocalThumbnailPath.()Ljava/lang/String;", this, null );
                    return JNIEnv.GetString( __rm.Handle, JniHandleOwnership.TransferLocalRef );
                }
                finally
                {
                }
            }
            [Register( "setLocalThumbnailPath", "(Ljava/lang/String;)V", "GetSetLocalThumbnailPath_Ljava_lang_String_Handler" )]
            set
            {
                var native_value = JNIEnv.NewString( value );
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue( native_value );
                    _members.InstanceMethods.InvokeVirtualVoidMethod( "setLocalThumbnailPath.(Ljava/lang/String;)V", this, __args );
                }
                finally
                {
                    JNIEnv.DeleteLocalRef( native_value );
                }
            }
        }


        /// <summary>
        /// Connector for getWidth; Width has no setter, so only one connector is needed.
        /// </summary>
        private static Delegate GetGetWidthHandler()
        {
            if ( cb_getWidth == null )
                cb_getWidth = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PP_I( n_GetWidth ) );
            return cb_getWidth;
        }

        private static int n_GetWidth( IntPtr jnienv, IntPtr native__this )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            return __this.Width;
        }

        /// <summary>
        /// Width, like Height, is read from Java on each access.
        /// </summary>
        public virtual unsafe int Width
        {
            [Register( "getWidth", "()I", "GetGetWidthHandler" )]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method( "getWidth.()I", this, null );
                    return __rm;
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Connector for cancelDownload, used when a managed subclass overrides CancelDownload.
        /// </summary>
        private static Delegate GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler()
        {
            if ( cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ == null )
                cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_ = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PPL_V( n_CancelDownload_Lcn_jpush_im_android_api_model_Message_ ) );
            return cb_cancelDownload_Lcn_jpush_im_android_api_model_Message_;
        }

        /// <summary>
        /// Java-to-managed bridge: resolves both the ImageContent peer and the message wrapper from
        /// their handles without taking ownership, then calls the possibly overridden
        /// CancelDownload.
        /// </summary>
        private static void n_CancelDownload_Lcn_jpush_im_android_api_model_Message_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0 )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            var p0 = Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message>( native_p0, JniHandleOwnership.DoNotTransfer );
            __this.CancelDownload( p0 );
        }

        /// <summary>
        /// Overrides the MediaContent member by calling the Java cancelDownload for the given
        /// message; a null message is passed to Java as null.
        /// </summary>
        [Register( "cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler" )]
        public override unsafe void CancelDownload( CN.Jpush.IM.Android.Api.Model.Message p0 )
        {
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : p0.Handle );
                _members.InstanceMethods.InvokeVirtualVoidMethod( "cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V", this, __args );
            }
            finally
            {
                // Keeps the message wrapper alive until the Java call has returned, since only its
                // handle was passed.
                GC.KeepAlive( p0 );
            }
        }


        /// <summary>
        /// Static factory: the empty third Register argument means no connector, because a static
        /// method cannot be overridden; nothing is returned here, and the callback type's
        /// three-argument gotResult is the member that carries an ImageContent.
        /// </summary>
        [Register( "createImageContentAsync", "(Landroid/graphics/Bitmap;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", "" )]
        public static unsafe void CreateImageContentAsync( global::Android.Graphics.Bitmap p0, CN.Jpush.IM.Android.Api.Content.ImageContent.CreateImageContentCallback p1 )
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                // The callback is passed as its Java object handle; when p1 is a managed subclass
                // of CreateImageContentCallback, Java reaches its overrides through the nested
                // type's connectors.
                __args[1] = new JniArgumentValue( ( p1 == null ) ? IntPtr.Zero : ( ( global::Java.Lang.Object ) p1 ).Handle );
                _members.StaticMethods.InvokeVoidMethod( "createImageContentAsync.(Landroid/graphics/Bitmap;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", __args );
            }
            finally
            {
                // KeepAlive covers only the span of this static call; it does nothing for any
                // later use of the callback.
                global::System.GC.KeepAlive( p0 );
                global::System.GC.KeepAlive( p1 );
            }
        }

        /// <summary>
        /// Adds a string argument between the bitmap and the callback; its Java copy is deleted
        /// after the call, while the two object wrappers are kept alive instead.
        /// </summary>
        [Register( "createImageContentAsync", "(Landroid/graphics/Bitmap;Ljava/lang/String;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", "" )]
        public static unsafe void CreateImageContentAsync( global::Android.Graphics.Bitmap p0, string p1, CN.Jpush.IM.Android.Api.Content.ImageContent.CreateImageContentCallback p2 )
        {
            var native_p1 = JNIEnv.NewString( p1 );
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                __args[1] = new JniArgumentValue( native_p1 );
                __args[2] = new JniArgumentValue( ( p2 == null ) ? IntPtr.Zero : ( ( global::Java.Lang.Object ) p2 ).Handle );
                _members.StaticMethods.InvokeVoidMethod( "createImageContentAsync.(Landroid/graphics/Bitmap;Ljava/lang/String;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", __args );
            }
            finally
            {
                JNIEnv.DeleteLocalRef( native_p1 );
                global::System.GC.KeepAlive( p0 );
                global::System.GC.KeepAlive( p2 );
            }
        }

        /// <summary>
        /// File-based overload of the asynchronous factory, with the same argument handling as the
        /// bitmap version.
        /// </summary>
        [Register( "createImageContentAsync", "(Ljava/io/File;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", "" )]
        public static unsafe void CreateImageContentAsync( Java.IO.File p0, CN.Jpush.IM.Android.Api.Content.ImageContent.CreateImageContentCallback p1 )
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                __args[1] = new JniArgumentValue( ( p1 == null ) ? IntPtr.Zero : ( ( global::Java.Lang.Object ) p1 ).Handle );
                _members.StaticMethods.InvokeVoidMethod( "createImageContentAsync.(Ljava/io/File;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", __args );
            }
            finally
            {
                global::System.GC.KeepAlive( p0 );
                global::System.GC.KeepAlive( p1 );
            }
        }

        /// <summary>
        /// File plus string overload; the Java argument order is file, string, callback, matching
        /// the signature key.
        /// </summary>
        [Register( "createImageContentAsync", "(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", "" )]
        public static unsafe void CreateImageContentAsync( Java.IO.File p0, string p1, CN.Jpush.IM.Android.Api.Content.ImageContent.CreateImageContentCallback p2 )
        {
            var native_p1 = JNIEnv.NewString( p1 );
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : ( ( Java.Lang.Object ) p0 ).Handle );
                __args[1] = new JniArgumentValue( native_p1 );
                __args[2] = new JniArgumentValue( ( p2 == null ) ? IntPtr.Zero : ( ( global::Java.Lang.Object ) p2 ).Handle );
                _members.StaticMethods.InvokeVoidMethod( "createImageContentAsync.(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback;)V", __args );
            }
            finally
            {
                JNIEnv.DeleteLocalRef( native_p1 );
                global::System.GC.KeepAlive( p0 );
                global::System.GC.KeepAlive( p2 );
            }
        }


        /// <summary>
        /// Connector for downloadOriginImage, whose Java signature takes two object parameters.
        /// </summary>
        private static Delegate GetDownloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler()
        {
            if ( cb_downloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null )
                cb_downloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PPLL_V( n_DownloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ ) );
            return cb_downloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        }

        /// <summary>
        /// Resolves the ImageContent peer, the message and the completion callback from their
        /// handles, none of them owned by this method, and forwards them to the managed
        /// DownloadOriginImage.
        /// </summary>
        private static void n_DownloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1 )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            var p0 = Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message>( native_p0, JniHandleOwnership.DoNotTransfer );
            var p1 = Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback>( native_p1, JniHandleOwnership.DoNotTransfer );
            __this.DownloadOriginImage( p0, p1 );
        }

        /// <summary>
        /// Passes the message and the completion callback to the Java downloadOriginImage; either
        /// may be null, which Java receives as a null reference, and both wrappers are kept alive
        /// until the call returns.
        /// </summary>
        [Register( "downloadOriginImage", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetDownloadOriginImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler" )]
        public virtual unsafe void DownloadOriginImage( CN.Jpush.IM.Android.Api.Model.Message p0, CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 )
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : p0.Handle );
                __args[1] = new JniArgumentValue( ( p1 == null ) ? IntPtr.Zero : p1.Handle );
                _members.InstanceMethods.InvokeVirtualVoidMethod( "downloadOriginImage.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", this, __args );
            }
            finally
            {
                GC.KeepAlive( p0 );
                GC.KeepAlive( p1 );
            }
        }


        /// <summary>
        /// Connector for downloadThumbnailImage, built and cached like the one above.
        /// </summary>
        private static Delegate GetDownloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler()
        {
            if ( cb_downloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null )
                cb_downloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PPLL_V( n_DownloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ ) );
            return cb_downloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        }

        /// <summary>
        /// Same three-handle resolution as the origin-image bridge, ending in the managed
        /// DownloadThumbnailImage.
        /// </summary>
        private static void n_DownloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1 )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            var p0 = Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Model.Message>( native_p0, JniHandleOwnership.DoNotTransfer );
            var p1 = Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback>( native_p1, JniHandleOwnership.DoNotTransfer );
            __this.DownloadThumbnailImage( p0, p1 );
        }

        /// <summary>
        /// Same argument handling as DownloadOriginImage, aimed at the Java downloadThumbnailImage.
        /// </summary>
        [Register( "downloadThumbnailImage", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetDownloadThumbnailImage_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler" )]
        public virtual unsafe void DownloadThumbnailImage( CN.Jpush.IM.Android.Api.Model.Message p0, CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1 )
        {
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue( ( p0 == null ) ? IntPtr.Zero : p0.Handle );
                __args[1] = new JniArgumentValue( ( p1 == null ) ? IntPtr.Zero : p1.Handle );
                _members.InstanceMethods.InvokeVirtualVoidMethod( "downloadThumbnailImage.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", this, __args );
            }
            finally
            {
                GC.KeepAlive( p0 );
                GC.KeepAlive( p1 );
            }
        }


        /// <summary>
        /// Connector for needAutoDownloadWhenRecv.
        /// </summary>
        private static Delegate GetNeedAutoDownloadWhenRecvHandler()
        {
            if ( cb_needAutoDownloadWhenRecv == null )
                cb_needAutoDownloadWhenRecv = JNINativeWrapper.CreateDelegate( ( Delegate ) new _JniMarshal_PP_Z( n_NeedAutoDownloadWhenRecv ) );
            return cb_needAutoDownloadWhenRecv;
        }

        /// <summary>
        /// Hands the managed answer back to Java, so a managed subclass decides the value Java
        /// sees.
        /// </summary>
        private static bool n_NeedAutoDownloadWhenRecv( IntPtr jnienv, IntPtr native__this )
        {
            var __this = Java.Lang.Object.GetObject<ImageContent>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
            return __this.NeedAutoDownloadWhenRecv();
        }

        /// <summary>
        /// Overrides the MediaContent member; without a further managed override the answer comes
        /// from the Java implementation.
        /// </summary>
        [Register( "needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler" )]
        public override unsafe bool NeedAutoDownloadWhenRecv()
        {
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod( "needAutoDownloadWhenRecv.()Z", this, null );
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Nested binding for the Java inner callback class; it extends BasicCallback and adds a
        /// three-argument gotResult that receives an ImageContent.
        /// </summary>
        [global::Android.Runtime.Register ("cn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback", DoNotGenerateAcw=true)]
        public abstract class CreateImageContentCallback : global::CN.Jpush.IM.Api.BasicCallback {

            /// <summary>
            /// Member table for the nested Java class, separate from the outer _members because JNI
            /// keys are resolved per class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback", typeof (CreateImageContentCallback));

            private static Delegate cb_gotResult_ILjava_lang_String_;
            private static Delegate cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_;

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java callback object; the invoker below is built through this
            /// constructor.
            /// </summary>
            protected CreateImageContentCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Default constructor for managed subclasses; as in the outer class, the Java object
            /// is created only when no handle exists yet.
            /// </summary>
            [Register (".ctor", "()V", "")]
            protected CreateImageContentCallback ()
                    : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    unsafe {
                        // One constant key serves both create calls, so allocation and constructor
                        // lookup use the same signature.
                        const string __id = "()V";
                            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
                            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
                    }
                } finally {
                }
            }

            /// <summary>
            /// Forwards p0 unchanged as the boolean argument of the Java constructor with signature
            /// (Z)V.
            /// </summary>
            [Register (".ctor", "(Z)V", "")]
            protected unsafe CreateImageContentCallback (bool p0)
                    : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    const string __id = "(Z)V";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A bool is passed by value, needing no handle or cleanup, so the finally
                    // block has nothing to release.
                    __args [0] = new JniArgumentValue (p0);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                }
            }

            /// <summary>
            /// Connector for the two-argument gotResult inherited from BasicCallback.
            /// </summary>
            private static Delegate GetGotResult_ILjava_lang_String_Handler ()
            {
                if (cb_gotResult_ILjava_lang_String_ == null)
                    cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIL_V (n_GotResult_ILjava_lang_String_));
                return cb_gotResult_ILjava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed bridge: reads the string without taking ownership and calls the
            /// possibly overridden two-argument GotResult.
            /// </summary>
            private static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<CreateImageContentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.GotResult (p0, p1);
            }

            /// <summary>
            /// Overrides BasicCallback's two-argument GotResult by calling the Java method; a
            /// subclass that overrides it again replaces this forwarding.
            /// </summary>
            [Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
            public override unsafe void GotResult (int p0, string p1)
            {
                var native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }

            /// <summary>
            /// Connector for the three-argument gotResult.
            /// </summary>
            private static Delegate GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_Handler ()
            {
                if (cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_ == null)
                    cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPILL_V (n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_));
                return cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_;
            }

            /// <summary>
            /// Resolves the managed callback, the string and the ImageContent wrapper, then calls
            /// the subclass's implementation of the abstract GotResult.
            /// </summary>
            private static void n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                var __this = Java.Lang.Object.GetObject<CreateImageContentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                // GetObject returns the managed wrapper already registered for this Java object,
                // or creates one, so the subclass receives a usable ImageContent.
                var p2 = Java.Lang.Object.GetObject<ImageContent> (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.GotResult (p0, p1, p2);
            }

            /// <summary>
            /// Abstract, so every managed subclass must implement it; the Register attribute links
            /// it to its connector so Java calls reach that implementation.
            /// </summary>
            [Register("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/content/ImageContent;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_Handler")]
            public abstract void GotResult (int p0, string p1, ImageContent p2);
        }

        /// <summary>
        /// Concrete type the runtime uses to wrap a Java CreateImageContentCallback when no managed
        /// subclass instance maps to it, since the abstract type cannot be instantiated.
        /// </summary>
        [Register ("cn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback", DoNotGenerateAcw=true)]
        internal class CreateImageContentCallbackInvoker : CreateImageContentCallback {

            /// <summary>
            /// Keyed to the invoker type, so its calls resolve against the same Java class under
            /// this managed type.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/content/ImageContent$CreateImageContentCallback", typeof (CreateImageContentCallbackInvoker));

            /// <summary>
            /// Only constructed from an existing handle; it never creates a Java object of its own.
            /// </summary>
            public CreateImageContentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Supplies the abstract member by calling the Java method, so calling GotResult on a
            /// wrapped Java instance runs the Java implementation.
            /// </summary>
            [Register("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/api/content/ImageContent;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_api_content_ImageContent_Handler")]
            public override unsafe void GotResult (int p0, string p1, ImageContent p2)
            {
                var native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    // An abstract-method invocation dispatches virtually, reaching whichever Java
                    // subclass implements gotResult.
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Lcn/jpush/im/android/api/content/ImageContent;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p1);
                    // The result wrapper is kept alive until the Java call returns; the string's
                    // local reference has just been released above.
                    GC.KeepAlive (p2);
                }
            }
        }
    }
}
