/*
 * Exposes a Java task class and one of its subclasses to .NET through JNI peer bindings. Each
 * managed property or method forwards to the Java field or method registered under the same name
 * through the static _members table, so all state lives in the Java object and nothing is cached
 * in managed fields. When Java calls an overridable method, the call enters through an n_* static
 * thunk, which finds the managed peer and calls its virtual member. The Get*Handler methods create
 * those thunk delegates on first use and cache them. Instances either wrap an existing Java handle
 * or create a new Java object in three steps: StartCreateInstance, SetHandle,
 * FinishCreateInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CN.Jpush.IM.Api;
using CN.Jpush.IM.Android.Api.Callback;

namespace CN.Jpush.IM.Android.Tasks
{
    /// <summary>
    /// Defines a <see cref="AbstractTask" />
    /// </summary>
    [Register("cn/jpush/im/android/tasks/AbstractTask", DoNotGenerateAcw = true)]
    public abstract class AbstractTask : Java.Lang.Object
    {
        /// <summary>
        /// A protected const is copied into every caller when it is compiled, so this value only
        /// mirrors the Java field; editing it changes managed code but not what the Java side uses.
        /// </summary>
        [Register("ERROR_NO_NEED_TO_REQUEST")]
        protected const int ErrorNoNeedToRequest = -201;
        /// <summary>
        /// Like the constant above, this is a compile-time copy of the Java value 3; the Java code
        /// keeps its own copy.
        /// </summary>
        [Register("MAX_RETRY_TIME")]
        protected const int MaxRetryTime = 3;
        /// <summary>
        /// Reads the Java static field again on every access. TransferLocalRef lets the conversion
        /// release the local reference once the string has been copied into managed memory.
        /// </summary>
        [Register("TAG")]
        public static string Tag => JNIEnv.GetString(_members.StaticFields.GetObjectValue("TAG.Ljava/lang/String;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        /// <summary>
        /// Returns a fresh wrapper on each get. The executor itself is a Java static, so every
        /// instance of every subclass shares the same object.
        /// </summary>
        [Register("httpTaskExecutor")]
        public static Java.Util.Concurrent.IExecutorService HttpTaskExecutor => GetObject<Java.Util.Concurrent.IExecutorService>(_members.StaticFields.GetObjectValue("httpTaskExecutor.Ljava/util/concurrent/ExecutorService;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        [Register("mCallback")]
        protected CN.Jpush.IM.Api.BasicCallback MCallback
        {
            // Reads the Java field on every get, so a value assigned by Java code is seen at once;
            // null in the field yields null here.
            get { return GetObject<CN.Jpush.IM.Api.BasicCallback>(_members.InstanceFields.GetObjectValue("mCallback.Lcn/jpush/im/api/BasicCallback;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                // ToLocalJniHandle makes a local reference (zero for null, which stores Java
                // null). The finally block frees it even if the set throws, so repeated sets do
                // not fill the JNI local reference table.
                var local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mCallback.Lcn/jpush/im/api/BasicCallback;", this, new Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }
        [Register("retryTime")]
        protected int RetryTime
        {
            // Reads and writes the Java int field directly, with no range check on the managed
            // side.
            get { return _members.InstanceFields.GetInt32Value("retryTime.I", this); }
            set { _members.InstanceFields.SetValue("retryTime.I", this, value); }
        }
        [Register("sIsTokenTaskExistsInPool")]
        protected static Java.Util.Concurrent.Atomic.AtomicBoolean SIsTokenTaskExistsInPool
        {
            // The AtomicBoolean is one Java static object shared by all instances. The setter
            // replaces that object for every task, while callers that already hold the old wrapper
            // keep the old object.
            get { return GetObject<Java.Util.Concurrent.Atomic.AtomicBoolean>(_members.StaticFields.GetObjectValue("sIsTokenTaskExistsInPool.Ljava/util/concurrent/atomic/AtomicBoolean;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Static fields take no instance argument. The local reference is released in
                    // the finally block below, just as in the instance setter.
                    _members.StaticFields.SetValue("sIsTokenTaskExistsInPool.Ljava/util/concurrent/atomic/AtomicBoolean;", new Java.Interop.JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }
        [Register("waitForCompletion")]
        protected bool WaitForCompletion
        {
            // Like RetryTime, this reads and writes the Java boolean field with no managed copy.
            get { return _members.InstanceFields.GetBooleanValue("waitForCompletion.Z", this); }
            set { _members.InstanceFields.SetValue("waitForCompletion.Z", this, value); }
        }

        /// <summary>
        /// Handle of the Java class; 'new' hides the member of the same name inherited from
        /// Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Every bound member call resolves its "name.signature" key through this table, so each
        /// subclass overrides it to point at its own Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The runtime compares the object's managed type with this type. On a match it calls Java
        /// virtually; for a managed subclass it calls non-virtually, so a C# override does not loop
        /// back into itself.
        /// </summary>
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Constructs a new instance of the <see cref="AbstractTask" />
        /// class with the specified values.
        /// </summary>
        protected AbstractTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="AbstractTask" />
        /// class with the specified values.
        /// </summary>
        [Register(".ctor", "(Lcn/jpush/im/api/BasicCallback;Z)V", "")]
        protected unsafe AbstractTask(CN.Jpush.IM.Api.BasicCallback p0, bool p1) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists, for example when Java
            // created it and this managed peer was attached afterwards. Creating a second Java
            // object here would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue[2];
            // A null callback is passed as a zero handle, which Java receives as null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Passing GetType() lets a managed subclass create an object of its own Java class.
            // SetHandle must come before FinishCreateInstance, because the Java constructor runs
            // in the finish step and may call back into this peer.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcn/jpush/im/api/BasicCallback;Z)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcn/jpush/im/api/BasicCallback;Z)V", this, __args);
        }

        /// <summary>
        /// The delegate is built once and kept in a static field so it stays reachable while JNI
        /// holds it. There is no lock, so two first calls racing may each build one, and the last
        /// assignment is kept.
        /// </summary>
        private static Delegate GetIsCanceledHandler()
        {
            if (cb_isCanceled == null)
                cb_isCanceled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCanceled);
            return cb_isCanceled;
        }

        /// <summary>
        /// Java enters here when it calls isCanceled. DoNotTransfer is used because the reference
        /// belongs to the JNI caller and must not be freed here.
        /// </summary>
        private static bool n_IsCanceled(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCanceled;
        }

        public virtual unsafe bool IsCanceled
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='AbstractTask']/method[@name='isCanceled' and count(parameter)=0]"
            [Register("isCanceled", "()Z", "GetIsCanceledHandler")]
            get
            {
                // For an exact AbstractTask peer this is a Java virtual call; for a managed
                // subclass it is a non-virtual call to the Java implementation.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCanceled.()Z", this, null);
            }
        }

        private static Delegate GetCancelHandler()
        {
            if (cb_cancel == null)
                cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cancel);
            return cb_cancel;
        }

        /// <summary>
        /// Java's cancel() reaches the managed Cancel through this thunk, so a C# override of
        /// Cancel also sees calls that start in Java.
        /// </summary>
        private static void n_Cancel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cancel();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='AbstractTask']/method[@name='cancel' and count(parameter)=0]"
        [Register("cancel", "()V", "GetCancelHandler")]
        public virtual unsafe void Cancel()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancel.()V", this, null);
        }

        private static Delegate GetDoExecuteHandler()
        {
            if (cb_doExecute == null)
                cb_doExecute = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_DoExecute);
            return cb_doExecute;
        }

        /// <summary>
        /// The result is returned to Java as a new local reference; a null result becomes zero,
        /// which Java sees as null.
        /// </summary>
        private static IntPtr n_DoExecute(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DoExecute());
        }

        [Register("doExecute", "()Lcn/jpush/im/android/common/resp/ResponseWrapper;", "GetDoExecuteHandler")]
        protected virtual unsafe CN.Jpush.IM.Android.Common.Resp.ResponseWrapper DoExecute()
        {
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it.
            return GetObject<CN.Jpush.IM.Android.Common.Resp.ResponseWrapper>(_members.InstanceMethods.InvokeVirtualObjectMethod("doExecute.()Lcn/jpush/im/android/common/resp/ResponseWrapper;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetDoPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_Handler()
        {
            if (cb_doPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_ == null)
                cb_doPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_);
            return cb_doPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_;
        }

        private static void n_DoPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p0 may be Java null, in which case the override receives null.
            var p0 = GetObject<CN.Jpush.IM.Android.Common.Resp.ResponseWrapper>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DoPostExecute(p0);
        }

        [Register("doPostExecute", "(Lcn/jpush/im/android/common/resp/ResponseWrapper;)V", "GetDoPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_Handler")]
        protected virtual unsafe void DoPostExecute(CN.Jpush.IM.Android.Common.Resp.ResponseWrapper p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            // A null argument is passed as a zero handle, so Java receives null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("doPostExecute.(Lcn/jpush/im/android/common/resp/ResponseWrapper;)V", this, __args);
        }

        private static Delegate GetExecuteHandler()
        {
            if (cb_execute == null)
                cb_execute = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Execute);
            return cb_execute;
        }

        private static void n_Execute(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Thunk for the parameterless execute(). An override of Execute() here will receive
            // calls made from Java.
            __this.Execute();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='AbstractTask']/method[@name='execute' and count(parameter)=0]"
        [Register("execute", "()V", "GetExecuteHandler")]
        public virtual unsafe void Execute()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("execute.()V", this, null);
        }

        /// <summary>
        /// An empty connector means Java cannot route this overload to a C# override.
        /// InvokeNonvirtual always runs AbstractTask's Java implementation, even on a subclass. A
        /// null Boolean reaches Java as null, which is not the same as false.
        /// </summary>
        [Register("execute", "(Ljava/lang/Boolean;)V", "")]
        public unsafe void Execute(Java.Lang.Boolean p0)
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("execute.(Ljava/lang/Boolean;)V", this, __args);
        }

        private static Delegate GetOnError_ILjava_lang_String_Handler()
        {
            if (cb_onError_ILjava_lang_String_ == null)
                cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnError_ILjava_lang_String_);
            return cb_onError_ILjava_lang_String_;
        }

        private static void n_OnError_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string; a Java null becomes null.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0, p1);
        }

        [Register("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler")]
        protected virtual unsafe void OnError(int p0, string p1)
        {
            // NewString makes a local reference to a new Java string. It is freed in the finally
            // block, even when the Java method throws.
            var native_p1 = JNIEnv.NewString(p1);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onError.(ILjava/lang/String;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        private static Delegate GetOnSuccess_arrayBHandler()
        {
            if (cb_onSuccess_arrayB == null)
                cb_onSuccess_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSuccess_arrayB);
            return cb_onSuccess_arrayB;
        }

        private static void n_OnSuccess_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a new managed array. After the override returns,
            // CopyArray writes the managed contents back, so a change such as p0[0] = 1 inside the
            // override is visible to the Java caller.
            var p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.OnSuccess(p0);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }

        [Register("onSuccess", "([B)V", "GetOnSuccess_arrayBHandler")]
        protected virtual unsafe void OnSuccess(byte[] p0)
        {
            // NewArray copies the managed bytes into a new Java array. When p0 is null, no Java
            // array exists, so the finally block has nothing to copy back or delete. Otherwise,
            // changes Java made to the array are copied back into p0.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSuccess.([B)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        private static Delegate GetOnSuccess_Ljava_lang_String_Handler()
        {
            if (cb_onSuccess_Ljava_lang_String_ == null)
                cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSuccess_Ljava_lang_String_);
            return cb_onSuccess_Ljava_lang_String_;
        }

        private static void n_OnSuccess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<AbstractTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with onError, the Java string is copied into managed memory before the override
            // runs.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }

        [Register("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler")]
        protected virtual unsafe void OnSuccess(string p0)
        {
            // The local string reference is freed in the finally block whether or not the Java
            // call throws.
            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSuccess.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='AbstractTask']/method[@name='resetFlag' and count(parameter)=0]"
        [Register("resetFlag", "()V", "")]
        public static unsafe void ResetFlag()
        {
            // A static Java call with no instance, so it acts on class-level state rather than on
            // any one task.
            _members.StaticMethods.InvokeVoidMethod("resetFlag.()V", null);
        }

        /// <summary>
        /// These static fields hold the cached thunk delegates. They keep each delegate reachable
        /// for as long as Java can call it.
        /// </summary>
        static Delegate cb_isCanceled;
        static Delegate cb_cancel;
        static Delegate cb_doExecute;
        static Delegate cb_doPostExecute_Lcn_jpush_im_android_common_resp_ResponseWrapper_;
        static Delegate cb_execute;
        static Delegate cb_onError_ILjava_lang_String_;
        static Delegate cb_onSuccess_arrayB;
        static Delegate cb_onSuccess_Ljava_lang_String_;
        /// <summary>
        /// All field and method lookups use "name.signature" strings against this table. A wrong
        /// string therefore fails at run time, not at compile time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/tasks/AbstractTask", typeof(AbstractTask));
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='AbstractTask']"
    [global::Android.Runtime.Register("cn/jpush/im/android/tasks/AbstractTask", DoNotGenerateAcw = true)]
    internal class AbstractTaskInvoker : AbstractTask
    {

        /// <summary>
        /// AbstractTask is abstract, so when Java hands over an object whose exact class has no
        /// managed binding, the runtime wraps it in this type.
        /// </summary>
        public AbstractTaskInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Because ThresholdType here matches the invoker's own type, the virtual invokes inherited
        /// from AbstractTask are Java virtual calls, so the real Java subclass implementation runs.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("cn/jpush/im/android/tasks/AbstractTask", typeof(AbstractTaskInvoker));
        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

    }


    /// <summary>
    /// Defines a <see cref="GetBlackListTask" />
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetBlackListTask']"
    [global::Android.Runtime.Register("cn/jpush/im/android/tasks/GetBlackListTask", DoNotGenerateAcw = true)]
    public class GetBlackListTask : AbstractTask
    {
        /// <summary>
        /// Hides the base class_ref so it returns this subclass's Java class handle.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Redirects every inherited member lookup to this subclass's Java class table.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Constructs a new instance of the <see cref="GetBlackListTask" />
        /// class with the specified values.
        /// </summary>
        protected GetBlackListTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="GetBlackListTask" />
        /// class with the specified values.
        /// </summary>
        // Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='GetBlackListTask']/constructor[@name='GetBlackListTask' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.callback.GetBlacklistCallback'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register(".ctor", "(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", "")]
        public unsafe GetBlackListTask(CN.Jpush.IM.Android.Api.Callback.GetBlacklistCallback p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the base constructor. If a handle was already attached, no new Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue[2];
            // The callback is a more specific type than the base constructor's BasicCallback. A
            // null callback is passed to Java as null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Calls the subclass's own Java constructor signature. The base constructor was called
            // with a zero handle and only starts the peer, so exactly one Java object is created.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", this.GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcn/jpush/im/android/api/callback/GetBlacklistCallback;Z)V", this, __args);
        }

        /// <summary>
        /// This subclass's own lookup table, keyed by its Java class name. The base class _members
        /// stays bound to AbstractTask.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/tasks/GetBlackListTask", typeof(GetBlackListTask));
    }
}
