/*
 * Wraps a Java class with an int-to-int getVersion method and a constant string. Managed calls to
 * GetVersion cross into Java as a virtual call. When Java calls getVersion on an object backed by
 * a managed subclass, the runtime asks GetGetVersion_IHandler for a delegate. That delegate runs
 * n_GetVersion_I, which finds the managed wrapper and calls its GetVersion override. Construction
 * allocates the Java object, binds its handle, then runs the Java constructor.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CN.Jiguang.DY {
  /// <java-name>
  /// cn/jiguang/dy/Protocol
  /// </java-name>
  [global::Android.Runtime.Register ("cn/jiguang/dy/Protocol", DoNotGenerateAcw=true)]
  public unsafe class Protocol : global::Java.Lang.Object {
    static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jiguang/dy/Protocol", typeof (Protocol));

    /// <summary>
    /// Being const, the value is compiled into callers, so reading it makes no JNI call.
    /// </summary>
    [global::Android.Runtime.Register ("soName")]
    public const string SoName = (string) "jcore242";

    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    protected Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <java-name>
    /// getVersion
    /// </java-name>
    [global::Android.Runtime.Register ("getVersion", "(I)I", "GetGetVersion_IHandler")]
    public virtual unsafe int GetVersion (int p0)
    {
      try {
        // A one-slot stack buffer holds the single int argument without heap allocation.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        // A virtual invocation, so a Java-side override of getVersion is the one that runs.
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getVersion.(I)I", this, __args);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Kept static so the delegate is built once and stays alive while native code holds it.
    /// </summary>
    static Delegate cb_getVersion_I;
    static Delegate GetGetVersion_IHandler ()
    {
      if (cb_getVersion_I == null)
        cb_getVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetVersion_I);
      return cb_getVersion_I;
    }

    static int n_GetVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
    {
      // DoNotTransfer because the reference belongs to the calling JNI frame and must not be
      // released here.
      var __this = global::Java.Lang.Object.GetObject<CN.Jiguang.DY.Protocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.GetVersion (p0);
    }

    /// <java-name>
    /// &lt;init&gt;
    /// </java-name>
    [Register (".ctor", "()V", "")]
    public Protocol () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // An existing handle means the Java object already exists, so no second one is created.
      if (Handle != IntPtr.Zero)
        return;

      try {
        var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        // The handle is set before FinishCreateInstance so the Java constructor call targets this
        // wrapper.
        SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

  }
}
