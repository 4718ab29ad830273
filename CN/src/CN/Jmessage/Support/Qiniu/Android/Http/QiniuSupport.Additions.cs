/*
 * Binds callback and strategy interfaces from a Java upload library so C# classes can implement
 * them and hand them to the Java side. They cover cancellation checks, completion and progress
 * callbacks, DNS lookup, URL conversion, key generation, a readiness wait and a byte-array record
 * store. Each member's Register attribute carries the Java method name, its JNI signature and a
 * connector that names a handler on the interface's Invoker type. Java types in the signatures
 * surface as C# types such as JSONObject, File and InetAddress. Calls cross in both directions
 * only while the connector strings match the Invoker types.
 */
using Android.App;
using Android.Runtime;
using CN.Jmessage.Support.Qiniu.Android.Collect;
using CN.Jmessage.Support.Qiniu.Android.Http;
using CN.Jmessage.Support.Qiniu.Android.Storage;
using CN.Jmessage.Support.Qiniu.Android.Utils;
using Java.Interop;
using Java.Net;
using Java.Security;
using Org.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CN.Jmessage.Support.Qiniu.Android.Http
{
    [Register("cn/jmessage/support/qiniu/android/http/CancellationHandler", "", "CN.Jmessage.Support.Qiniu.Android.Http.ICancellationHandlerInvoker")]
    public interface ICancellationHandler : IJavaObject {
        bool IsCancelled {
            // The attribute sits on the getter, so the Java method isCancelled surfaces as a
            // read-only C# property; the Z in ()Z is a Java boolean.
            [Register ("isCancelled", "()Z", "GetIsCancelledHandler:CN.Jmessage.Support.Qiniu.Android.Http.ICancellationHandlerInvoker, PrivoTra.Droid")]
            get;
        }
    }

    [Register("cn/jmessage/support/qiniu/android/http/CompletionHandler", "", "CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandlerInvoker")]
    public interface ICompletionHandler : IJavaObject {
        /// <summary>
        /// Receives a ResponseInfo and an org.json JSONObject, both as C# wrappers over Java
        /// objects.
        /// </summary>
        [Register ("complete", "(Lcn/jmessage/support/qiniu/android/http/ResponseInfo;Lorg/json/JSONObject;)V", "GetComplete_Lcn_jmessage_support_qiniu_android_http_ResponseInfo_Lorg_json_JSONObject_Handler:CN.Jmessage.Support.Qiniu.Android.Http.ICompletionHandlerInvoker, PrivoTra.Droid")]
        void Complete (global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo p0, global::Org.Json.JSONObject p1);
    }

    [Register("cn/jmessage/support/qiniu/android/http/Dns", "", "CN.Jmessage.Support.Qiniu.Android.Http.IDnsInvoker")]
    public interface IDns : IJavaObject {
        /// <summary>
        /// The Java method returns java.util.List, which is exposed as IList&lt;InetAddress&gt;.
        /// The element type comes from the C# declaration, because the Java signature carries no
        /// type argument.
        /// </summary>
        [Register ("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:CN.Jmessage.Support.Qiniu.Android.Http.IDnsInvoker, PrivoTra.Droid")]
        global::System.Collections.Generic.IList<global::Java.Net.InetAddress> Lookup (string p0);
    }

    [Register("cn/jmessage/support/qiniu/android/http/ProgressHandler", "", "CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandlerInvoker")]
    public interface IProgressHandler : IJavaObject {
        /// <summary>
        /// The signature (JJ)V means two Java long arguments and no return value.
        /// </summary>
        [Register ("onProgress", "(JJ)V", "GetOnProgress_JJHandler:CN.Jmessage.Support.Qiniu.Android.Http.IProgressHandlerInvoker, PrivoTra.Droid")]
        void OnProgress (long p0, long p1);
    }

    [Register("cn/jmessage/support/qiniu/android/http/UrlConverter", "", "CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverterInvoker")]
    public interface IUrlConverter : IJavaObject {
        [Register ("convert", "(Ljava/lang/String;)Ljava/lang/String;", "GetConvert_Ljava_lang_String_Handler:CN.Jmessage.Support.Qiniu.Android.Http.IUrlConverterInvoker, PrivoTra.Droid")]
        string Convert (string p0);
    }
}

namespace CN.Jmessage.Support.Qiniu.Android.Storage
{
    [Register("cn/jmessage/support/qiniu/android/storage/KeyGenerator", "", "CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGeneratorInvoker")]
    public interface IKeyGenerator : IJavaObject {
        [Register ("gen", "(Ljava/lang/String;Ljava/io/File;)Ljava/lang/String;", "GetGen_Ljava_lang_String_Ljava_io_File_Handler:CN.Jmessage.Support.Qiniu.Android.Storage.IKeyGeneratorInvoker, PrivoTra.Droid")]
        string Gen (string p0, global::Java.IO.File p1);
    }

    [Register("cn/jmessage/support/qiniu/android/storage/NetReadyHandler", "", "CN.Jmessage.Support.Qiniu.Android.Storage.INetReadyHandlerInvoker")]
    public interface INetReadyHandler : IJavaObject {
        [Register ("waitReady", "()V", "GetWaitReadyHandler:CN.Jmessage.Support.Qiniu.Android.Storage.INetReadyHandlerInvoker, PrivoTra.Droid")]
        void WaitReady ();
    }

    [Register("cn/jmessage/support/qiniu/android/storage/Recorder", "", "CN.Jmessage.Support.Qiniu.Android.Storage.IRecorderInvoker")]
    public interface IRecorder : IJavaObject {
        [Register ("del", "(Ljava/lang/String;)V", "GetDel_Ljava_lang_String_Handler:CN.Jmessage.Support.Qiniu.Android.Storage.IRecorderInvoker, PrivoTra.Droid")]
        void Del (string p0);

        /// <summary>
        /// [B in these JNI signatures is a Java byte array, exposed as byte[]: Get returns one, and
        /// Set takes one after the string.
        /// </summary>
        [Register ("get", "(Ljava/lang/String;)[B", "GetGet_Ljava_lang_String_Handler:CN.Jmessage.Support.Qiniu.Android.Storage.IRecorderInvoker, PrivoTra.Droid")]
        byte[] Get (string p0);

        [Register ("set", "(Ljava/lang/String;[B)V", "GetSet_Ljava_lang_String_arrayBHandler:CN.Jmessage.Support.Qiniu.Android.Storage.IRecorderInvoker, PrivoTra.Droid")]
        void Set (string p0, byte[] p1);

        string FileName {
            // Like IsCancelled, the getFileName getter is bound as a read-only property, so
            // implementers supply a get accessor rather than a method.
            [Register ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler:CN.Jmessage.Support.Qiniu.Android.Storage.IRecorderInvoker, PrivoTra.Droid")]
            get;
        }
    }

    [Register("cn/jmessage/support/qiniu/android/storage/UpCompletionHandler", "", "CN.Jmessage.Support.Qiniu.Android.Storage.IUpCompletionHandlerInvoker")]
    public interface IUpCompletionHandler : IJavaObject {
        /// <summary>
        /// This uses the same Java name, complete, as ICompletionHandler but has a leading String
        /// argument. Each interface therefore keeps its own signature and its own invoker handler.
        /// </summary>
        [Register ("complete", "(Ljava/lang/String;Lcn/jmessage/support/qiniu/android/http/ResponseInfo;Lorg/json/JSONObject;)V", "GetComplete_Ljava_lang_String_Lcn_jmessage_support_qiniu_android_http_ResponseInfo_Lorg_json_JSONObject_Handler:CN.Jmessage.Support.Qiniu.Android.Storage.IUpCompletionHandlerInvoker, PrivoTra.Droid")]
        void Complete (string p0, global::CN.Jmessage.Support.Qiniu.Android.Http.ResponseInfo p1, global::Org.Json.JSONObject p2);
    }

    [Register("cn/jmessage/support/qiniu/android/storage/UpProgressHandler", "", "CN.Jmessage.Support.Qiniu.Android.Storage.IUpProgressHandlerInvoker")]
    public interface IUpProgressHandler : IJavaObject {
        /// <summary>
        /// The D in (Ljava/lang/String;D)V is a Java double, bound as double.
        /// </summary>
        [Register ("progress", "(Ljava/lang/String;D)V", "GetProgress_Ljava_lang_String_DHandler:CN.Jmessage.Support.Qiniu.Android.Storage.IUpProgressHandlerInvoker, PrivoTra.Droid")]
        void Progress (string p0, double p1);
    }
}
