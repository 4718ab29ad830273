/*
 * A managed wrapper around a Java class whose static methods take byte arrays, char arrays or
 * strings and return one of those types. Each public method follows the same pattern. It turns its
 * .NET arguments into JNI values and calls the Java method through the shared `_members` table,
 * using a "name.signature" key. It converts the returned reference into a managed array or string,
 * then in `finally` frees the JNI local references it created. Array arguments are copied back
 * from the Java array into the caller's array after the call. The class holds no per-instance
 * state.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Upyun.Jpush.Api.Utils
{
    [global::Android.Runtime.Register("com/upyun/jpush/api/utils/Base64Coder", DoNotGenerateAcw = true)]
    public class Base64Coder : Java.Lang.Object
    {
        /// <summary>
        /// Every static call below looks up its Java method through this object. The lookup key is
        /// the method name plus its JNI signature, so a key must exactly match the signature in the
        /// method's `Register` attribute or the lookup fails at runtime.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/upyun/jpush/api/utils/Base64Coder", typeof(Base64Coder));

        /// <summary>
        /// Gives the raw JNI handle of the Java class, taken from the same peer type that
        /// `ThresholdClass` uses.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// This property and `ThresholdType` both report this binding's own Java class and managed
        /// type, both read from `_members`.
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
        /// Wraps an existing Java object reference. `transfer` states whether this wrapper takes
        /// ownership of the handle or leaves it with the caller.
        /// </summary>
        protected Base64Coder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Copies the managed chars into a new Java char array, calls Java `decode(char[])`, and
        /// returns the resulting bytes as a new managed array.
        /// </summary>
        [Register("decode", "([C)[B", "")]
        public static unsafe byte[] Decode(char[] paramArrayOfChar)
        {
            // This creates a JNI local reference that must be released in `finally`. Otherwise
            // repeated calls would fill the thread's local reference table.
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfChar);
            try
            {
                // The argument block is sized to the Java parameter count. Slot order must follow
                // the signature `([C)[B`, here one char array.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("decode.([C)[B", __args);
                // `TransferLocalRef` hands the returned local reference to the conversion, which
                // releases it after copying into a managed `byte[]`. That is why no separate
                // delete appears for `__result`.
                return (byte[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // This runs even when the Java call throws, so the local reference is always
                // freed. It is skipped when the caller passed a null array.
                if (paramArrayOfChar != null)
                {
                    // Copies the Java array back into the caller's array, so any change made on
                    // the Java side shows up in the managed array.
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfChar);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but also passes two ints to Java `decode(char[], int,
        /// int)` unchanged. Any meaning or range check for them is left to the Java method.
        /// </summary>
        [Register("decode", "([CII)[B", "")]
        public static unsafe byte[] Decode(char[] paramArrayOfChar, int paramInt1, int paramInt2)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfChar);
            try
            {
                // Three slots, in signature order `([CII)[B`: the array, then `paramInt1`, then
                // `paramInt2`.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                __args[1] = new JniArgumentValue(paramInt1);
                __args[2] = new JniArgumentValue(paramInt2);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("decode.([CII)[B", __args);
                return (byte[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (paramArrayOfChar != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfChar);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// Passes a Java copy of the string to Java `decode(String)` and returns the bytes as a
        /// managed array.
        /// </summary>
        [Register("decode", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] Decode(string paramString)
        {
            var native_paramString = JNIEnv.NewString(paramString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_paramString);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("decode.(Ljava/lang/String;)[B", __args);
                return (byte[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The Java string's local reference is freed on every path, including when the
                // call throws.
                JNIEnv.DeleteLocalRef(native_paramString);
            }
        }

        /// <summary>
        /// Same marshalling as `Decode(string)`, but calls Java `decodeLines(String)`.
        /// </summary>
        [Register("decodeLines", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] DecodeLines(string paramString)
        {
            var native_paramString = JNIEnv.NewString(paramString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_paramString);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("decodeLines.(Ljava/lang/String;)[B", __args);
                return (byte[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_paramString);
            }
        }

        /// <summary>
        /// Calls Java `decodeString(String)`. Unlike the other decode methods, it returns a managed
        /// string instead of bytes.
        /// </summary>
        [Register("decodeString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string DecodeString(string paramString)
        {
            var native_paramString = JNIEnv.NewString(paramString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_paramString);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("decodeString.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // Converts the returned Java string to a managed string and, through
                // `TransferLocalRef`, releases its local reference.
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_paramString);
            }
        }

        /// <summary>
        /// Copies the bytes into a Java byte array, calls Java `encode(byte[])`, and returns the
        /// resulting chars as a new managed array. The caller's byte array is refreshed from the
        /// Java copy afterwards.
        /// </summary>
        [Register("encode", "([B)[C", "")]
        public static unsafe char[] Encode(byte[] paramArrayOfByte)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfByte);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encode.([B)[C", __args);
                return (char[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(char));
            }
            finally
            {
                if (paramArrayOfByte != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfByte);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// Adds one int, passed to Java `encode(byte[], int)` as given. Argument order is the
        /// array, then `paramInt`.
        /// </summary>
        [Register("encode", "([BI)[C", "")]
        public static unsafe char[] Encode(byte[] paramArrayOfByte, int paramInt)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfByte);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                __args[1] = new JniArgumentValue(paramInt);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encode.([BI)[C", __args);
                return (char[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(char));
            }
            finally
            {
                if (paramArrayOfByte != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfByte);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// Passes the array and two ints, in that order, to Java `encode(byte[], int, int)`.
        /// </summary>
        [Register("encode", "([BII)[C", "")]
        public static unsafe char[] Encode(byte[] paramArrayOfByte, int paramInt1, int paramInt2)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfByte);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                __args[1] = new JniArgumentValue(paramInt1);
                __args[2] = new JniArgumentValue(paramInt2);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encode.([BII)[C", __args);
                return (char[])JNIEnv.GetArray(__result.Handle, JniHandleOwnership.TransferLocalRef, typeof(char));
            }
            finally
            {
                if (paramArrayOfByte != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfByte);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// Calls Java `encodeLines(byte[])` and returns a managed string rather than a char array.
        /// </summary>
        [Register("encodeLines", "([B)Ljava/lang/String;", "")]
        public static unsafe string EncodeLines(byte[] paramArrayOfByte)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfByte);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encodeLines.([B)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (paramArrayOfByte != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfByte);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
            }
        }

        /// <summary>
        /// The five arguments go to Java in this order: the array, three ints, then the string.
        /// This order matches the signature `([BIIILjava/lang/String;)`.
        /// </summary>
        [Register("encodeLines", "([BIIILjava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string EncodeLines(byte[] paramArrayOfByte, int paramInt1, int paramInt2, int paramInt3, string paramString)
        {
            var valueArray_Arg0 = JNIEnv.NewArray(paramArrayOfByte);
            var native_paramString = JNIEnv.NewString(paramString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(valueArray_Arg0);
                __args[1] = new JniArgumentValue(paramInt1);
                __args[2] = new JniArgumentValue(paramInt2);
                __args[3] = new JniArgumentValue(paramInt3);
                __args[4] = new JniArgumentValue(native_paramString);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encodeLines.([BIIILjava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The array's local reference is copied back and freed only when a non-null array
                // was passed. The string's local reference is then freed on every path.
                if (paramArrayOfByte != null)
                {
                    JNIEnv.CopyArray(valueArray_Arg0, paramArrayOfByte);
                    JNIEnv.DeleteLocalRef(valueArray_Arg0);
                }
                JNIEnv.DeleteLocalRef(native_paramString);
            }
        }

        /// <summary>
        /// Passes a Java copy of the string to Java `encodeString(String)` and returns its string
        /// result. The Java string's reference is freed in `finally`.
        /// </summary>
        [Register("encodeString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string EncodeString(string paramString)
        {
            var native_paramString = JNIEnv.NewString(paramString);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_paramString);
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("encodeString.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_paramString);
            }
        }
    }
}
