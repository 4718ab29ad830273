/*
 * Exposes a Java group-information class to .NET for Android, so managed code can call it and can
 * also subclass it. Outgoing calls go through the shared _members table: the Id property reads a
 * Java int field, Get_id calls a Java method, and three static helpers convert between JSON text
 * and GroupInfo objects, releasing every JNI reference they create. Incoming calls follow the
 * Register attributes on the abstract members. The runtime asks the named Get...Handler for a
 * delegate, which is built once and cached in a cb_ field. That delegate's n_ method turns the raw
 * JNI handles into managed peers and calls the subclass override.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;
using System.Collections.Generic;

namespace CN.Jpush.IM.Android.Api.Model
{
    /// <summary>
    /// Ties this type to the Java class named in the attribute. DoNotGenerateAcw tells the build
    /// not to produce a Java wrapper class for this type itself, because that Java class already
    /// exists. Since the class is abstract, a concrete managed subclass must implement every
    /// abstract member below, and Java calls on that subclass's peer are routed into those
    /// overrides.
    /// </summary>
    [Register("cn/jpush/im/android/api/model/GroupInfo", DoNotGenerateAcw = true)]
    public abstract class GroupInfo : GroupBasicInfo
    {
        /// <summary>
        /// One table of JNI lookups for the Java class, shared by all instances. Every field
        /// access, instance call, static call and class-handle query in this type goes through it.
        /// Passing typeof(GroupInfo) makes GroupInfo the managed type it reports as
        /// ManagedPeerType, which ThresholdType returns below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("cn/jpush/im/android/api/model/GroupInfo", typeof(GroupInfo));

        /// <summary>
        /// Cached callback delegates, one for each Java method that Java may call on a managed
        /// subclass. Each field starts null and is filled the first time its Get...Handler runs, so
        /// every later request gets the same delegate instance. None is touched by outgoing calls
        /// from C#.
        /// </summary>
        private static Delegate cb_getAvatarFile;
        private static Delegate cb_getBigAvatarFile;
        private static Delegate cb_getGroupKeeperMemberInfos;
        private static Delegate cb_getGroupKeepers;
        private static Delegate cb_getGroupMemberInfos;
        private static Delegate cb_getGroupMembers;
        private static Delegate cb_getGroupOwner;
        private static Delegate cb_getGroupSilenceMemberInfos;
        private static Delegate cb_getGroupSilenceMembers;
        private static Delegate cb_getNoDisturb;
        private static Delegate cb_getOwnerAppkey;
        private static Delegate cb_getOwnerMemberInfo;
        private static Delegate cb_addGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_addGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_addGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_changeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_changeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_delGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_delGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_delGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_getAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_;
        private static Delegate cb_getAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_;
        private static Delegate cb_getBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_;
        private static Delegate cb_getGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_;
        /// <summary>
        /// Field names add the JNI parameter signature, with slashes and semicolons turned into
        /// underscores. For example, this field corresponds to getGroupMember with parameters
        /// (Ljava/lang/String;Ljava/lang/String;). That is why the two getGroupMemberInfo overloads
        /// get two fields instead of overwriting one.
        /// </summary>
        private static Delegate cb_getGroupMember_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getGroupMemberInfo_Ljava_lang_String_;
        private static Delegate cb_getGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_;
        private static Delegate cb_getGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_;
        /// <summary>
        /// This field serves the virtual Get_id rather than an abstract member, so a managed
        /// override of Get_id is reached from Java in the same way as the abstract ones.
        /// </summary>
        private static Delegate cb_get_id;
        private static Delegate cb_isGroupBlocked;
        private static Delegate cb_isKeepSilence_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_publishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_;
        private static Delegate cb_removeGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_setBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_setGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_setMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_setNoDisturb_ILcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_setTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_updateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_updateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        private static Delegate cb_updateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;

        /// <summary>
        /// Maps to the Java instance field _id. The key "_id.I" pairs the field name with its JNI
        /// type, I (int). Neither accessor caches anything: each get or set is a JNI field access
        /// on the current Java object, so it always sees the value Java holds at that moment and
        /// needs the object to still have a live handle.
        /// </summary>
        [Register("_id")]
        protected int Id
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("_id.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("_id.I", this, value);
            }
        }

        /// <summary>
        /// JNI handle of the Java class, read from the reference owned by _members. Callers only
        /// borrow it and must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member table, so inherited operations
        /// resolve against the same Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and the managed type at which
        /// this wrapper sits. The base object compares them with an instance's actual type when it
        /// decides how to dispatch calls, so they must keep naming GroupInfo and its Java class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Each abstract getter's Register names three things: the Java getter, its JNI signature,
        /// and the static method the runtime calls to get a callback delegate. That third name must
        /// match a Get...Handler method below exactly, or Java cannot reach the override. A File
        /// result goes back to Java as an object reference through JNIEnv.ToLocalJniHandle.
        /// </summary>
        public abstract File AvatarFile
        {
            [Register("getAvatarFile", "()Ljava/io/File;", "GetGetAvatarFileHandler")]
            get;
        }

        public abstract File BigAvatarFile
        {
            [Register("getBigAvatarFile", "()Ljava/io/File;", "GetGetBigAvatarFileHandler")]
            get;
        }

        /// <summary>
        /// Getters declared as IList&lt;T&gt; are turned into Java list references by
        /// JavaList&lt;T&gt;.ToLocalJniHandle in their n_ method, so an override may return any
        /// IList implementation. The Keeper pair differs only in element type, GroupMemberInfo
        /// versus UserInfo, and each pair member has its own Java getter.
        /// </summary>
        public abstract IList<GroupMemberInfo> GroupKeeperMemberInfos
        {
            [Register("getGroupKeeperMemberInfos", "()Ljava/util/List;", "GetGetGroupKeeperMemberInfosHandler")]
            get;
        }

        public abstract IList<UserInfo> GroupKeepers
        {
            [Register("getGroupKeepers", "()Ljava/util/List;", "GetGetGroupKeepersHandler")]
            get;
        }

        public abstract IList<GroupMemberInfo> GroupMemberInfos
        {
            [Register("getGroupMemberInfos", "()Ljava/util/List;", "GetGetGroupMemberInfosHandler")]
            get;
        }

        public abstract IList<UserInfo> GroupMembers
        {
            [Register("getGroupMembers", "()Ljava/util/List;", "GetGetGroupMembersHandler")]
            get;
        }

        /// <summary>
        /// String getters reach Java through JNIEnv.NewString in their n_ method, so an override
        /// returns an ordinary .NET string.
        /// </summary>
        public abstract string GroupOwner
        {
            [Register("getGroupOwner", "()Ljava/lang/String;", "GetGetGroupOwnerHandler")]
            get;
        }

        public abstract IList<GroupMemberInfo> GroupSilenceMemberInfos
        {
            [Register("getGroupSilenceMemberInfos", "()Ljava/util/List;", "GetGetGroupSilenceMemberInfosHandler")]
            get;
        }

        public abstract IList<UserInfo> GroupSilenceMembers
        {
            [Register("getGroupSilenceMembers", "()Ljava/util/List;", "GetGetGroupSilenceMembersHandler")]
            get;
        }

        public abstract int NoDisturb
        {
            [Register("getNoDisturb", "()I", "GetGetNoDisturbHandler")]
            get;
        }

        public abstract string OwnerAppkey
        {
            [Register("getOwnerAppkey", "()Ljava/lang/String;", "GetGetOwnerAppkeyHandler")]
            get;
        }

        /// <summary>
        /// Returns a single GroupMemberInfo peer. Its n_ method gives Java a new local reference
        /// made by JNIEnv.ToLocalJniHandle, and Java owns that reference once the callback returns.
        /// </summary>
        public abstract GroupMemberInfo OwnerMemberInfo
        {
            [Register("getOwnerMemberInfo", "()Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetOwnerMemberInfoHandler")]
            get;
        }

        /// <summary>
        /// Parameters are named p0, p1 and so on in the order of the Java signature string. Most of
        /// these operations return void and take a callback object as their last argument, so they
        /// give the caller no direct result.
        /// </summary>
        [Register("addGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupBlacklist(IList<UserInfo> p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("addGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupKeeper(IList<UserInfo> p0, CN.Jpush.IM.Api.BasicCallback p1);

        /// <summary>
        /// J in the signature is a Java long, passed as the .NET long p1 with no conversion. The
        /// user set arrives as a java.util.Collection, so the override receives an ICollection
        /// rather than an IList.
        /// </summary>
        [Register("addGroupSilenceWithTime", "(Ljava/util/Collection;JLcn/jpush/im/api/BasicCallback;)V", "GetAddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupSilenceWithTime(ICollection<UserInfo> p0, long p1, CN.Jpush.IM.Api.BasicCallback p2);

        [Register("changeGroupAdmin", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void ChangeGroupAdmin(string p0, string p1, CN.Jpush.IM.Api.BasicCallback p2);

        /// <summary>
        /// GroupBasicInfo$Type is a Java object reference, not a primitive. Its n_ method resolves
        /// it with GetPeer instead of reading an integer.
        /// </summary>
        [Register("changeGroupType", "(Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void ChangeGroupType(GroupBasicInfo.Type p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("delGroupAnnouncement", "(ILcn/jpush/im/api/BasicCallback;)V", "GetDelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupAnnouncement(int p0, CN.Jpush.IM.Api.BasicCallback p1);

        /// <summary>
        /// Blacklist changes take a java.util.List, while the silence changes take a
        /// java.util.Collection. The n_ methods wrap each with JavaList or JavaCollection to match
        /// the Java signature.
        /// </summary>
        [Register("delGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupBlacklist(IList<UserInfo> p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("delGroupSilence", "(Ljava/util/Collection;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupSilence(ICollection<UserInfo> p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("getAnnouncementsByOrder", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetAnnouncementsByOrder(CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        [Register("getAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public abstract void GetAvatarBitmap(CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0);

        [Register("getBigAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public abstract void GetBigAvatarBitmap(CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0);

        [Register("getGroupBlackList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupBlackList(CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        /// <summary>
        /// Unlike the void operations, this and the two getGroupMemberInfo overloads return an
        /// object directly. Their n_ methods hand it back through JNIEnv.ToLocalJniHandle.
        /// </summary>
        [Register("getGroupMember", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetGroupMember_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract GroupMemberInfo GetGroupMember(string p0, string p1);

        /// <summary>
        /// The two overloads share the Java name getGroupMemberInfo but have different signatures.
        /// Each therefore has its own connector name and its own cb_ field, and Java picks one by
        /// signature.
        /// </summary>
        [Register("getGroupMemberInfo", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Handler")]
        public abstract UserInfo GetGroupMemberInfo(string p0);

        [Register("getGroupMemberInfo", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract UserInfo GetGroupMemberInfo(string p0, string p1);

        [Register("getGroupMemberSilence", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupMemberSilence(string p0, string p1, CN.Jpush.IM.Android.Api.Callback.RequestCallback p2);

        [Register("getGroupSilenceList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupSilenceList(CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        /// <summary>
        /// The signature is ()I, so this returns an int, not a bool. The value passes through
        /// unchanged and the caller interprets the integer.
        /// </summary>
        [Register("isGroupBlocked", "()I", "GetIsGroupBlockedHandler")]
        public abstract int IsGroupBlocked();

        /// <summary>
        /// Z in the signature is a Java boolean, and the n_ method returns the .NET bool as it is.
        /// </summary>
        [Register("isKeepSilence", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsKeepSilence_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool IsKeepSilence(string p0, string p1);

        /// <summary>
        /// The second parameter is the boxed java.lang.Boolean (an object reference), not the
        /// primitive Z that SetTopAnnouncement uses. It arrives through GetPeer as a Java object,
        /// and an object reference may be absent, which a primitive bool cannot express.
        /// </summary>
        [Register("publishGroupAnnouncement", "(Ljava/lang/String;Ljava/lang/Boolean;Lcn/jpush/im/android/api/callback/PublishAnnouncementCallback;)V", "GetPublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_Handler")]
        public abstract void PublishGroupAnnouncement(string p0, Java.Lang.Boolean p1, CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback p2);

        [Register("removeGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetRemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void RemoveGroupKeeper(IList<UserInfo> p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("setBlockGroupMessage", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetBlockGroupMessage(int p0, CN.Jpush.IM.Api.BasicCallback p1);

        /// <summary>
        /// Two strings, a primitive boolean and a callback, in that order. The handler's delegate
        /// type _JniMarshal_PPLLZL_V spells out the same order after the JNIEnv and this pointers.
        /// </summary>
        [Register("setGroupMemSilence", "(Ljava/lang/String;Ljava/lang/String;ZLcn/jpush/im/api/BasicCallback;)V", "GetSetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetGroupMemSilence(string p0, string p1, bool p2, CN.Jpush.IM.Api.BasicCallback p3);

        [Register("setMemNickname", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetSetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetMemNickname(string p0, string p1, string p2, CN.Jpush.IM.Api.BasicCallback p3);

        [Register("setNoDisturb", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetNoDisturb_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetNoDisturb(int p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("setTopAnnouncement", "(IZLcn/jpush/im/api/BasicCallback;)V", "GetSetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetTopAnnouncement(int p0, bool p1, CN.Jpush.IM.Api.BasicCallback p2);

        /// <summary>
        /// The java.io.File arrives as an object reference and is wrapped with GetPeer&lt;File&gt;,
        /// followed by a string and the callback.
        /// </summary>
        [Register("updateAvatar", "(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateAvatar(File p0, string p1, CN.Jpush.IM.Api.BasicCallback p2);

        [Register("updateDescription", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateDescription(string p0, CN.Jpush.IM.Api.BasicCallback p1);

        [Register("updateName", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateName(string p0, CN.Jpush.IM.Api.BasicCallback p1);

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// javaReference, and so later releases it, or leaves it with the caller. Subclasses pass
        /// it through when the runtime needs a managed peer for an existing Java instance.
        /// </summary>
        protected GroupInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object for a managed subclass. The base call starts with no handle.
        /// If a handle is already set when the body runs, the Java side is attached and the body
        /// returns without creating a second Java object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe GroupInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // GetType() passes the runtime subclass type, not GroupInfo, so the Java instance
            // belongs to that subclass's own Java class and Java calls on it reach its overrides.
            // The null means the constructor takes no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new reference to this object and takes over the local reference. It has to
            // come before FinishCreateInstance, which receives this and works on its handle to
            // complete construction with the "()V" signature.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds a GroupInfo from a JSON string by calling the static Java method fromJson. The
        /// returned local reference goes to GetObject with TransferLocalRef, so the returned
        /// wrapper owns that reference and releases it later.
        /// </summary>
        [Register("fromJson", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupInfo;", "")]
        public static unsafe GroupInfo FromJson(string p0)
        {
            // Makes a JNI local reference for the string argument. The finally block deletes it
            // whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One argument slot, allocated on the stack instead of the heap. It lives only
                // inside this call, which is why the static invocation happens in the same block.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The key joins the Java method name and its JNI signature with a dot. A mistake
                // in either part fails the method lookup when the code runs, not when it is built.
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupInfo;", __args);
                return Java.Lang.Object.GetObject<GroupInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Same steps as FromJson, but Java returns a java.util.Collection.
        /// JavaCollection&lt;GroupInfo&gt;.FromJniHandle wraps it and takes over the returned local
        /// reference.
        /// </summary>
        [Register("fromJsonToGroupCollection", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
        public static unsafe ICollection<GroupInfo> FromJsonToGroupCollection(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromJsonToGroupCollection.(Ljava/lang/String;)Ljava/util/Collection;", __args);
                return JavaCollection<GroupInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Calls the Java get_id through _members as a virtual call, so an override of get_id in a
        /// Java subclass runs. A managed subclass may override this method as well, and Java then
        /// reaches that override through GetGet_idHandler.
        /// </summary>
        [Register("get_id", "()I", "GetGet_idHandler")]
        protected virtual unsafe int Get_id()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("get_id.()I", this, null);
        }

        /// <summary>
        /// The reverse of FromJsonToGroupCollection. ToLocalJniHandle gets a Java collection local
        /// reference for the managed collection, and the finally block deletes it. The returned
        /// java.lang.String is read with TransferLocalRef, which releases its reference once the
        /// .NET string is built.
        /// </summary>
        [Register("groupCollectionToJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
        public static unsafe string GroupCollectionToJson(ICollection<GroupInfo> p0)
        {
            IntPtr native_p0 = JavaCollection<GroupInfo>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("groupCollectionToJson.(Ljava/util/Collection;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Used by every n_ callback to resolve the Java this pointer to its managed peer. It uses
        /// DoNotTransfer because the reference belongs to the JNI call and is only borrowed here;
        /// taking ownership would let the wrapper delete a reference it does not own.
        /// </summary>
        private static GroupInfo GetThis(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<GroupInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// The same borrowing rule for object arguments. The class and IJavaObject constraints
        /// limit T to Java-backed types, which here means callbacks, File, Boolean and
        /// GroupBasicInfo.Type.
        /// </summary>
        private static T GetPeer<T>(IntPtr handle) where T : class, IJavaObject
        {
            return Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// The string counterpart of GetPeer. It reads the Java string into a .NET string, which
        /// does not depend on the JNI reference, and leaves that reference with the caller.
        /// </summary>
        private static string GetText(IntPtr handle)
        {
            return JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Connector for AvatarFile: the runtime calls it by the name in that getter's Register
        /// attribute when it links a managed subclass to Java. The null check builds the delegate
        /// only once. _JniMarshal_PP_L takes the JNIEnv and this pointers (PP) and returns an
        /// object reference (L). JNINativeWrapper.CreateDelegate wraps n_GetAvatarFile so that a
        /// managed exception is handled by the runtime instead of unwinding through the Java frame.
        /// </summary>
        private static Delegate GetGetAvatarFileHandler()
        {
            if (cb_getAvatarFile == null)
                cb_getAvatarFile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAvatarFile));
            return cb_getAvatarFile;
        }

        /// <summary>
        /// The method Java actually calls. It resolves the peer, reads the abstract property on the
        /// subclass and returns a new local reference to the File. Java owns that returned
        /// reference, so nothing here deletes it.
        /// </summary>
        private static IntPtr n_GetAvatarFile(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).AvatarFile);
        }

        private static Delegate GetGetBigAvatarFileHandler()
        {
            if (cb_getBigAvatarFile == null)
                cb_getBigAvatarFile = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBigAvatarFile));
            return cb_getBigAvatarFile;
        }

        /// <summary>
        /// Same shape as n_GetAvatarFile, but it reads BigAvatarFile, which has its own Java getter
        /// and its own cached delegate.
        /// </summary>
        private static IntPtr n_GetBigAvatarFile(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).BigAvatarFile);
        }

        private static Delegate GetGetGroupKeeperMemberInfosHandler()
        {
            if (cb_getGroupKeeperMemberInfos == null)
                cb_getGroupKeeperMemberInfos = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupKeeperMemberInfos));
            return cb_getGroupKeeperMemberInfos;
        }

        /// <summary>
        /// Turns whatever IList the override returns into a Java list reference with
        /// JavaList&lt;GroupMemberInfo&gt;.ToLocalJniHandle before handing it to Java.
        /// </summary>
        private static IntPtr n_GetGroupKeeperMemberInfos(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<GroupMemberInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupKeeperMemberInfos);
        }

        /// <summary>
        /// Marked Obsolete together with its n_ method. The wiring matches the other list getters;
        /// only the element type differs, UserInfo instead of GroupMemberInfo.
        /// </summary>
        [Obsolete]
        private static Delegate GetGetGroupKeepersHandler()
        {
            if (cb_getGroupKeepers == null)
                cb_getGroupKeepers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupKeepers));
            return cb_getGroupKeepers;
        }

        [Obsolete]
        private static IntPtr n_GetGroupKeepers(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<UserInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupKeepers);
        }

        private static Delegate GetGetGroupMemberInfosHandler()
        {
            if (cb_getGroupMemberInfos == null)
                cb_getGroupMemberInfos = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupMemberInfos));
            return cb_getGroupMemberInfos;
        }

        /// <summary>
        /// Returns the full member list as GroupMemberInfo items, converted the same way as the
        /// keeper list above.
        /// </summary>
        private static IntPtr n_GetGroupMemberInfos(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<GroupMemberInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupMemberInfos);
        }

        [Obsolete]
        private static Delegate GetGetGroupMembersHandler()
        {
            if (cb_getGroupMembers == null)
                cb_getGroupMembers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupMembers));
            return cb_getGroupMembers;
        }

        [Obsolete]
        private static IntPtr n_GetGroupMembers(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<UserInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupMembers);
        }

        [Obsolete]
        private static Delegate GetGetGroupOwnerHandler()
        {
            if (cb_getGroupOwner == null)
                cb_getGroupOwner = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupOwner));
            return cb_getGroupOwner;
        }

        [Obsolete]
        private static IntPtr n_GetGroupOwner(IntPtr jnienv, IntPtr native__this)
        {
            // Builds a new java.lang.String from the override's result with JNIEnv.NewString. Java
            // receives it as a local reference that it owns.
            return JNIEnv.NewString(GetThis(jnienv, native__this).GroupOwner);
        }

        [Obsolete]
        private static Delegate GetGetGroupSilenceMemberInfosHandler()
        {
            if (cb_getGroupSilenceMemberInfos == null)
                cb_getGroupSilenceMemberInfos = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupSilenceMemberInfos));
            return cb_getGroupSilenceMemberInfos;
        }

        [Obsolete]
        private static IntPtr n_GetGroupSilenceMemberInfos(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<GroupMemberInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupSilenceMemberInfos);
        }

        [Obsolete]
        private static Delegate GetGetGroupSilenceMembersHandler()
        {
            if (cb_getGroupSilenceMembers == null)
                cb_getGroupSilenceMembers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetGroupSilenceMembers));
            return cb_getGroupSilenceMembers;
        }

        [Obsolete]
        private static IntPtr n_GetGroupSilenceMembers(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<UserInfo>.ToLocalJniHandle(GetThis(jnienv, native__this).GroupSilenceMembers);
        }

        /// <summary>
        /// _JniMarshal_PP_I takes the same two pointers and returns an int, so n_GetNoDisturb
        /// returns the property value with no handle conversion.
        /// </summary>
        private static Delegate GetGetNoDisturbHandler()
        {
            if (cb_getNoDisturb == null)
                cb_getNoDisturb = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetNoDisturb));
            return cb_getNoDisturb;
        }

        private static int n_GetNoDisturb(IntPtr jnienv, IntPtr native__this)
        {
            return GetThis(jnienv, native__this).NoDisturb;
        }

        [Obsolete]
        private static Delegate GetGetOwnerAppkeyHandler()
        {
            if (cb_getOwnerAppkey == null)
                cb_getOwnerAppkey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOwnerAppkey));
            return cb_getOwnerAppkey;
        }

        [Obsolete]
        private static IntPtr n_GetOwnerAppkey(IntPtr jnienv, IntPtr native__this)
        {
            // The same string return path as n_GetGroupOwner, for OwnerAppkey.
            return JNIEnv.NewString(GetThis(jnienv, native__this).OwnerAppkey);
        }

        private static Delegate GetGetOwnerMemberInfoHandler()
        {
            if (cb_getOwnerMemberInfo == null)
                cb_getOwnerMemberInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOwnerMemberInfo));
            return cb_getOwnerMemberInfo;
        }

        private static IntPtr n_GetOwnerMemberInfo(IntPtr jnienv, IntPtr native__this)
        {
            // A single peer goes back through JNIEnv.ToLocalJniHandle, the same as the File
            // getters.
            return JNIEnv.ToLocalJniHandle(GetThis(jnienv, native__this).OwnerMemberInfo);
        }

        /// <summary>
        /// _JniMarshal_PPLL_V takes the two pointers and two object references (the list and the
        /// callback) and returns void.
        /// </summary>
        private static Delegate GetAddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_addGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_addGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_));
            return cb_addGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Arguments are unwrapped in signature order before the override runs. The Java list is
        /// wrapped as JavaList&lt;UserInfo&gt; without taking ownership, and the callback becomes
        /// its managed peer, so the override sees ordinary .NET types.
        /// </summary>
        private static void n_AddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaList<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.AddGroupBlacklist(p0, p1);
        }

        private static Delegate GetAddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_addGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_addGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_));
            return cb_addGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Same unwrapping as for the blacklist; only the override it calls differs.
        /// </summary>
        private static void n_AddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaList<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.AddGroupKeeper(p0, p1);
        }

        /// <summary>
        /// _JniMarshal_PPLJL_V matches the parameters of n_AddGroupSilenceWithTime one for one:
        /// JNIEnv, this, collection (L), long (J), callback (L), void result. For example, a Java
        /// call with a collection, 60000L and a callback arrives as native_p0, p1 = 60000 and
        /// native_p2.
        /// </summary>
        private static Delegate GetAddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_addGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_ == null)
                cb_addGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJL_V(n_AddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_));
            return cb_addGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// The long arrives as a plain value and is forwarded unchanged. Only the two reference
        /// arguments need lookups, and the Java collection is wrapped as
        /// JavaCollection&lt;UserInfo&gt; without taking ownership.
        /// </summary>
        private static void n_AddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaCollection<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p2);
            __this.AddGroupSilenceWithTime(p0, p1, p2);
        }

        private static Delegate GetChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_changeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_changeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_ChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_));
            return cb_changeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Both strings are read with GetText before the override runs, so it receives .NET
        /// strings, followed by the callback peer.
        /// </summary>
        private static void n_ChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            var p2 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p2);
            __this.ChangeGroupAdmin(p0, p1, p2);
        }

        private static Delegate GetChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_changeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_changeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_ChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_));
            return cb_changeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// The Type argument is a Java object, so GetPeer&lt;GroupBasicInfo.Type&gt; resolves its
        /// managed wrapper; it is never read as a number.
        /// </summary>
        private static void n_ChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<GroupBasicInfo.Type>(native_p0);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.ChangeGroupType(p0, p1);
        }

        private static Delegate GetDelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_delGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_ == null)
                cb_delGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_DelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_));
            return cb_delGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// The primitive int arrives as p0 and goes straight to the override. The handler's
        /// _JniMarshal_PPIL_V shows the int coming before the callback reference.
        /// </summary>
        private static void n_DelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.DelGroupAnnouncement(p0, p1);
        }

        private static Delegate GetDelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_delGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_delGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_));
            return cb_delGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        }

        private static void n_DelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaList<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.DelGroupBlacklist(p0, p1);
        }

        private static Delegate GetDelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_delGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_delGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_));
            return cb_delGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Uses JavaCollection rather than JavaList because the Java signature takes
        /// java.util.Collection, the same as AddGroupSilenceWithTime.
        /// </summary>
        private static void n_DelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaCollection<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.DelGroupSilence(p0, p1);
        }

        private static Delegate GetGetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_Handler()
        {
            if (cb_getAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_ == null)
                cb_getAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_));
            return cb_getAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_;
        }

        /// <summary>
        /// Only a RequestCallback is passed. The override gets its peer and returns nothing to
        /// Java.
        /// </summary>
        private static void n_GetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<CN.Jpush.IM.Android.Api.Callback.RequestCallback>(native_p0);
            __this.GetAnnouncementsByOrder(p0);
        }

        private static Delegate GetGetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler()
        {
            if (cb_getAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_ == null)
                cb_getAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_));
            return cb_getAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_;
        }

        /// <summary>
        /// Takes a GetAvatarBitmapCallback instead of returning a bitmap. The large-avatar variant
        /// below follows the same path.
        /// </summary>
        private static void n_GetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback>(native_p0);
            __this.GetAvatarBitmap(p0);
        }

        private static Delegate GetGetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler()
        {
            if (cb_getBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_ == null)
                cb_getBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_));
            return cb_getBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_;
        }

        private static void n_GetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback>(native_p0);
            __this.GetBigAvatarBitmap(p0);
        }

        private static Delegate GetGetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler()
        {
            if (cb_getGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_ == null)
                cb_getGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_));
            return cb_getGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_;
        }

        /// <summary>
        /// Another callback-only method; its delegate type _JniMarshal_PPL_V has a single object
        /// argument and no result.
        /// </summary>
        private static void n_GetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<CN.Jpush.IM.Android.Api.Callback.RequestCallback>(native_p0);
            __this.GetGroupBlackList(p0);
        }

        private static Delegate GetGetGroupMember_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getGroupMember_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getGroupMember_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetGroupMember_Ljava_lang_String_Ljava_lang_String_));
            return cb_getGroupMember_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// A value-returning callback: two strings in, and a GroupMemberInfo out through a new
        /// local reference. _JniMarshal_PPLL_L on the handler means two object arguments and an
        /// object result.
        /// </summary>
        private static IntPtr n_GetGroupMember_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupMember(p0, p1));
        }

        [Obsolete]
        private static Delegate GetGetGroupMemberInfo_Ljava_lang_String_Handler()
        {
            if (cb_getGroupMemberInfo_Ljava_lang_String_ == null)
                cb_getGroupMemberInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetGroupMemberInfo_Ljava_lang_String_));
            return cb_getGroupMemberInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// The one-string overload of getGroupMemberInfo. It uses _JniMarshal_PPL_L, while the
        /// two-string overload below uses _JniMarshal_PPLL_L with a separate connector.
        /// </summary>
        [Obsolete]
        private static IntPtr n_GetGroupMemberInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupMemberInfo(p0));
        }

        [Obsolete]
        private static Delegate GetGetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_));
            return cb_getGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_;
        }

        [Obsolete]
        private static IntPtr n_GetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupMemberInfo(p0, p1));
        }

        private static Delegate GetGetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_Handler()
        {
            if (cb_getGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_ == null)
                cb_getGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_GetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_));
            return cb_getGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_;
        }

        /// <summary>
        /// Two strings and a RequestCallback, all references, which gives _JniMarshal_PPLLL_V on
        /// the handler.
        /// </summary>
        private static void n_GetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            var p2 = GetPeer<CN.Jpush.IM.Android.Api.Callback.RequestCallback>(native_p2);
            __this.GetGroupMemberSilence(p0, p1, p2);
        }

        private static Delegate GetGetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler()
        {
            if (cb_getGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_ == null)
                cb_getGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_GetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_));
            return cb_getGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_;
        }

        /// <summary>
        /// Callback-only, like GetGroupBlackList.
        /// </summary>
        private static void n_GetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<CN.Jpush.IM.Android.Api.Callback.RequestCallback>(native_p0);
            __this.GetGroupSilenceList(p0);
        }

        /// <summary>
        /// Connector for the virtual Get_id, so a managed override of Get_id answers Java calls
        /// made on a managed subclass's peer.
        /// </summary>
        private static Delegate GetGet_idHandler()
        {
            if (cb_get_id == null)
                cb_get_id = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Get_id));
            return cb_get_id;
        }

        private static int n_Get_id(IntPtr jnienv, IntPtr native__this)
        {
            return GetThis(jnienv, native__this).Get_id();
        }

        private static Delegate GetIsGroupBlockedHandler()
        {
            if (cb_isGroupBlocked == null)
                cb_isGroupBlocked = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_IsGroupBlocked));
            return cb_isGroupBlocked;
        }

        private static int n_IsGroupBlocked(IntPtr jnienv, IntPtr native__this)
        {
            return GetThis(jnienv, native__this).IsGroupBlocked();
        }

        [Obsolete]
        private static Delegate GetIsKeepSilence_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_isKeepSilence_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_isKeepSilence_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_IsKeepSilence_Ljava_lang_String_Ljava_lang_String_));
            return cb_isKeepSilence_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the override's bool directly. The handler's _JniMarshal_PPLL_Z marks a boolean
        /// (Z) result after two string arguments.
        /// </summary>
        [Obsolete]
        private static bool n_IsKeepSilence_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            return __this.IsKeepSilence(p0, p1);
        }

        private static Delegate GetPublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_Handler()
        {
            if (cb_publishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_ == null)
                cb_publishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_PublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_));
            return cb_publishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_;
        }

        /// <summary>
        /// Three reference arguments, one of them the boxed Boolean.
        /// GetPeer&lt;Java.Lang.Boolean&gt; keeps it as a Java object, so the override reads its
        /// value itself.
        /// </summary>
        private static void n_PublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetPeer<Java.Lang.Boolean>(native_p1);
            var p2 = GetPeer<CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback>(native_p2);
            __this.PublishGroupAnnouncement(p0, p1, p2);
        }

        private static Delegate GetRemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_removeGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_removeGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_RemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_));
            return cb_removeGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Same list-and-callback unwrapping as AddGroupKeeper, for the opposite operation.
        /// </summary>
        private static void n_RemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = JavaList<UserInfo>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.RemoveGroupKeeper(p0, p1);
        }

        private static Delegate GetSetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_setBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_ == null)
                cb_setBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_));
            return cb_setBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// The int flag passes by value and only the callback needs a lookup, the same as
        /// SetNoDisturb.
        /// </summary>
        private static void n_SetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.SetBlockGroupMessage(p0, p1);
        }

        [Obsolete]
        private static Delegate GetSetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_setGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_ == null)
                cb_setGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZL_V(n_SetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_));
            return cb_setGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// p2 arrives already as a .NET bool and is not converted. The callback is named p3 because
        /// numbering follows every Java parameter, primitives included.
        /// </summary>
        [Obsolete]
        private static void n_SetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            var p3 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p3);
            __this.SetGroupMemSilence(p0, p1, p2, p3);
        }

        private static Delegate GetSetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_setMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_setMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_SetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_));
            return cb_setMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Three strings are read in order as p0, p1 and p2, then the callback. The handler's
        /// _JniMarshal_PPLLLL_V counts all four references.
        /// </summary>
        private static void n_SetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetText(native_p1);
            var p2 = GetText(native_p2);
            var p3 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p3);
            __this.SetMemNickname(p0, p1, p2, p3);
        }

        private static Delegate GetSetNoDisturb_ILcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_setNoDisturb_ILcn_jpush_im_api_BasicCallback_ == null)
                cb_setNoDisturb_ILcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetNoDisturb_ILcn_jpush_im_api_BasicCallback_));
            return cb_setNoDisturb_ILcn_jpush_im_api_BasicCallback_;
        }

        private static void n_SetNoDisturb_ILcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.SetNoDisturb(p0, p1);
        }

        private static Delegate GetSetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_setTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_ == null)
                cb_setTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZL_V(n_SetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_));
            return cb_setTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Both primitives, int p0 and bool p1, pass through unchanged. Only the callback needs a
        /// lookup, which matches _JniMarshal_PPIZL_V.
        /// </summary>
        private static void n_SetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p2 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p2);
            __this.SetTopAnnouncement(p0, p1, p2);
        }

        private static Delegate GetUpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_updateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_updateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_UpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_));
            return cb_updateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// Resolves the File peer first, then the string, then the callback, in the order of the
        /// Java signature.
        /// </summary>
        private static void n_UpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetPeer<File>(native_p0);
            var p1 = GetText(native_p1);
            var p2 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p2);
            __this.UpdateAvatar(p0, p1, p2);
        }

        private static Delegate GetUpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_updateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_updateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_UpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_));
            return cb_updateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// One string and a callback, unwrapped the same way as UpdateName below.
        /// </summary>
        private static void n_UpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.UpdateDescription(p0, p1);
        }

        private static Delegate GetUpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler()
        {
            if (cb_updateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ == null)
                cb_updateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_UpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_));
            return cb_updateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_;
        }

        /// <summary>
        /// The last incoming path. As with every n_ method here, the override runs on the JNI
        /// thread that made the call, with all arguments already turned into managed types.
        /// </summary>
        private static void n_UpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetThis(jnienv, native__this);
            var p0 = GetText(native_p0);
            var p1 = GetPeer<CN.Jpush.IM.Api.BasicCallback>(native_p1);
            __this.UpdateName(p0, p1);
        }
    }
}
