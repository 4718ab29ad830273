/*
 * Presents a Java writer as a .NET JsonWriter whose written content is read back as a JsonElement
 * through Get. Each member forwards through JNI to the same-named Java method via the shared
 * _members table. The fluent methods return whatever JsonWriter reference Java hands back, wrapped
 * by GetObject. A caller writes through Begin, Name, Value and End calls in JSON order and then
 * calls Get for the result. String arguments become temporary Java strings freed in a finally
 * block, and object arguments are kept alive until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jmessage.Support.Google.Gson.Internal.Bind
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/internal/bind/JsonTreeWriter", DoNotGenerateAcw=true)]
    public sealed class JsonTreeWriter : global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter {
        /// <summary>
        /// Hides the base class_ref so this type reports the JsonTreeWriter Java class, resolved
        /// through _members, rather than the JsonWriter one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives base-class JNI lookups on this instance the JsonTreeWriter member table instead of
        /// the JsonWriter one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this wrapper's Java class and managed type to
        /// the Java.Lang.Object base; both come from _members, so they cannot disagree.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Always typeof(JsonTreeWriter), the type passed when _members was built.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// ownership of the given reference.
        /// </summary>
        internal JsonTreeWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/constructor[@name='JsonTreeWriter' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe JsonTreeWriter ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached when this body runs, no second Java object is
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                        return;

            try {
                // With no arguments, null is passed as the argument array and the signature is
                // ()V; StartCreateInstance, SetHandle and FinishCreateInstance must run in this
                // order so the wrapper owns the new object's reference before construction
                // completes.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Declared after the constructors but, as a static field, it is initialized before any
        /// constructor runs, so the constructor above can already use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/internal/bind/JsonTreeWriter", typeof (JsonTreeWriter));

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='beginArray' and count(parameter)=0]"
        [Register ("beginArray", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter BeginArray ()
        {
            try {
                // Fluent form: Java returns a JsonWriter, which GetObject wraps while taking over
                // its local reference, so calls chain as writer.BeginArray().Value(1L).EndArray().
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("beginArray.()Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='beginObject' and count(parameter)=0]"
        [Register ("beginObject", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter BeginObject ()
        {
            try {
                // Opens an object on the Java side; within it, each value follows a Name call
                // until EndObject closes it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("beginObject.()Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "")]
        public sealed override unsafe void Close ()
        {
            try {
                // close() returns void, so there is nothing to wrap; the managed wrapper and its
                // handle remain until it is disposed.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("close.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='endArray' and count(parameter)=0]"
        [Register ("endArray", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter EndArray ()
        {
            try {
                // The L...JsonWriter; return type in the signature is why the result needs
                // wrapping rather than being returned as a plain value.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("endArray.()Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='endObject' and count(parameter)=0]"
        [Register ("endObject", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter EndObject ()
        {
            try {
                // Closes the innermost open object and returns the writer for further chained
                // calls.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("endObject.()Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='flush' and count(parameter)=0]"
        [Register ("flush", "()V", "")]
        public sealed override unsafe void Flush ()
        {
            try {
                // Forwards flush() to Java; the wrapper keeps no state of its own besides its
                // handle, so nothing is buffered on the managed side.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("flush.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='get' and count(parameter)=0]"
        [Register ("get", "()Lcn/jmessage/support/google/gson/JsonElement;", "")]
        public unsafe global::CN.Jmessage.Support.Google.Gson.JsonElement Get ()
        {
            try {
                // Declared without override, so it is only reachable through a JsonTreeWriter
                // reference; it returns the Java writer's JsonElement wrapped for .NET and is the
                // usual last step once writing is done.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.()Lcn/jmessage/support/google/gson/JsonElement;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='name' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("name", "(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Name (string p0)
        {
            // NewString creates a Java string and a local reference for p0; that reference must be
            // freed, which the finally block does even if the Java call throws.
            IntPtr native_name = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The argument slot holds the raw Java string reference, not the .NET string
                // itself.
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("name.(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after GetObject has already wrapped the result, so freeing the argument
                // string cannot affect the returned writer.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='nullValue' and count(parameter)=0]"
        [Register ("nullValue", "()Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter NullValue ()
        {
            try {
                // Writes a JSON null directly; the Number overload below also accepts null and
                // passes it to Java as IntPtr.Zero.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("nullValue.()Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='value' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("value", "(Z)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (bool p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // JniArgumentValue packs p0 as a JNI jboolean to match the Z in the signature.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.(Z)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='value' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("value", "(D)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (double p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // D takes the double unchanged; a C# float argument also lands here through
                // implicit widening, since float has no implicit conversion to long.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.(D)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='value' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
        [Register ("value", "(Ljava/lang/Number;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (global::Java.Lang.Number p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Number is passed to Java as a null reference (IntPtr.Zero); otherwise the
                // wrapper's own Java handle is passed.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.(Ljava/lang/Number;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps p0's managed wrapper reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='value' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("value", "(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (string p0)
        {
            // Same lifetime rule as Name: the Java string created here is a local reference that
            // the finally block deletes after the call.
            IntPtr native_value = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.(Ljava/lang/String;)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeWriter']/method[@name='value' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("value", "(J)Lcn/jmessage/support/google/gson/stream/JsonWriter;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter Value (long p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A C# int argument binds to this overload rather than Value(double), because long
                // converts implicitly to double but not back, making long the better conversion;
                // for example Value(5) is sent through the J signature as 5.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("value.(J)Lcn/jmessage/support/google/gson/stream/JsonWriter;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonWriter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
