/*
 * Lets managed code call a Java MediaContent object that has no more specific managed wrapper.
 * Each override packs its arguments as raw JNI values and calls the Java method by its name and
 * signature, so the Java object's own implementation runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jpush.IM.Android.Api.Content
{
    [Register("cn/jpush/im/android/api/content/MediaContent", DoNotGenerateAcw = true)]
    internal class MediaContentInvoker : MediaContent
    {
        /// <summary>
        /// Caches JNI method lookups for this Java class; both calls below resolve their methods
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/content/MediaContent", typeof(MediaContentInvoker));

        public MediaContentInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("cancelDownload", "(Lcn/jpush/im/android/api/model/Message;)V", "GetCancelDownload_Lcn_jpush_im_android_api_model_Message_Handler")]
        public override unsafe void CancelDownload(CN.Jpush.IM.Android.Api.Model.Message p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null message is passed to Java as a null reference (IntPtr.Zero).
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("cancelDownload.(Lcn/jpush/im/android/api/model/Message;)V", this, __args);
            }
            finally
            {
                // Keeps p0 reachable until the call returns, so the raw handle passed above stays
                // valid.
                global::System.GC.KeepAlive(p0);
            }
        }

        [Register("needAutoDownloadWhenRecv", "()Z", "GetNeedAutoDownloadWhenRecvHandler")]
        public override unsafe bool NeedAutoDownloadWhenRecv()
        {
            try
            {
                // The method takes no arguments, so no argument array is passed.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod("needAutoDownloadWhenRecv.()Z", this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }
}
