/*
 * Exposes a Java group model class to .NET through JNI. The abstract GroupInfo declares each
 * member with a Register attribute that ties it to a Java method name and JNI signature, and
 * GroupInfoInvoker is the concrete subclass that performs those calls on an existing Java
 * instance. For each call the invoker turns managed arguments into JNI values (new Java strings,
 * Java lists or collections, existing object handles, or plain primitives) and invokes the Java
 * method through its shared static _members table. It then turns any return value back into a
 * managed object and frees the local references it created in a finally block. Callback objects
 * are passed as their own handles and kept reachable until the Java call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using CN.Jpush.IM.Android.Api.Callback;
using CN.Jpush.IM.Api;
using Java.IO;
using Java.Lang;

namespace CN.Jpush.IM.Android.Api.Model
{

    // Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']"
    [global::Android.Runtime.Register("cn/jpush/im/android/api/model/GroupInfo", DoNotGenerateAcw = true)]
    public abstract partial class GroupInfo : global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo
    {


        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='addGroupBlacklist' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("addGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupBlacklist(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='addGroupKeeper' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("addGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupKeeper(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='addGroupSilenceWithTime' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='long'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("addGroupSilenceWithTime", "(Ljava/util/Collection;JLcn/jpush/im/api/BasicCallback;)V", "GetAddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void AddGroupSilenceWithTime(global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, long p1, global::CN.Jpush.IM.Api.BasicCallback p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='changeGroupAdmin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("changeGroupAdmin", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void ChangeGroupAdmin(string p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='changeGroupType' and count(parameter)=2 and parameter[1][@type='cn.jpush.im.android.api.model.GroupBasicInfo.Type'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("changeGroupType", "(Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void ChangeGroupType(global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='delGroupAnnouncement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("delGroupAnnouncement", "(ILcn/jpush/im/api/BasicCallback;)V", "GetDelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupAnnouncement(int p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='delGroupBlacklist' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("delGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupBlacklist(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='delGroupSilence' and count(parameter)=2 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("delGroupSilence", "(Ljava/util/Collection;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void DelGroupSilence(global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getAnnouncementsByOrder' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.RequestCallback<java.util.List<cn.jpush.im.android.api.model.GroupAnnouncement>>']]"
        [Register("getAnnouncementsByOrder", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetAnnouncementsByOrder(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getAvatarBitmap' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetAvatarBitmapCallback']]"
        [Register("getAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public abstract void GetAvatarBitmap(global::CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0);

        /// <summary>
        /// Read-only property bound to the Java getter getAvatarFile. The Register attribute sits
        /// on the get accessor rather than on the property, because the accessor is what
        /// corresponds to the no-argument Java method whose JNI signature returns a java.io.File.
        /// </summary>
        public abstract global::Java.IO.File AvatarFile
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getAvatarFile' and count(parameter)=0]"
            [Register("getAvatarFile", "()Ljava/io/File;", "GetGetAvatarFileHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getBigAvatarBitmap' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.GetAvatarBitmapCallback']]"
        [Register("getBigAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public abstract void GetBigAvatarBitmap(global::CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0);

        /// <summary>
        /// Bound to getBigAvatarFile rather than getAvatarFile. The invoker resolves the two
        /// through separate method keys, so changing one property leaves the other untouched.
        /// </summary>
        public abstract global::Java.IO.File BigAvatarFile
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getBigAvatarFile' and count(parameter)=0]"
            [Register("getBigAvatarFile", "()Ljava/io/File;", "GetGetBigAvatarFileHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupBlackList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.RequestCallback<java.util.List<cn.jpush.im.android.api.model.UserInfo>>']]"
        [Register("getGroupBlackList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupBlackList(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        /// <summary>
        /// Bound to getGroupKeeperMemberInfos, whose JNI signature returns a raw java.util.List.
        /// Java generics do not appear in JNI descriptors, so the GroupMemberInfo element type
        /// exists only on the managed side, where the invoker presents the list as
        /// IList&lt;GroupMemberInfo&gt;.
        /// </summary>
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupKeeperMemberInfos
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupKeeperMemberInfos' and count(parameter)=0]"
            [Register("getGroupKeeperMemberInfos", "()Ljava/util/List;", "GetGetGroupKeeperMemberInfosHandler")]
            get;
        }

        /// <summary>
        /// Marked obsolete, so each use is flagged at build time, yet the invoker still calls
        /// getGroupKeepers. Its elements are typed UserInfo, unlike GroupKeeperMemberInfos, which
        /// returns GroupMemberInfo elements.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupKeepers
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupKeepers' and count(parameter)=0]"
            [Register("getGroupKeepers", "()Ljava/util/List;", "GetGetGroupKeepersHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMember' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("getGroupMember", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetGroupMember_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo GetGroupMember(string p0, string p1);

        /// <summary>
        /// Obsolete one-string overload. It and the two-string overload share the Java name
        /// getGroupMemberInfo and are told apart only by their JNI signatures, (Ljava/lang/String;)
        /// versus (Ljava/lang/String;Ljava/lang/String;), which the invoker puts into the lookup
        /// key.
        /// </summary>
        [Obsolete("deprecated")]
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMemberInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getGroupMemberInfo", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Handler")]
        public abstract global::CN.Jpush.IM.Android.Api.Model.UserInfo GetGroupMemberInfo(string p0);

        /// <summary>
        /// Obsolete two-string overload returning UserInfo. GetGroupMember takes the same two
        /// strings but maps to a different Java method and returns GroupMemberInfo, so the two are
        /// not interchangeable.
        /// </summary>
        [Obsolete("deprecated")]
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMemberInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("getGroupMemberInfo", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract global::CN.Jpush.IM.Android.Api.Model.UserInfo GetGroupMemberInfo(string p0, string p1);

        /// <summary>
        /// Bound to getGroupMemberInfos. Like GroupKeeperMemberInfos, the Java side declares a
        /// plain List, and the invoker presents it as IList&lt;GroupMemberInfo&gt;.
        /// </summary>
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupMemberInfos
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMemberInfos' and count(parameter)=0]"
            [Register("getGroupMemberInfos", "()Ljava/util/List;", "GetGetGroupMemberInfosHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMemberSilence' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.android.api.callback.RequestCallback<cn.jpush.im.android.api.model.GroupSilenceInfo>']]"
        [Register("getGroupMemberSilence", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupMemberSilence(string p0, string p1, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p2);

        /// <summary>
        /// Obsolete list getter bound to getGroupMembers, with UserInfo elements. GroupMemberInfos
        /// is the getter here that is not marked obsolete and returns GroupMemberInfo elements.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupMembers
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupMembers' and count(parameter)=0]"
            [Register("getGroupMembers", "()Ljava/util/List;", "GetGetGroupMembersHandler")]
            get;
        }

        /// <summary>
        /// Obsolete getter bound to getGroupOwner. The invoker converts the Java string into a .NET
        /// string, so callers receive a managed string rather than a Java object.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract string GroupOwner
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupOwner' and count(parameter)=0]"
            [Register("getGroupOwner", "()Ljava/lang/String;", "GetGetGroupOwnerHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupSilenceList' and count(parameter)=1 and parameter[1][@type='cn.jpush.im.android.api.callback.RequestCallback<java.util.List<cn.jpush.im.android.api.model.UserInfo>>']]"
        [Register("getGroupSilenceList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public abstract void GetGroupSilenceList(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0);

        /// <summary>
        /// Obsolete list getter bound to getGroupSilenceMemberInfos with GroupMemberInfo elements.
        /// GetGroupSilenceList, by contrast, returns nothing directly and takes a RequestCallback
        /// instead.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupSilenceMemberInfos
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupSilenceMemberInfos' and count(parameter)=0]"
            [Register("getGroupSilenceMemberInfos", "()Ljava/util/List;", "GetGetGroupSilenceMemberInfosHandler")]
            get;
        }

        /// <summary>
        /// Obsolete getter bound to getGroupSilenceMembers. It is the UserInfo-typed sibling of
        /// GroupSilenceMemberInfos and is read through the same list wrapping.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupSilenceMembers
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getGroupSilenceMembers' and count(parameter)=0]"
            [Register("getGroupSilenceMembers", "()Ljava/util/List;", "GetGetGroupSilenceMembersHandler")]
            get;
        }

        public abstract int NoDisturb
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getNoDisturb' and count(parameter)=0]"
            [Register("getNoDisturb", "()I", "GetGetNoDisturbHandler")]
            get;
        }

        /// <summary>
        /// Obsolete getter bound to getOwnerAppkey. It is read through the same
        /// Java-string-to-.NET-string conversion as GroupOwner.
        /// </summary>
        [Obsolete("deprecated")]
        public abstract string OwnerAppkey
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getOwnerAppkey' and count(parameter)=0]"
            [Register("getOwnerAppkey", "()Ljava/lang/String;", "GetGetOwnerAppkeyHandler")]
            get;
        }

        /// <summary>
        /// Bound to getOwnerMemberInfo and typed GroupMemberInfo. It yields a model object wrapper,
        /// whereas the obsolete GroupOwner yields only a string.
        /// </summary>
        public abstract global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo OwnerMemberInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='getOwnerMemberInfo' and count(parameter)=0]"
            [Register("getOwnerMemberInfo", "()Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetOwnerMemberInfoHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='isGroupBlocked' and count(parameter)=0]"
        [Register("isGroupBlocked", "()I", "GetIsGroupBlockedHandler")]
        public abstract int IsGroupBlocked();

        /// <summary>
        /// Obsolete two-string query. The JNI return code Z is a Java boolean, which the invoker
        /// returns directly as a C# bool.
        /// </summary>
        [Obsolete("deprecated")]
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='isKeepSilence' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("isKeepSilence", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsKeepSilence_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract bool IsKeepSilence(string p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='publishGroupAnnouncement' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='cn.jpush.im.android.api.callback.PublishAnnouncementCallback']]"
        [Register("publishGroupAnnouncement", "(Ljava/lang/String;Ljava/lang/Boolean;Lcn/jpush/im/android/api/callback/PublishAnnouncementCallback;)V", "GetPublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_Handler")]
        public abstract void PublishGroupAnnouncement(string p0, global::Java.Lang.Boolean p1, global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='removeGroupKeeper' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("removeGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetRemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void RemoveGroupKeeper(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='setBlockGroupMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("setBlockGroupMessage", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetBlockGroupMessage(int p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        /// <summary>
        /// Obsolete setter taking two strings, a bool sent as JNI Z, and a BasicCallback. Because
        /// p2 is a primitive, the invoker only has to convert or keep alive p0, p1 and p3.
        /// </summary>
        [Obsolete("deprecated")]
        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='setGroupMemSilence' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("setGroupMemSilence", "(Ljava/lang/String;Ljava/lang/String;ZLcn/jpush/im/api/BasicCallback;)V", "GetSetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetGroupMemSilence(string p0, string p1, bool p2, global::CN.Jpush.IM.Api.BasicCallback p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='setMemNickname' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("setMemNickname", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetSetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetMemNickname(string p0, string p1, string p2, global::CN.Jpush.IM.Api.BasicCallback p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='setNoDisturb' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("setNoDisturb", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetNoDisturb_ILcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetNoDisturb(int p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='setTopAnnouncement' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("setTopAnnouncement", "(IZLcn/jpush/im/api/BasicCallback;)V", "GetSetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void SetTopAnnouncement(int p0, bool p1, global::CN.Jpush.IM.Api.BasicCallback p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='updateAvatar' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("updateAvatar", "(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateAvatar(global::Java.IO.File p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='updateDescription' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("updateDescription", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateDescription(string p0, global::CN.Jpush.IM.Api.BasicCallback p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.model']/class[@name='GroupInfo']/method[@name='updateName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.jpush.im.api.BasicCallback']]"
        [Register("updateName", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public abstract void UpdateName(string p0, global::CN.Jpush.IM.Api.BasicCallback p1);
    }

    /// <summary>
    /// Concrete subclass the runtime can use to wrap a Java object of this class when no more
    /// specific managed type applies. It implements each abstract member declared in GroupInfo by
    /// calling the Java method with the same registered name. Its Register attribute names the same
    /// Java class as GroupInfo. DoNotGenerateAcw = true means no Android Callable Wrapper Java
    /// class is produced for it, so it has no Java-side class of its own and only wraps objects
    /// that already exist in Java.
    /// </summary>
    [global::Android.Runtime.Register("cn/jpush/im/android/api/model/GroupInfo", DoNotGenerateAcw = true)]
    internal class GroupInfoInvoker : GroupInfo
    {

        /// <summary>
        /// Static member table used by the members below to find Java methods. It pairs the JNI
        /// class name with GroupInfoInvoker, and its InstanceMethods resolve method IDs from
        /// "name.signature" string keys. Because those keys are plain strings, a key that does not
        /// exactly match a Java method fails when it is looked up at call time, not at build time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("cn/jpush/im/android/api/model/GroupInfo", typeof(GroupInfoInvoker));

        /// <summary>
        /// Adopts an existing Java object. handle is its JNI reference, and transfer tells the base
        /// class how to treat that reference; for example, TransferLocalRef takes it over and
        /// releases the original. The invoker adds no setup of its own.
        /// </summary>
        public GroupInfoInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Supplies the shared _members table to the Java.Lang.Object base. Instance calls made for
        /// this object therefore resolve against the Java class named in that table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports _members.ManagedPeerType, which is GroupInfoInvoker as given to the field's
        /// constructor. This keeps the type the base class treats as this binding's own aligned
        /// with the member table.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Calls getAvatarFile with no arguments, so null is passed instead of an argument block.
        /// The returned object reference is wrapped as a Java.IO.File.
        /// </summary>
        public override unsafe global::Java.IO.File AvatarFile
        {
            [Register("getAvatarFile", "()Ljava/io/File;", "GetGetAvatarFileHandler")]
            get
            {
                // InvokeAbstractObjectMethod makes a virtual call on the Java instance, so the
                // implementation the Java object actually has is the one that runs. The result is
                // a local JNI reference that still has to be released.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAvatarFile.()Ljava/io/File;", this, null);
                // TransferLocalRef hands ownership of that local reference to GetObject, which
                // releases it after resolving or creating the managed wrapper. For that reason
                // nothing else in this getter deletes it.
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as AvatarFile, keyed to getBigAvatarFile. The Java method name and
        /// signature in the Register attribute and in the lookup key must both change if the Java
        /// method changes.
        /// </summary>
        public override unsafe global::Java.IO.File BigAvatarFile
        {
            [Register("getBigAvatarFile", "()Ljava/io/File;", "GetGetBigAvatarFileHandler")]
            get
            {
                // The lookup key joins the Java method name, a dot, and the JNI signature. Here
                // ()Ljava/io/File; means no parameters and a java.io.File result.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getBigAvatarFile.()Ljava/io/File;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.IO.File>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java list returned by getGroupKeeperMemberInfos as a managed list of
        /// GroupMemberInfo.
        /// </summary>
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupKeeperMemberInfos
        {
            [Register("getGroupKeeperMemberInfos", "()Ljava/util/List;", "GetGetGroupKeeperMemberInfosHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupKeeperMemberInfos.()Ljava/util/List;", this, null);
                // JavaList<GroupMemberInfo>.FromJniHandle presents the Java list as
                // IList<GroupMemberInfo>. With TransferLocalRef it takes over the local reference
                // from the call, so the getter does not delete it.
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The obsolete mark is repeated on the override, so uses are flagged whether callers hold
        /// a GroupInfo or a GroupInfoInvoker reference.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupKeepers
        {
            [Register("getGroupKeepers", "()Ljava/util/List;", "GetGetGroupKeepersHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupKeepers.()Ljava/util/List;", this, null);
                // Same list wrapping as GroupKeeperMemberInfos, but with UserInfo as the element
                // type to match the base declaration.
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java list returned by getGroupMemberInfos; the element type GroupMemberInfo is
        /// chosen here, since the JNI signature names only java.util.List.
        /// </summary>
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupMemberInfos
        {
            [Register("getGroupMemberInfos", "()Ljava/util/List;", "GetGetGroupMemberInfosHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupMemberInfos.()Ljava/util/List;", this, null);
                // Ownership of the returned local reference passes to the list wrapper through
                // TransferLocalRef.
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete override bound to getGroupMembers; it returns a UserInfo list through the same
        /// wrapping used by the other list getters.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupMembers
        {
            [Register("getGroupMembers", "()Ljava/util/List;", "GetGetGroupMembersHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupMembers.()Ljava/util/List;", this, null);
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete override that reads getGroupOwner and returns its value as a .NET string.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe string GroupOwner
        {
            [Register("getGroupOwner", "()Ljava/lang/String;", "GetGetGroupOwnerHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupOwner.()Ljava/lang/String;", this, null);
                // JNIEnv.GetString builds a .NET string from the Java string, and with
                // TransferLocalRef it also releases the local reference returned by the call.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete override reading getGroupSilenceMemberInfos as a GroupMemberInfo list.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo> GroupSilenceMemberInfos
        {
            [Register("getGroupSilenceMemberInfos", "()Ljava/util/List;", "GetGetGroupSilenceMemberInfosHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupSilenceMemberInfos.()Ljava/util/List;", this, null);
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete override reading getGroupSilenceMembers as a UserInfo list.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> GroupSilenceMembers
        {
            [Register("getGroupSilenceMembers", "()Ljava/util/List;", "GetGetGroupSilenceMembersHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupSilenceMembers.()Ljava/util/List;", this, null);
                return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads a Java int through getNoDisturb.
        /// </summary>
        public override unsafe int NoDisturb
        {
            [Register("getNoDisturb", "()I", "GetGetNoDisturbHandler")]
            get
            {
                // InvokeAbstractInt32Method returns the Java int as a C# int. No object reference
                // is created, so this getter needs neither a local-reference release nor a
                // try/finally block.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getNoDisturb.()I", this, null);
            }
        }

        /// <summary>
        /// Obsolete override reading getOwnerAppkey through the same string conversion as
        /// GroupOwner.
        /// </summary>
        [Obsolete("deprecated")]
        public override unsafe string OwnerAppkey
        {
            [Register("getOwnerAppkey", "()Ljava/lang/String;", "GetGetOwnerAppkeyHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getOwnerAppkey.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads getOwnerMemberInfo and wraps the returned reference as a GroupMemberInfo.
        /// </summary>
        public override unsafe global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo OwnerMemberInfo
        {
            [Register("getOwnerMemberInfo", "()Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetOwnerMemberInfoHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getOwnerMemberInfo.()Lcn/jpush/im/android/api/model/GroupMemberInfo;", this, null);
                // GetObject<GroupMemberInfo> reuses or creates the managed wrapper for the
                // returned Java object and takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Sends p0 as a new Java list and p1 as its own handle to addGroupBlacklist. The signature
        /// (List, BasicCallback)V accounts for the two-slot argument block: one list object, one
        /// callback object and a void return, so nothing comes back to the caller.
        /// </summary>
        [Register("addGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void AddGroupBlacklist(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // ToLocalJniHandle builds a Java list local reference from p0. It is created before
            // try so that the finally block deletes it however the call ends, and it belongs to
            // this method, not to the caller.
            IntPtr nativeList = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                // stackalloc reserves exactly two JNI argument slots on the stack. JNI reads them
                // by position, so their count and order must match the Java signature; a mismatch
                // is not detected here.
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeList);
                // A null callback is sent as IntPtr.Zero, which Java receives as null. A non-null
                // callback passes its existing handle, which stays owned by the callback object.
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // _members resolves the name-dot-signature key to a method ID and makes a virtual
                // void call on this object's Java instance.
                _members.InstanceMethods.InvokeAbstractVoidMethod("addGroupBlacklist.(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                // Deletes the local list reference right away instead of leaving it until the
                // thread returns to Java. JNI local reference tables are limited, so repeated
                // calls would otherwise keep piling up references.
                JNIEnv.DeleteLocalRef(nativeList);
                // GC.KeepAlive keeps p0 here, and p1 on the next line, reachable until the Java
                // call has returned. This stops their wrappers from being collected or finalized,
                // and releasing their Java references, while Java is still using them.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Same list-plus-callback flow as AddGroupBlacklist, sent to addGroupKeeper. The finally
        /// block frees the list reference whether the Java call returns normally or throws.
        /// </summary>
        [Register("addGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetAddGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void AddGroupKeeper(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // This list reference is created by this method and freed only by this method's
            // finally block; callers keep ownership of p0 itself.
            IntPtr nativeList = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeList);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                // Only the method key differs from AddGroupBlacklist. Both methods share the same
                // (List, BasicCallback)V signature and argument layout.
                _members.InstanceMethods.InvokeAbstractVoidMethod("addGroupKeeper.(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Accepts any ICollection rather than an IList, because the Java parameter is
        /// java.util.Collection. The signature (Collection, J, BasicCallback)V yields three slots,
        /// where J is a Java long that matches the C# long p1.
        /// </summary>
        [Register("addGroupSilenceWithTime", "(Ljava/util/Collection;JLcn/jpush/im/api/BasicCallback;)V", "GetAddGroupSilenceWithTime_Ljava_util_Collection_JLcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void AddGroupSilenceWithTime(global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, long p1, global::CN.Jpush.IM.Api.BasicCallback p2)
        {
            // JavaCollection is used here instead of JavaList, so the Java argument matches the
            // Collection parameter type in the signature.
            IntPtr nativeCollection = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                // Three slots, decoded from the signature in order: Ljava/util/Collection; is an
                // object reference, J is a 64-bit long passed by value, and the callback object
                // comes last.
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeCollection);
                // p1 is stored as a raw 64-bit value. As a primitive it needs neither a local
                // reference nor GC.KeepAlive, which is why the finally block keeps only p0 and p2
                // alive.
                args[1] = new global::Java.Interop.JniArgumentValue(p1);
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("addGroupSilenceWithTime.(Ljava/util/Collection;JLcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                // Deletes the collection reference built from p0, then keeps p0 and p2 alive until
                // this point.
                JNIEnv.DeleteLocalRef(nativeCollection);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Converts both strings to Java strings and passes them, together with the callback
        /// handle, to changeGroupAdmin.
        /// </summary>
        [Register("changeGroupAdmin", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupAdmin_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void ChangeGroupAdmin(string p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2)
        {
            // JNIEnv.NewString creates a new local Java string for p0, and the next line does the
            // same for p1. Both are made before try, and each is released in the finally block.
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // Order follows the signature: p0's Java string goes first and p1's second.
                // Swapping them would still compile but would send each value to the other Java
                // parameter.
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("changeGroupAdmin.(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                // Both string references are deleted. p0 and p1 need no KeepAlive because Java
                // received new strings rather than handles owned by the .NET strings; p2 is kept
                // alive because its own handle was passed.
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Passes the GroupBasicInfo.Type value as an object reference. The $ in
        /// GroupBasicInfo$Type within the signature is how JNI names a nested Java class.
        /// </summary>
        [Register("changeGroupType", "(Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;Lcn/jpush/im/api/BasicCallback;)V", "GetChangeGroupType_Lcn_jpush_im_android_api_model_GroupBasicInfo_Type_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void ChangeGroupType(global::CN.Jpush.IM.Android.Api.Model.GroupBasicInfo.Type p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // No local reference is created here, but try/finally still ensures that both
            // arguments stay reachable until the Java call returns.
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // p0 is cast to Java.Lang.Object to read its Handle, and a null p0 is sent as Java
                // null.
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("changeGroupType.(Lcn/jpush/im/android/api/model/GroupBasicInfo$Type;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        [Register("delGroupAnnouncement", "(ILcn/jpush/im/api/BasicCallback;)V", "GetDelGroupAnnouncement_ILcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void DelGroupAnnouncement(int p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // Primitive ints go straight into the argument block with no conversion or
                // cleanup.
                args[0] = new global::Java.Interop.JniArgumentValue(p0);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("delGroupAnnouncement.(ILcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// List-plus-callback call to delGroupBlacklist. It has the same layout and reference
        /// handling as AddGroupBlacklist, so both should change together if the list conversion
        /// changes.
        /// </summary>
        [Register("delGroupBlacklist", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupBlacklist_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void DelGroupBlacklist(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // A new Java list is built from p0 and released in finally after the call.
            IntPtr nativeList = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeList);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("delGroupBlacklist.(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Collection-plus-callback call to delGroupSilence. Like AddGroupSilenceWithTime it
        /// converts through JavaCollection, but it has no long argument, so it needs two slots
        /// instead of three.
        /// </summary>
        [Register("delGroupSilence", "(Ljava/util/Collection;Lcn/jpush/im/api/BasicCallback;)V", "GetDelGroupSilence_Ljava_util_Collection_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void DelGroupSilence(global::System.Collections.Generic.ICollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // The Java collection built from p0 is owned here and deleted in finally.
            IntPtr nativeCollection = global::Android.Runtime.JavaCollection<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeCollection);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("delGroupSilence.(Ljava/util/Collection;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCollection);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Takes a non-generic RequestCallback even though the Java parameter is generically typed.
        /// JNI descriptors erase generics, so the signature names only the raw RequestCallback
        /// class, and the result type the callback receives is not enforced on this side.
        /// </summary>
        [Register("getAnnouncementsByOrder", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetAnnouncementsByOrder_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public override unsafe void GetAnnouncementsByOrder(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0)
        {
            try
            {
                // One argument slot holds the callback handle, or IntPtr.Zero if p0 is null.
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getAnnouncementsByOrder.(Lcn/jpush/im/android/api/callback/RequestCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns nothing directly. Its only argument is the GetAvatarBitmapCallback handle, which
        /// is what Java is given to report back through.
        /// </summary>
        [Register("getAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public override unsafe void GetAvatarBitmap(global::CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // The Java method returns void, so the invoker makes a void call and discards no
                // result.
                _members.InstanceMethods.InvokeAbstractVoidMethod("getAvatarBitmap.(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same single-callback flow as GetAvatarBitmap, keyed to getBigAvatarBitmap.
        /// </summary>
        [Register("getBigAvatarBitmap", "(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", "GetGetBigAvatarBitmap_Lcn_jpush_im_android_api_callback_GetAvatarBitmapCallback_Handler")]
        public override unsafe void GetBigAvatarBitmap(global::CN.Jpush.IM.Android.Api.Callback.GetAvatarBitmapCallback p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getBigAvatarBitmap.(Lcn/jpush/im/android/api/callback/GetAvatarBitmapCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-callback call to getGroupBlackList. As with the other RequestCallback methods,
        /// the callback's result type is not checked here.
        /// </summary>
        [Register("getGroupBlackList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupBlackList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public override unsafe void GetGroupBlackList(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getGroupBlackList.(Lcn/jpush/im/android/api/callback/RequestCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Unlike the void methods, this returns a value in the same call. The Java result is
        /// wrapped as GroupMemberInfo inside try, and the two argument strings are freed in finally
        /// after that wrapper has been built.
        /// </summary>
        [Register("getGroupMember", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", "GetGetGroupMember_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo GetGroupMember(string p0, string p1)
        {
            // Two new Java strings are created from p0 and p1 and owned by this method until
            // finally.
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                // The result is an object reference, so InvokeAbstractObjectMethod is used here,
                // while the void methods use InvokeAbstractVoidMethod.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupMember.(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/GroupMemberInfo;", this, args);
                // The return inside try is evaluated before finally runs, so the result reference
                // is already handed to GetObject by the time the argument strings are deleted.
                return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.GroupMemberInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // No GC.KeepAlive here, because each argument is a string converted into a new
                // local reference, so no managed wrapper's handle is passed.
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
            }
        }

        /// <summary>
        /// Obsolete one-string overload. The one-slot argument block and the key carrying signature
        /// (Ljava/lang/String;) select this Java overload rather than the two-string one.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("getGroupMemberInfo", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Handler")]
        public override unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo GetGroupMemberInfo(string p0)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupMemberInfo.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", this, args);
                // The returned Java object is wrapped as UserInfo, taking over its local
                // reference.
                return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
            }
        }

        /// <summary>
        /// Obsolete two-string overload of getGroupMemberInfo. Its argument handling matches
        /// GetGroupMember, but its result is wrapped as UserInfo.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("getGroupMemberInfo", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", "GetGetGroupMemberInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo GetGroupMemberInfo(string p0, string p1)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                // The key's two-string signature is what tells the Java lookup to pick this
                // overload.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getGroupMemberInfo.(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/UserInfo;", this, args);
                return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
            }
        }

        /// <summary>
        /// Two new Java strings plus the callback handle go to getGroupMemberSilence. The call
        /// returns nothing, so the strings can be freed as soon as it returns.
        /// </summary>
        [Register("getGroupMemberSilence", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupMemberSilence_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public override unsafe void GetGroupMemberSilence(string p0, string p1, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p2)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                // The callback sits in the third slot, matching its position after the two strings
                // in the signature.
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getGroupMemberSilence.(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/android/api/callback/RequestCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
                // Only p2 is kept alive, because p0 and p1 were passed as new Java strings rather
                // than as their own handles.
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Single-callback call to getGroupSilenceList, handled the same way as GetGroupBlackList.
        /// </summary>
        [Register("getGroupSilenceList", "(Lcn/jpush/im/android/api/callback/RequestCallback;)V", "GetGetGroupSilenceList_Lcn_jpush_im_android_api_callback_RequestCallback_Handler")]
        public override unsafe void GetGroupSilenceList(global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p0)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("getGroupSilenceList.(Lcn/jpush/im/android/api/callback/RequestCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        [Register("isGroupBlocked", "()I", "GetIsGroupBlockedHandler")]
        public override unsafe int IsGroupBlocked()
        {
            // A no-argument int call passes null for the arguments and creates no reference to
            // release.
            return _members.InstanceMethods.InvokeAbstractInt32Method("isGroupBlocked.()I", this, null);
        }

        /// <summary>
        /// Obsolete boolean query over two new Java strings. The return inside try still lets
        /// finally delete both strings afterwards.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("isKeepSilence", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsKeepSilence_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe bool IsKeepSilence(string p0, string p1)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                // InvokeAbstractBooleanMethod turns the Java boolean into a C# bool.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isKeepSilence.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
            }
        }

        /// <summary>
        /// p1 is a boxed Java.Lang.Boolean rather than a bool, matching Ljava/lang/Boolean; in the
        /// signature. It is therefore sent as an object handle and may be null, which reaches Java
        /// as a null Boolean.
        /// </summary>
        [Register("publishGroupAnnouncement", "(Ljava/lang/String;Ljava/lang/Boolean;Lcn/jpush/im/android/api/callback/PublishAnnouncementCallback;)V", "GetPublishGroupAnnouncement_Ljava_lang_String_Ljava_lang_Boolean_Lcn_jpush_im_android_api_callback_PublishAnnouncementCallback_Handler")]
        public override unsafe void PublishGroupAnnouncement(string p0, global::Java.Lang.Boolean p1, global::CN.Jpush.IM.Android.Api.Callback.PublishAnnouncementCallback p2)
        {
            // Only p0 needs a new Java string; p1 and p2 are already Java objects and are passed
            // as their own handles.
            IntPtr nativeText = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeText);
                // The cast to Java.Lang.Object reads the handle of the boxed Boolean.
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("publishGroupAnnouncement.(Ljava/lang/String;Ljava/lang/Boolean;Lcn/jpush/im/android/api/callback/PublishAnnouncementCallback;)V", this, args);
            }
            finally
            {
                // Deletes the text reference made from p0 and keeps the two wrapper arguments
                // alive. p0 itself needs no KeepAlive, since Java received a new string.
                JNIEnv.DeleteLocalRef(nativeText);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// List-plus-callback call to removeGroupKeeper, the same shape as AddGroupKeeper but with
        /// a different Java method key.
        /// </summary>
        [Register("removeGroupKeeper", "(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", "GetRemoveGroupKeeper_Ljava_util_List_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void RemoveGroupKeeper(global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // A new Java list is built from p0 and deleted in finally.
            IntPtr nativeList = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeList);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("removeGroupKeeper.(Ljava/util/List;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeList);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Sends the int p0 unchanged with the callback to setBlockGroupMessage; the invoker
        /// applies no range check to p0.
        /// </summary>
        [Register("setBlockGroupMessage", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetBlockGroupMessage_ILcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void SetBlockGroupMessage(int p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The int is passed by value as JNI I.
                args[0] = new global::Java.Interop.JniArgumentValue(p0);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setBlockGroupMessage.(ILcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Four slots, decoded from signature (String, String, Z, BasicCallback)V: two new Java
        /// strings, a Java boolean from p2, and the callback handle.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("setGroupMemSilence", "(Ljava/lang/String;Ljava/lang/String;ZLcn/jpush/im/api/BasicCallback;)V", "GetSetGroupMemSilence_Ljava_lang_String_Ljava_lang_String_ZLcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void SetGroupMemSilence(string p0, string p1, bool p2, global::CN.Jpush.IM.Api.BasicCallback p3)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[4];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                // p2 is stored by value as a JNI boolean, so it needs no cleanup.
                args[2] = new global::Java.Interop.JniArgumentValue(p2);
                args[3] = new global::Java.Interop.JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setGroupMemSilence.(Ljava/lang/String;Ljava/lang/String;ZLcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
                // Of the four arguments only p3 is kept alive, because it is the only one passed
                // as its own handle.
                global::System.GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// The three strings become three separate local references, all created before try and all
        /// deleted in finally, and the callback handle goes in the fourth slot.
        /// </summary>
        [Register("setMemNickname", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetSetMemNickname_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void SetMemNickname(string p0, string p1, string p2, global::CN.Jpush.IM.Api.BasicCallback p3)
        {
            IntPtr nativeFirst = JNIEnv.NewString(p0);
            IntPtr nativeSecond = JNIEnv.NewString(p1);
            IntPtr nativeThird = JNIEnv.NewString(p2);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[4];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeFirst);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeSecond);
                args[2] = new global::Java.Interop.JniArgumentValue(nativeThird);
                // The callback handle is last, after the three string slots, following the
                // signature order.
                args[3] = new global::Java.Interop.JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setMemNickname.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                // Each of the three string references created above is released here, one call per
                // reference.
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
                JNIEnv.DeleteLocalRef(nativeThird);
                global::System.GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// Sends the int p0 unchanged with the callback to setNoDisturb; the invoker checks no
        /// range.
        /// </summary>
        [Register("setNoDisturb", "(ILcn/jpush/im/api/BasicCallback;)V", "GetSetNoDisturb_ILcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void SetNoDisturb(int p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(p0);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setNoDisturb.(ILcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Signature (IZ...)V decodes as int, boolean, then callback, so there are three slots in
        /// that order: p0 at index 0, p1 at index 1 and p2's handle at index 2.
        /// </summary>
        [Register("setTopAnnouncement", "(IZLcn/jpush/im/api/BasicCallback;)V", "GetSetTopAnnouncement_IZLcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void SetTopAnnouncement(int p0, bool p1, global::CN.Jpush.IM.Api.BasicCallback p2)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                args[0] = new global::Java.Interop.JniArgumentValue(p0);
                // The bool p1 goes in as a JNI boolean by value.
                args[1] = new global::Java.Interop.JniArgumentValue(p1);
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setTopAnnouncement.(IZLcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Passes p0, a Java.IO.File wrapper, as an object handle and p1 as a new Java string. Both
        /// objects that keep their own handles, p0 and p2, stay alive until the call returns.
        /// </summary>
        [Register("updateAvatar", "(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateAvatar_Ljava_io_File_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void UpdateAvatar(global::Java.IO.File p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2)
        {
            // The local named nativeFormat holds the Java string made from p1 and is deleted in
            // finally.
            IntPtr nativeFormat = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // The File argument is cast to Java.Lang.Object to read its handle, and a null p0
                // becomes Java null.
                args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                args[1] = new global::Java.Interop.JniArgumentValue(nativeFormat);
                args[2] = new global::Java.Interop.JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("updateAvatar.(Ljava/io/File;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                // Frees the string made from p1, then keeps the File wrapper and callback
                // reachable until after the Java call.
                JNIEnv.DeleteLocalRef(nativeFormat);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Converts p0 to a new Java string and sends it with the callback to updateDescription.
        /// </summary>
        [Register("updateDescription", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateDescription_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void UpdateDescription(string p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // The string reference is owned by this method and freed in finally once
            // updateDescription returns.
            IntPtr nativeText = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeText);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("updateDescription.(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeText);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Same string-plus-callback flow as UpdateDescription, keyed to updateName.
        /// </summary>
        [Register("updateName", "(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "GetUpdateName_Ljava_lang_String_Lcn_jpush_im_api_BasicCallback_Handler")]
        public override unsafe void UpdateName(string p0, global::CN.Jpush.IM.Api.BasicCallback p1)
        {
            // A new Java string is made from p0 and deleted in finally after updateName returns.
            IntPtr nativeText = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeText);
                args[1] = new global::Java.Interop.JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("updateName.(Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeText);
                // p1 is kept alive because its own handle was passed to Java; p0 was sent as a new
                // string and needs no such step.
                global::System.GC.KeepAlive(p1);
            }
        }
    }
}
