/*
 * Binds callback and builder interfaces from a Java push library so C# code can implement them.
 * They cover display callbacks for in-app messages, a notification builder, a tag and alias result
 * callback, and a generic result callback. Each Register attribute ties a member to its Java name,
 * its JNI signature and a handler on the matching Invoker type. Java collection types are exposed
 * through .NET collection interfaces.
 */
using Android.App;
using Android.Runtime;
using CN.Jpush.Android.Api;
using CN.Jpush.Android.Ups;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace CN.Jpush.Android.Api
{
    [Register("cn/jpush/android/api/InAppMessagingDisplayCallbacks", "", "CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker")]
    public interface IInAppMessagingDisplayCallbacks : IJavaObject {
        [Register ("displayErrorEncountered", "(I)V", "GetDisplayErrorEncountered_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, PrivoTra.Droid")]
        void DisplayErrorEncountered (int p0);

        [Register ("messageClicked", "()V", "GetMessageClickedHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, PrivoTra.Droid")]
        void MessageClicked ();

        [Register ("messageDismissed", "(I)V", "GetMessageDismissed_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, PrivoTra.Droid")]
        void MessageDismissed (int p0);

        [Register ("onMessageKeyEvent", "(I)V", "GetOnMessageKeyEvent_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, PrivoTra.Droid")]
        void OnMessageKeyEvent (int p0);

        /// <summary>
        /// This is the only callback in the interface that returns a value: (I)Z takes a Java int
        /// and returns a Java boolean.
        /// </summary>
        [Register ("onReceiveInAppMessage", "(I)Z", "GetOnReceiveInAppMessage_IHandler:CN.Jpush.Android.Api.IInAppMessagingDisplayCallbacksInvoker, PrivoTra.Droid")]
        bool OnReceiveInAppMessage (int p0);
    }

    [Register("cn/jpush/android/api/PushNotificationBuilder", "", "CN.Jpush.Android.Api.IPushNotificationBuilderInvoker")]
    public interface IPushNotificationBuilder : IJavaObject {
        [Register ("buildNotification", "(Landroid/content/Context;Lcn/jpush/android/api/NotificationMessage;)Landroid/app/Notification;", "GetBuildNotification_Landroid_content_Context_Lcn_jpush_android_api_NotificationMessage_Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, PrivoTra.Droid")]
        global::Android.App.Notification BuildNotification (global::Android.Content.Context p0, global::CN.Jpush.Android.Api.NotificationMessage p1);

        /// <summary>
        /// This overloads the Java name buildNotification; its different JNI signature and
        /// connector keep it apart from the first overload. Its java.util.Map argument is bound as
        /// IDictionary&lt;string, string&gt;.
        /// </summary>
        [Register ("buildNotification", "(Ljava/util/Map;)Landroid/app/Notification;", "GetBuildNotification_Ljava_util_Map_Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, PrivoTra.Droid")]
        global::Android.App.Notification BuildNotification(global::System.Collections.Generic.IDictionary<string, string> p0);

        string DeveloperArg0 {
            [Register ("getDeveloperArg0", "()Ljava/lang/String;", "GetGetDeveloperArg0Handler:CN.Jpush.Android.Api.IPushNotificationBuilderInvoker, PrivoTra.Droid")]
            get;
        }
    }

    [Register("cn/jpush/android/api/TagAliasCallback", "", "CN.Jpush.Android.Api.ITagAliasCallbackInvoker")]
    public interface ITagAliasCallback : IJavaObject {
        /// <summary>
        /// The java.util.Set in the Java signature is exposed as ICollection&lt;string&gt;, so the
        /// C# type does not enforce set semantics.
        /// </summary>
        [Register ("gotResult", "(ILjava/lang/String;Ljava/util/Set;)V", "GetGotResult_ILjava_lang_String_Ljava_util_Set_Handler:CN.Jpush.Android.Api.ITagAliasCallbackInvoker, PrivoTra.Droid")]
        void GotResult (int p0, string p1, global::System.Collections.Generic.ICollection<string> p2);
    }
}

namespace CN.Jpush.Android.Ups
{
    [Register("cn/jpush/android/ups/ICallbackResult", "", "CN.Jpush.Android.Ups.ICallbackResultInvoker")]
    [JavaTypeParameters(new string[] { "R" })]
    public interface ICallbackResult : IJavaObject {
        [Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:CN.Jpush.Android.Ups.ICallbackResultInvoker, PrivoTra.Droid")]
        void OnResult (global::Java.Lang.Object p0);
    }
}
