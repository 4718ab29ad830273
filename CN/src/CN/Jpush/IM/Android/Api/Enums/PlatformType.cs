/*
 * Wraps a Java enum with five platform constants as static properties that are read from Java
 * static fields on every access. Each constant also carries an integer code. Value reads a
 * constant's code through a non-virtual call to getValue. GetTypeFromValue goes the other way and
 * asks Java which constant has a given code. ValueOf and Values are the standard enum lookups by
 * Java constant name and over the full list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Enums
{
    [Register("cn/jpush/im/android/api/enums/PlatformType", DoNotGenerateAcw = true)]
    public sealed class PlatformType : Java.Lang.Enum
    {
        /// <summary>
        /// Each access reads the Java static field and wraps the local reference it returns;
        /// nothing is cached on the .NET side.
        /// </summary>
        [Register("all")]
        public static PlatformType All
        {
            get
            {
                return GetObject<PlatformType>(_members.StaticFields.GetObjectValue("all.Lcn/jpush/im/android/api/enums/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("android")]
        public static PlatformType Android
        {
            get
            {
                return GetObject<PlatformType>(_members.StaticFields.GetObjectValue("android.Lcn/jpush/im/android/api/enums/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ios")]
        public static PlatformType Ios
        {
            get
            {
                return GetObject<PlatformType>(_members.StaticFields.GetObjectValue("ios.Lcn/jpush/im/android/api/enums/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("web")]
        public static PlatformType Web
        {
            get
            {
                return GetObject<PlatformType>(_members.StaticFields.GetObjectValue("web.Lcn/jpush/im/android/api/enums/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The lookup string pairs the Java field name with its type signature; both must match the
        /// Java class exactly.
        /// </summary>
        [Register("windows")]
        public static PlatformType Windows
        {
            get
            {
                return GetObject<PlatformType>(_members.StaticFields.GetObjectValue("windows.Lcn/jpush/im/android/api/enums/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Member table for the Java enum class. It is initialized before any static property first
        /// uses it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/enums/PlatformType", typeof(PlatformType));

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
        /// Internal, so .NET code cannot create values; only the runtime wraps existing Java
        /// constants.
        /// </summary>
        internal PlatformType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.enums']/enum[@name='PlatformType']/method[@name='getValue' and count(parameter)=0]"
        public unsafe int Value
        {
            [Register("getValue", "()I", "")]
            get
            {
                const string __id = "getValue.()I";
                try
                {
                    // A non-virtual call runs this exact class's getValue on the Java object and
                    // bypasses any override in a subclass.
                    int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.enums']/enum[@name='PlatformType']/method[@name='getTypeFromValue' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getTypeFromValue", "(I)Lcn/jpush/im/android/api/enums/PlatformType;", "")]
        public static unsafe PlatformType GetTypeFromValue(int value)
        {
            const string __id = "getTypeFromValue.(I)Lcn/jpush/im/android/api/enums/PlatformType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<PlatformType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/PlatformType;", "")]
        public static unsafe PlatformType ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/PlatformType;";
            // Temporary Java string for the name; the finally block frees it. The name must match
            // the Java constant, such as "ios", rather than the property name Ios.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<PlatformType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Copies the Java array returned by values into a managed PlatformType[]. TransferLocalRef
        /// lets GetArray release the Java array reference after copying.
        /// </summary>
        [Register("values", "()[Lcn/jpush/im/android/api/enums/PlatformType;", "")]
        public static unsafe PlatformType[] Values()
        {
            const string __id = "values.()[Lcn/jpush/im/android/api/enums/PlatformType;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (PlatformType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(PlatformType));
            }
            finally
            {
            }
        }
    }
}
