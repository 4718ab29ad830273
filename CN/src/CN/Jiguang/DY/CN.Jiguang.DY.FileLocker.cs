/*
 * Exposes a Java class to managed code: a read-only static Boolean field read through JNI and a
 * no-argument constructor that creates the Java object. Every JNI lookup goes through the shared
 * static _members table built from the Java class name. The threshold overrides give the runtime
 * the Java class and managed type for this level.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CN.Jiguang.DY {
  /// <java-name>
  /// cn/jiguang/dy/FileLocker
  /// </java-name>
  [global::Android.Runtime.Register ("cn/jiguang/dy/FileLocker", DoNotGenerateAcw=true)]
  public unsafe class FileLocker : global::Java.Lang.Object {
    static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jiguang/dy/FileLocker", typeof (FileLocker));

    /// <java-name>
    /// fileLock
    /// </java-name>
    [Register ("fileLock")]
    public static global::Java.Lang.Boolean FileLock {
      get {
        // The field is found by a "name.signature" key, so renaming or retyping it on the Java
        // side breaks this lookup.
        var __v = _members.StaticFields.GetObjectValue ("fileLock.Ljava/lang/Boolean;");
        // TransferLocalRef hands the local JNI reference to the returned wrapper, which then owns
        // and releases it.
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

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

    /// <summary>
    /// Used when the runtime wraps an existing Java instance; transfer says who owns the handle.
    /// </summary>
    protected FileLocker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <java-name>
    /// &lt;init&gt;
    /// </java-name>
    [Register (".ctor", "()V", "")]
    public FileLocker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a handle is already set, a Java object exists and creating another would orphan it.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // GetType() is used rather than the declared class, so a managed subclass gets a Java peer
        // of its own type.
        var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

  }
}
