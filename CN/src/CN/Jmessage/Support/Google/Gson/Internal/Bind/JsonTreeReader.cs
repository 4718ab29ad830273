/*
 * Presents a Java reader object, built from a JsonElement, as a .NET JsonReader whose members each
 * forward through JNI to the Java method named in their Register attribute. The public constructor
 * creates the Java object and binds its handle to this wrapper. The internal constructor instead
 * wraps a Java object that already exists. All calls share the static _members table, which
 * resolves the Java class and looks up each method by its name-and-signature string. The cursor
 * state lives on the Java side, so callers drive it with Peek, the Begin/End pairs and the Next
 * methods in the order the JSON structure requires.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jmessage.Support.Google.Gson.Internal.Bind
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']"
    [global::Android.Runtime.Register("cn/jmessage/support/google/gson/internal/bind/JsonTreeReader", DoNotGenerateAcw=true)]
    public sealed class JsonTreeReader : global::CN.Jmessage.Support.Google.Gson.Stream.JsonReader {
        /// <summary>
        /// Hides the base class_ref, so asking this type for its Java class yields the
        /// JsonTreeReader class handle resolved through _members rather than the JsonReader one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own member table makes base-class JNI lookups on this instance
        /// resolve against the JsonTreeReader Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for; both read from _members, so they always agree with
        /// each other.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// For this sealed class this is typeof(JsonTreeReader), the type passed when _members was
        /// built.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a Java object; transfer says
        /// whether this wrapper takes over that reference, for example TransferLocalRef lets the
        /// runtime hold its own reference and drop the local one.
        /// </summary>
        internal JsonTreeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/constructor[@name='JsonTreeReader' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.gson.JsonElement']]"
        [Register (".ctor", "(Lcn/jmessage/support/google/gson/JsonElement;)V", "")]
        public unsafe JsonTreeReader (global::CN.Jmessage.Support.Google.Gson.JsonElement p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java peer may already be attached when this body runs; returning here keeps a
            // second Java object from being created for the same wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                        return;

            try {
                // One JNI argument slot on the stack; a null element is passed to Java as a null
                // reference (IntPtr.Zero), leaving the Java constructor to decide what that means.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // StartCreateInstance creates or allocates the Java object, SetHandle makes this
                // wrapper own its reference, and FinishCreateInstance completes the constructor
                // call when the start step only allocated it, so the three must stay in this
                // order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/google/gson/JsonElement;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/google/gson/JsonElement;)V", this, __args);
            } finally {
                // Keeps the managed JsonElement wrapper reachable until the JNI call has finished,
                // so collection cannot release its handle while Java is still using it.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Shared by every instance and member; the JNI class name here must match the Register
        /// attribute on the class, or every lookup through it fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/gson/internal/bind/JsonTreeReader", typeof (JsonTreeReader));

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='hasNext' and count(parameter)=0]"
        public override unsafe bool HasNext {
            // Register sits on the getter because Java's hasNext() surfaces here as a property;
            // each read makes a fresh JNI call and nothing is cached.
            [Register ("hasNext", "()Z", "")]
            get {
                try {
                    // The key joins the Java method name with its JNI signature, where ()Z means
                    // no arguments and a boolean result; a mismatch only shows up at call time,
                    // when the method lookup fails.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasNext.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='beginArray' and count(parameter)=0]"
        [Register ("beginArray", "()V", "")]
        public sealed override unsafe void BeginArray ()
        {
            try {
                // A null argument pointer is how a parameterless Java method is invoked; each
                // array opened here is closed by a matching EndArray.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("beginArray.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='beginObject' and count(parameter)=0]"
        [Register ("beginObject", "()V", "")]
        public sealed override unsafe void BeginObject ()
        {
            try {
                // A Java exception thrown by the call comes back to the caller as a .NET
                // exception, since the void call has no result to signal failure with.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("beginObject.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()V", "")]
        public sealed override unsafe void Close ()
        {
            try {
                // Only forwards close() to Java; it does not dispose the managed wrapper or
                // release the handle it holds.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("close.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='endArray' and count(parameter)=0]"
        [Register ("endArray", "()V", "")]
        public sealed override unsafe void EndArray ()
        {
            try {
                // Closes the array most recently opened with BeginArray, mirroring it on the Java
                // side.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("endArray.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='endObject' and count(parameter)=0]"
        [Register ("endObject", "()V", "")]
        public sealed override unsafe void EndObject ()
        {
            try {
                // Closes the object most recently opened with BeginObject.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("endObject.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextBoolean' and count(parameter)=0]"
        [Register ("nextBoolean", "()Z", "")]
        public sealed override unsafe bool NextBoolean ()
        {
            try {
                // Primitive results such as the Z here come back as plain values, so unlike the
                // string and object calls there is no local reference to release.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("nextBoolean.()Z", this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextDouble' and count(parameter)=0]"
        [Register ("nextDouble", "()D", "")]
        public sealed override unsafe double NextDouble ()
        {
            try {
                // JNI's D is a 64-bit double, passed back to .NET unchanged.
                var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("nextDouble.()D", this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextInt' and count(parameter)=0]"
        [Register ("nextInt", "()I", "")]
        public sealed override unsafe int NextInt ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("nextInt.()I", this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextLong' and count(parameter)=0]"
        [Register ("nextLong", "()J", "")]
        public sealed override unsafe long NextLong ()
        {
            try {
                // J is JNI's 64-bit long, which matches .NET long exactly.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("nextLong.()J", this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextName' and count(parameter)=0]"
        [Register ("nextName", "()Ljava/lang/String;", "")]
        public sealed override unsafe string NextName ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("nextName.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a .NET string and, because of
                // TransferLocalRef, deletes the local reference, so reading many names in a loop
                // does not pile up JNI local references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextNull' and count(parameter)=0]"
        [Register ("nextNull", "()V", "")]
        public sealed override unsafe void NextNull ()
        {
            try {
                // Returns nothing, so a successful read of a JSON null is signalled only by the
                // absence of an exception.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("nextNull.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='nextString' and count(parameter)=0]"
        [Register ("nextString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string NextString ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("nextString.()Ljava/lang/String;", this, null);
                // Same conversion as NextName: copy into a .NET string, then free the local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='peek' and count(parameter)=0]"
        [Register ("peek", "()Lcn/jmessage/support/google/gson/stream/JsonToken;", "")]
        public sealed override unsafe global::CN.Jmessage.Support.Google.Gson.Stream.JsonToken Peek ()
        {
            try {
                // The result is an object reference, which GetObject wraps as a managed JsonToken
                // while taking over its local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("peek.()Lcn/jmessage/support/google/gson/stream/JsonToken;", this, null);
                return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Google.Gson.Stream.JsonToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='promoteNameToValue' and count(parameter)=0]"
        [Register ("promoteNameToValue", "()V", "")]
        public unsafe void PromoteNameToValue ()
        {
            try {
                // Declared without override, so it exists only on JsonTreeReader and is reachable
                // only through a reference of this type, not through a JsonReader variable.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("promoteNameToValue.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='skipValue' and count(parameter)=0]"
        [Register ("skipValue", "()V", "")]
        public sealed override unsafe void SkipValue ()
        {
            try {
                // Forwards skipValue() to Java, which moves the cursor past the next value without
                // returning it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("skipValue.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.gson.internal.bind']/class[@name='JsonTreeReader']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string ToString ()
        {
            try {
                // Overrides object.ToString with the text of the Java toString(), so debugger
                // displays and string concatenation show the Java reader's own description.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
