/*
 * Wraps a Java task class so managed code can hold and pass its instances. The Java class is
 * looked up by its JNI name in one static member table. The class handle, the peer-member lookup
 * and the threshold pair that the runtime base classes read all come from that table. Only the
 * handle-taking constructor exists, so instances come from Java objects that already exist and
 * cannot be created from managed code here.
 */
using Android.Runtime;

namespace CN.Jpush.IM.Android.Tasks {
    [global::Android.Runtime.RegisterAttribute("cn/jpush/im/android/tasks/ChatRoomMsgSync", DoNotGenerateAcw=true)]
    public partial class ChatRoomMsgSync : global::CN.Jpush.IM.Android.Tasks.AbstractTask {
        // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.tasks']/class[@name='ChatRoomMsgSync']"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.ChatRoomMsgSync")]
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/tasks/ChatRoomMsgSync", typeof (ChatRoomMsgSync));
        /// <summary>
        /// Handle of the Java class that _members resolved; ThresholdClass returns the same value.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.ChatRoomMsgSync")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Exposes the shared member table, through which the base class finds Java methods and
            // fields for this type.
            get {
                return _members;
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// these bindings belong to. When an instance's runtime type differs from ThresholdType,
        /// calls go through virtual dispatch, so overrides in subclasses are reached.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.ChatRoomMsgSync")]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.ChatRoomMsgSync")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer decides whether this peer takes ownership of
        /// javaReference or leaves it with the caller.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "jnimember:cn.jpush.im.android.tasks.ChatRoomMsgSync")]
        protected ChatRoomMsgSync (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
