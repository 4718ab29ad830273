/*
 * Binds a Java interface for .NET: the Register attributes give each method's JNI name and
 * signature, and Java calls reach managed code through handler getters on the named invoker type.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace CN.Jiguang.Api
{
    [Register("cn/jiguang/api/JAnalyticsAction", "", "CN.Jiguang.Api.IJAnalyticsActionInvoker")]
    public interface IJAnalyticsAction : IJavaObject
    {
        [Register("dispatchPause", "(Landroid/content/Context;)V", "GetDispatchPause_Landroid_content_Context_Handler:CN.Jiguang.Api.IJAnalyticsActionInvoker, JiguangBindings.Droid")]
        void DispatchPause(Context p0);

        [Register("dispatchResume", "(Landroid/content/Context;)V", "GetDispatchResume_Landroid_content_Context_Handler:CN.Jiguang.Api.IJAnalyticsActionInvoker, JiguangBindings.Droid")]
        void DispatchResume(Context p0);

        /// <summary>
        /// JNI signature: a Context and a java.lang.String in, void out, with p1 bound as
        /// System.String.
        /// </summary>
        [Register("dispatchStatus", "(Landroid/content/Context;Ljava/lang/String;)V", "GetDispatchStatus_Landroid_content_Context_Ljava_lang_String_Handler:CN.Jiguang.Api.IJAnalyticsActionInvoker, JiguangBindings.Droid")]
        void DispatchStatus(Context p0, String p1);
    }
}
