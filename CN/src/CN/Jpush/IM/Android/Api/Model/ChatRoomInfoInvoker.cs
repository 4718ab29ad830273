/*
 * Makes a Java ChatRoomInfo object usable from managed code even though the managed ChatRoomInfo
 * is abstract, by implementing its one abstract member as a direct call to the Java method.
 */
using System;
using Android.Runtime;
using CN.Jpush.IM.Android.Api.Callback;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='ChatRoomInfo']"
    [global::Android.Runtime.Register("cn/jpush/im/android/api/model/ChatRoomInfo", DoNotGenerateAcw = true)]
    internal class ChatRoomInfoInvoker : ChatRoomInfo
    {
        /// <summary>
        /// A separate member table tied to the invoker type, so JniPeerMembers and ThresholdType
        /// report ChatRoomInfoInvoker while the Java class stays the same.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/model/ChatRoomInfo", typeof(ChatRoomInfoInvoker));

        /// <summary>
        /// Takes an existing Java reference; transfer decides ownership, as in the base
        /// constructor.
        /// </summary>
        public ChatRoomInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("getOwnerInfo", "(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", "GetGetOwnerInfo_Lcn_jpush_im_android_api_callback_GetUserInfoCallback_Handler")]
        public override unsafe void GetOwnerInfo(global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoCallback p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null callback is sent as a null JNI reference; otherwise the wrapper's handle
                // is passed.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getOwnerInfo.(Lcn/jpush/im/android/api/callback/GetUserInfoCallback;)V", this, __args);
            }
            finally
            {
                // Keeps p0's wrapper reachable until the Java call returns, so its handle is not
                // released mid-call.
                global::System.GC.KeepAlive(p0);
            }
        }
    }
}
