/*
 * Exposes a Java cookie store class to managed code and lets a managed subclass override its
 * methods. Each public or protected member packs its arguments into JNI values and invokes the
 * Java method of the same name through the shared _members table, so the Java object does the work
 * unless an override replaces it. For each such method, a delegate is created on first use and
 * reached through the handler named in its Register attribute. That delegate lets Java call back
 * into a static n_ method, which finds the managed peer and calls the virtual member, so an
 * override runs in place of the Java code. Construction must finish first, because every call
 * passes this object's Java handle, which only the constructor sets.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Org.Apache.Http.Client;
using Org.Apache.Http.Cookies;

namespace Com.Loopj.Android.Jpush.Http
{
    /// <summary>
    /// Implements ICookieStore by forwarding every member to the Java object, so it can be passed
    /// wherever that cookie store interface is expected. DoNotGenerateAcw tells the build that the
    /// Java class already exists, so no Java wrapper class is produced for this type itself.
    /// </summary>
    [Register("com/loopj/android/jpush/http/PersistentCookieStore", DoNotGenerateAcw = true)]
    public class PersistentCookieStore : Java.Lang.Object, ICookieStore
    {
        /// <summary>
        /// Ties the Java class name to this type once per process. Every constructor and method
        /// below looks up its Java method in this table by name and JNI signature, so each
        /// signature string must match the Java declaration exactly or the lookup fails at run
        /// time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/loopj/android/jpush/http/PersistentCookieStore", typeof(PersistentCookieStore));

        /// <summary>
        /// Holds one cached callback delegate per overridable Java method. Each stays null until
        /// its Get...Handler first runs, and is then reused for every later registration.
        /// </summary>
        static Delegate cb_getCookies;
        static Delegate cb_addCookie_Lorg_apache_http_cookie_Cookie_;
        static Delegate cb_byteArrayToHexString_arrayB;
        static Delegate cb_clear;
        static Delegate cb_clearExpired_Ljava_util_Date_;
        static Delegate cb_decodeCookie_Ljava_lang_String_;
        static Delegate cb_deleteCookie_Lorg_apache_http_cookie_Cookie_;
        static Delegate cb_encodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_;
        static Delegate cb_hexStringToByteArray_Ljava_lang_String_;
        static Delegate cb_setOmitNonPersistentCookies_Z;

        /// <summary>
        /// Handle of the Java class, shared with other types in the assembly that need this class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members come from _members, giving the Java.Lang.Object base the Java
        /// class and managed type of this binding. The base uses them to tell a plain instance from
        /// one of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses it when a Java reference of
        /// this class reaches managed code, and transfer says whether the wrapper takes over that
        /// reference.
        /// </summary>
        protected PersistentCookieStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object with the given Context. If Handle is already set, the Java side
        /// is building this instance itself, so the constructor returns to avoid making a second
        /// object. Otherwise, StartCreateInstance creates the object, passing GetType() so that a
        /// managed subclass gets its own Java class. SetHandle then takes over the local reference,
        /// and FinishCreateInstance runs the Java constructor. The handle is set between those two
        /// calls so the peer is bound before any Java code runs. A null context is passed as a Java
        /// null.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PersistentCookieStore(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";

            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Creates the delegate for n_GetCookies the first time it is asked for, then returns the
        /// cached one. The Register attribute on the Cookies getter names this method so the
        /// runtime can find it.
        /// </summary>
        static Delegate GetGetCookiesHandler()
        {
            if (cb_getCookies == null)
                cb_getCookies = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCookies));
            return cb_getCookies;
        }

        /// <summary>
        /// Entry point for Java calls to getCookies. It finds the managed peer without taking over
        /// the reference JNI lent it, then reads the virtual Cookies property so an override
        /// supplies the answer. The list goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetCookies(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<ICookie>.ToLocalJniHandle(self.Cookies);
        }

        public virtual unsafe IList<ICookie> Cookies
        {
            // Each read calls the Java getCookies and wraps the returned Java list rather than
            // copying its items into a managed list. TransferLocalRef lets the wrapper own and
            // release the local reference.
            [Register("getCookies", "()Ljava/util/List;", "GetGetCookiesHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCookies.()Ljava/util/List;", this, null);
                return JavaList<ICookie>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddCookie_Lorg_apache_http_cookie_Cookie_Handler()
        {
            if (cb_addCookie_Lorg_apache_http_cookie_Cookie_ == null)
                cb_addCookie_Lorg_apache_http_cookie_Cookie_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddCookie_Lorg_apache_http_cookie_Cookie_));
            return cb_addCookie_Lorg_apache_http_cookie_Cookie_;
        }

        /// <summary>
        /// Turns both borrowed JNI references into managed wrappers without owning them, then calls
        /// the virtual AddCookie so an override receives the Java cookie.
        /// </summary>
        static void n_AddCookie_Lorg_apache_http_cookie_Cookie_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cookie = Java.Lang.Object.GetObject<ICookie>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.AddCookie(cookie);
        }

        /// <summary>
        /// Passes the cookie's Java handle, or a Java null when p0 is null. The cast through object
        /// compiles for any ICookie, but throws InvalidCastException if p0 is a managed object that
        /// does not derive from Java.Lang.Object.
        /// </summary>
        [Register("addCookie", "(Lorg/apache/http/cookie/Cookie;)V", "GetAddCookie_Lorg_apache_http_cookie_Cookie_Handler")]
        public virtual unsafe void AddCookie(ICookie p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addCookie.(Lorg/apache/http/cookie/Cookie;)V", this, args);
        }

        static Delegate GetByteArrayToHexString_arrayBHandler()
        {
            if (cb_byteArrayToHexString_arrayB == null)
                cb_byteArrayToHexString_arrayB = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_ByteArrayToHexString_arrayB));
            return cb_byteArrayToHexString_arrayB;
        }

        /// <summary>
        /// Copies the Java array into a managed array and calls the virtual method. It then copies
        /// the managed array back into the Java array, so any change an override makes to the bytes
        /// reaches the Java caller. The result string is made before the copy-back, so the override
        /// has finished with the array by then.
        /// </summary>
        static IntPtr n_ByteArrayToHexString_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bytes = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewString(self.ByteArrayToHexString(bytes));
            if (bytes != null)
                JNIEnv.CopyArray(bytes, native_p0);
            return result;
        }

        /// <summary>
        /// Copies p0 into a new Java array, calls the Java method with it, and turns the returned
        /// Java string into a managed string, releasing the local reference.
        /// </summary>
        [Register("byteArrayToHexString", "([B)Ljava/lang/String;", "GetByteArrayToHexString_arrayBHandler")]
        protected virtual unsafe string ByteArrayToHexString(byte[] p0)
        {
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeArray);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("byteArrayToHexString.([B)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the call returned or threw. It copies the Java array back into p0
                // and frees the local reference. For example, if the Java method set element 0 of
                // a 4-byte array, p0[0] holds that value afterwards. When p0 is null, nothing is
                // copied or deleted.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
            }
        }

        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
            return cb_clear;
        }

        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Clear();
        }

        /// <summary>
        /// Calls the Java clear with no arguments. From Java, the call reaches a subclass override
        /// through n_Clear.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
        }

        static Delegate GetClearExpired_Ljava_util_Date_Handler()
        {
            if (cb_clearExpired_Ljava_util_Date_ == null)
                cb_clearExpired_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ClearExpired_Ljava_util_Date_));
            return cb_clearExpired_Ljava_util_Date_;
        }

        static bool n_ClearExpired_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var date = Java.Lang.Object.GetObject<Date>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.ClearExpired(date);
        }

        /// <summary>
        /// Passes the date as its Java handle, or a Java null when p0 is null. The Java boolean
        /// result is returned unchanged, and the Java method decides what true means.
        /// </summary>
        [Register("clearExpired", "(Ljava/util/Date;)Z", "GetClearExpired_Ljava_util_Date_Handler")]
        public virtual unsafe bool ClearExpired(Date p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("clearExpired.(Ljava/util/Date;)Z", this, args);
        }

        static Delegate GetDecodeCookie_Ljava_lang_String_Handler()
        {
            if (cb_decodeCookie_Ljava_lang_String_ == null)
                cb_decodeCookie_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_DecodeCookie_Ljava_lang_String_));
            return cb_decodeCookie_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed Java string into a managed string and calls the virtual DecodeCookie.
        /// The cookie goes back as a new local reference, and a null result becomes a Java null.
        /// </summary>
        static IntPtr n_DecodeCookie_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string encoded = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DecodeCookie(encoded));
        }

        [Register("decodeCookie", "(Ljava/lang/String;)Lorg/apache/http/cookie/Cookie;", "GetDecodeCookie_Ljava_lang_String_Handler")]
        protected virtual unsafe ICookie DecodeCookie(string p0)
        {
            // The temporary Java string is freed in finally, so it is released even when the Java
            // method throws. The returned cookie wrapper takes over the result reference.
            IntPtr nativeString = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeString);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("decodeCookie.(Ljava/lang/String;)Lorg/apache/http/cookie/Cookie;", this, args);
                return Java.Lang.Object.GetObject<ICookie>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
            }
        }

        static Delegate GetDeleteCookie_Lorg_apache_http_cookie_Cookie_Handler()
        {
            if (cb_deleteCookie_Lorg_apache_http_cookie_Cookie_ == null)
                cb_deleteCookie_Lorg_apache_http_cookie_Cookie_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DeleteCookie_Lorg_apache_http_cookie_Cookie_));
            return cb_deleteCookie_Lorg_apache_http_cookie_Cookie_;
        }

        static void n_DeleteCookie_Lorg_apache_http_cookie_Cookie_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cookie = Java.Lang.Object.GetObject<ICookie>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.DeleteCookie(cookie);
        }

        [Register("deleteCookie", "(Lorg/apache/http/cookie/Cookie;)V", "GetDeleteCookie_Lorg_apache_http_cookie_Cookie_Handler")]
        public virtual unsafe void DeleteCookie(ICookie p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("deleteCookie.(Lorg/apache/http/cookie/Cookie;)V", this, args);
        }

        static Delegate GetEncodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_Handler()
        {
            if (cb_encodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_ == null)
                cb_encodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_EncodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_));
            return cb_encodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_;
        }

        /// <summary>
        /// Wraps the borrowed Java SerializableCookie, runs the virtual EncodeCookie, and returns
        /// its result as a new Java string.
        /// </summary>
        static IntPtr n_EncodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cookie = Java.Lang.Object.GetObject<SerializableCookie>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.EncodeCookie(cookie));
        }

        [Register("encodeCookie", "(Lcom/loopj/android/jpush/http/SerializableCookie;)Ljava/lang/String;", "GetEncodeCookie_Lcom_loopj_android_jpush_http_SerializableCookie_Handler")]
        protected virtual unsafe string EncodeCookie(SerializableCookie p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // SerializableCookie exposes Handle directly, so no cast is needed here, unlike the
            // interface parameters elsewhere.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("encodeCookie.(Lcom/loopj/android/jpush/http/SerializableCookie;)Ljava/lang/String;", this, args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetHexStringToByteArray_Ljava_lang_String_Handler()
        {
            if (cb_hexStringToByteArray_Ljava_lang_String_ == null)
                cb_hexStringToByteArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_HexStringToByteArray_Ljava_lang_String_));
            return cb_hexStringToByteArray_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the hex string without owning the reference Java passed, and hands the managed
        /// result back to Java as a new Java array.
        /// </summary>
        static IntPtr n_HexStringToByteArray_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string hex = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.HexStringToByteArray(hex));
        }

        /// <summary>
        /// Returns a managed copy of the Java result array, so later changes to it do not reach
        /// Java. The temporary Java string is freed in finally even if the call throws.
        /// </summary>
        [Register("hexStringToByteArray", "(Ljava/lang/String;)[B", "GetHexStringToByteArray_Ljava_lang_String_Handler")]
        protected virtual unsafe byte[] HexStringToByteArray(string p0)
        {
            IntPtr nativeString = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeString);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("hexStringToByteArray.(Ljava/lang/String;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeString);
            }
        }

        static Delegate GetSetOmitNonPersistentCookies_ZHandler()
        {
            if (cb_setOmitNonPersistentCookies_Z == null)
                cb_setOmitNonPersistentCookies_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetOmitNonPersistentCookies_Z));
            return cb_setOmitNonPersistentCookies_Z;
        }

        static void n_SetOmitNonPersistentCookies_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var self = Java.Lang.Object.GetObject<PersistentCookieStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetOmitNonPersistentCookies(p0);
        }

        /// <summary>
        /// Passes the flag straight to the Java setter. This wrapper keeps no copy, so the value
        /// lives only on the Java object.
        /// </summary>
        [Register("setOmitNonPersistentCookies", "(Z)V", "GetSetOmitNonPersistentCookies_ZHandler")]
        public virtual unsafe void SetOmitNonPersistentCookies(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOmitNonPersistentCookies.(Z)V", this, args);
        }
    }
}
