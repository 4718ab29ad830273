/*
 * Wraps a Java abstract message-content class so that .NET code can subclass it and also call Java
 * instances of it. When Java calls into a .NET subclass, it enters through the static n_*
 * callbacks. The runtime reaches these through delegates that the Get*Handler methods create once
 * and cache. Each callback finds the .NET object for the JNI handle and forwards to the matching
 * abstract member. When .NET calls a Java-only instance, CompoundContentInvoker looks up each Java
 * method by name and JNI signature and invokes it on the wrapped object. Both classes map to one
 * Java class name but keep separate member tables, each keyed to its own .NET type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using CN.Jpush.IM.Android.Api.Model;

namespace CN.Jpush.IM.Android.Api.Content
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a binding to an existing Java class, so no separate Java
    /// wrapper class is produced for this type.
    /// </summary>
    [Register("cn/jpush/im/android/api/content/CompoundContent", DoNotGenerateAcw = true)]
    public abstract class CompoundContent : MessageContent
    {
        /// <summary>
        /// Caches the JNI class reference and the method and field IDs for the Java class; every
        /// property, the constructor and the callbacks below look things up through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/content/CompoundContent", typeof(CompoundContent));

        /// <summary>
        /// Each cached delegate stays null until its Get*Handler method first runs; after that, the
        /// same instance is returned for the life of the process.
        /// </summary>
        private static Delegate cb_isUploadFinished;
        private static Delegate cb_ObjectsNeedUpload;
        private static Delegate cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        private static Delegate cb_clearLocalInfosWhenSend;
        private static Delegate cb_setUploadFinish_Z;

        /// <summary>
        /// Raw JNI handle of the Java class, resolved through the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and .NET
        /// type this binding level stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
        /// reference or leaves it with the caller.
        /// </summary>
        protected CompoundContent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Default constructor for .NET subclasses: it starts with no handle and then creates the
        /// Java counterpart itself.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe CompoundContent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // If a handle was already assigned during base construction, a Java object exists and
            // creating another would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // GetType() passes the real runtime type, so a .NET subclass gets a Java instance
                // tied to that subclass rather than to this abstract type.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                // The wrapper adopts the returned local reference before FinishCreateInstance
                // runs, so the second step already sees this object bound to its handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The Register attribute on IsUploadFinished names this method, so the runtime can fetch
        /// the delegate when it binds the Java method to n_IsUploadFinished.
        /// </summary>
        private static Delegate GetIsUploadFinishedHandler()
        {
            if (cb_isUploadFinished == null)
                cb_isUploadFinished = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsUploadFinished));
            return cb_isUploadFinished;
        }

        /// <summary>
        /// Runs when Java calls isUploadFinished on an object backed by a .NET subclass.
        /// DoNotTransfer leaves the caller's reference alone, because JNI owns the "this" pointer
        /// for the duration of the call.
        /// </summary>
        private static bool n_IsUploadFinished(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CompoundContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsUploadFinished;
        }

        public abstract bool IsUploadFinished
        {
            [Register("isUploadFinished", "()Z", "GetIsUploadFinishedHandler")]
            get;
        }

        private static Delegate GetObjectsNeedUploadHandler()
        {
            if (cb_ObjectsNeedUpload == null)
                cb_ObjectsNeedUpload = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ObjectsNeedUpload));
            return cb_ObjectsNeedUpload;
        }

        /// <summary>
        /// Converts the IList returned by the subclass into a new Java list reference and hands
        /// that local reference back to Java as the return value.
        /// </summary>
        private static IntPtr n_ObjectsNeedUpload(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CompoundContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject>.ToLocalJniHandle(__this.ObjectsNeedUpload());
        }

        [Register("ObjectsNeedUpload", "()Ljava/util/List;", "GetObjectsNeedUploadHandler")]
        public abstract IList<CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject> ObjectsNeedUpload();

        /// <summary>
        /// Caches the delegate that the Register attribute on AutoDownloadWhenMsgReceived points
        /// to, in the same way as the other handlers.
        /// </summary>
        private static Delegate GetAutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler()
        {
            if (cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ == null)
                cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_));
            return cb_autoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_;
        }

        /// <summary>
        /// Both arguments are wrapped with DoNotTransfer, because the references belong to the Java
        /// caller and stay valid only during this call.
        /// </summary>
        private static void n_AutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<CompoundContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Message>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AutoDownloadWhenMsgReceived(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.content']/class[@name='CompoundContent']/method[@name='autoDownloadWhenMsgReceived' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.Message'] and parameter[2][@type='cn.jpush.im.android.api.callback.DownloadCompletionCallback']]"
        [Register("autoDownloadWhenMsgReceived", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetAutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
        public unsafe abstract void AutoDownloadWhenMsgReceived(Message p0, CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1);

        /// <summary>
        /// Supplies the cached delegate for clearLocalInfosWhenSend, created on first request.
        /// </summary>
        private static Delegate GetClearLocalInfosWhenSendHandler()
        {
            if (cb_clearLocalInfosWhenSend == null)
                cb_clearLocalInfosWhenSend = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearLocalInfosWhenSend));
            return cb_clearLocalInfosWhenSend;
        }

        /// <summary>
        /// Forwards a Java clearLocalInfosWhenSend call to the .NET override; there are no
        /// arguments or return value to marshal.
        /// </summary>
        private static void n_ClearLocalInfosWhenSend(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<CompoundContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearLocalInfosWhenSend();
        }

        [Register("clearLocalInfosWhenSend", "()V", "GetClearLocalInfosWhenSendHandler")]
        public abstract void ClearLocalInfosWhenSend();

        /// <summary>
        /// Supplies the cached delegate for setUploadFinish, created on first request.
        /// </summary>
        private static Delegate GetSetUploadFinish_ZHandler()
        {
            if (cb_setUploadFinish_Z == null)
                cb_setUploadFinish_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetUploadFinish_Z));
            return cb_setUploadFinish_Z;
        }

        /// <summary>
        /// The Java boolean arrives already converted to bool, so only "this" has to be resolved to
        /// its .NET object.
        /// </summary>
        private static void n_SetUploadFinish_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<CompoundContent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUploadFinish(p0);
        }

        [Register("setUploadFinish", "(Z)V", "GetSetUploadFinish_ZHandler")]
        public abstract void SetUploadFinish(bool p0);
    }

    /// <summary>
    /// Concrete wrapper used when a Java object of this abstract class has no .NET subclass behind
    /// it, so .NET calls reach the Java implementation.
    /// </summary>
    [Register("cn/jpush/im/android/api/content/CompoundContent", DoNotGenerateAcw = true)]
    internal class CompoundContentInvoker : CompoundContent
    {
        /// <summary>
        /// The invoker keeps its own member table, keyed to CompoundContentInvoker, so method
        /// lookups do not share state with the abstract type's table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/content/CompoundContent", typeof(CompoundContentInvoker));

        public CompoundContentInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Invokes the Java getter through a virtual JNI call, so whatever concrete Java class
        /// backs this object supplies the answer.
        /// </summary>
        public override unsafe bool IsUploadFinished
        {
            [Register("isUploadFinished", "()Z", "GetIsUploadFinishedHandler")]
            get
            {
                const string __id = "isUploadFinished.()Z";
                try
                {
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        [Register("ObjectsNeedUpload", "()Ljava/util/List;", "GetObjectsNeedUploadHandler")]
        public override unsafe IList<CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject> ObjectsNeedUpload()
        {
            const string __id = "ObjectsNeedUpload.()Ljava/util/List;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the list wrapper, which
                // then owns it and releases it.
                return JavaList<CN.Jpush.IM.Android.Api.Content.Subcontent.UploadObject>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes both arguments as raw JNI references; a null .NET argument becomes a null Java
        /// reference.
        /// </summary>
        [Register("autoDownloadWhenMsgReceived", "(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V", "GetAutoDownloadWhenMsgReceived_Lcn_jpush_im_android_api_model_Message_Lcn_jpush_im_android_api_callback_DownloadCompletionCallback_Handler")]
        public override unsafe void AutoDownloadWhenMsgReceived(Message p0, CN.Jpush.IM.Android.Api.Callback.DownloadCompletionCallback p1)
        {
            const string __id = "autoDownloadWhenMsgReceived.(Lcn/jpush/im/android/api/model/Message;Lcn/jpush/im/android/api/callback/DownloadCompletionCallback;)V";
            try
            {
                // One stack slot for each Java parameter, in the order given by the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only raw handles were put into the array, so these calls keep the .NET wrappers,
                // and with them the Java references, alive until the Java call has returned.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Void Java call with no arguments, dispatched virtually on the wrapped object.
        /// </summary>
        [Register("clearLocalInfosWhenSend", "()V", "GetClearLocalInfosWhenSendHandler")]
        public override unsafe void ClearLocalInfosWhenSend()
        {
            const string __id = "clearLocalInfosWhenSend.()V";
            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A single boolean argument is passed by value, so there is nothing to keep alive
        /// afterwards.
        /// </summary>
        [Register("setUploadFinish", "(Z)V", "GetSetUploadFinish_ZHandler")]
        public override unsafe void SetUploadFinish(bool p0)
        {
            const string __id = "setUploadFinish.(Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Overrides an abstract member inherited from higher in the hierarchy; it is needed so
        /// this invoker is a complete concrete type.
        /// </summary>
        [Register("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
        public override unsafe void CancelDownload(Message p0)
        {
            const string __id = "cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Also inherited from higher in the hierarchy; it returns the Java object's answer
        /// unchanged.
        /// </summary>
        [Register("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
        public override unsafe bool NeedAutoDownloadWhenRecv()
        {
            const string __id = "needAutoDownloadWhenRecv.()Z";
            try
            {
                bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }
}
