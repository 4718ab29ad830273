/*
 * Keeps app configuration, credentials, token timing and UI state as key-value pairs in the
 * platform settings store from Plugin.Settings. Each public static property pairs a key constant
 * with a fallback value. Every get reads the store through AppSettings and returns the fallback
 * when the key has never been written. Every set writes straight through, so the class caches
 * nothing and the next read anywhere sees the new value. Token reads and writes ExpiresIn,
 * LastRefreshTimeTicks, UserId and Password during a token refresh, so those properties take part
 * in that flow.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Resolved through CrossSettings.Current on every access rather than held in a field, so
        /// each property goes to whatever store the plugin currently exposes.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

		#region Setting Constants

		/// <summary>
		/// The key strings, not the constant names, are what gets persisted. Changing one of these
		/// strings makes values saved under the old string unreachable, and the getter falls back
		/// to its default again. Two constants must never share a string, or two properties would
		/// read and overwrite the same entry.
		/// </summary>
		private const string authServerKey = "AuthServer";
        /// <summary>
        /// The server addresses default to fixed values. GetValueOrDefault uses the fallback only
        /// when the key is absent, so once any value is stored, even an empty string, that stored
        /// value is returned instead.
        /// </summary>
        private static readonly string authServerDefault = "https://auth.learnhub.example";
        private const string resourceServerKey = "ResourceServer";
        private static readonly string resourceServerDefault = "https://contents.learnhub.example";
        private const string StoreServerKey = "StoreServer";
        private static readonly string StoreServerDefault = "https://chatstore.learnhub.example";
        private const string redirectUrlKey = "RedirectUrl";
        private static readonly string redirectUrlDefault = "https://www.learnhub.example";
        private const string managerServerUrlKey = "ManagerServerUrl";
        private static readonly string managerServerUrlDefault = "http://wsp.eduservice.example";
        private const string ResourceStoreServerKey = "ResourceStoreServer";
        private static readonly string ResourceStoreServerDefault = "http://store.eduservice.example";
        /// <summary>
        /// The stored key is the literal "mobileAuthServerKey", ending in Key unlike the keys above
        /// it. The fallback field here is mobileAuthServer, without a Default suffix, and the
        /// MobileAuthServer getter at the end of the class reads it.
        /// </summary>
        private const string mobileAuthServerKey = "mobileAuthServerKey";
        private static readonly string mobileAuthServer = "https://mobileserver.learnhub.example/auth";
        private const string clientIdKey = "ClientId";
        private static readonly string clientIdDefault = "YOUR_CLIENT_ID";
        private const string clientSecretKey = "ClientSecret";
        private static readonly string clientSecretDefault = "YOUR_CLIENT_SECRET";

        private const string userIdKey = "UserId";
        /// <summary>
        /// A UserId of 0 counts as no user: after a token refresh, Token loads login user info only
        /// when UserId is greater than 0, so this default skips that step.
        /// </summary>
        private static readonly int userIdDefault = 0;
        private const string userNameKey = "UserName";
        private static readonly string userNameDefault = "";
        private const string passwordKey = "Password";
        private static readonly string passwordDefault = "";
        private const string userXmKey = "UserXm";
        private static readonly string userXmDefault = "";
        private const string phoneNumberKey = "PhoneNumber";
        private static readonly string phoneNumberDefault = "";

        private const string accessTokenKey = "AccessToken";
        private static readonly string accessTokenDefault = "";
        private const string refreshTokenKey = "RefreshToken";
        private static readonly string refreshTokenDefault = "";
        /// <summary>
        /// Holds a lifetime in seconds, because Token subtracts elapsed TotalSeconds from it.
        /// </summary>
        private const string expiresInKey = "ExpiresIn";
        private static readonly int expiresInDefault = 0;
        /// <summary>
        /// Holds DateTime.UtcNow.Ticks values (100-nanosecond units). With the default 0 the
        /// elapsed time is measured from year one, so it is enormous. The first AccessToken read
        /// that finds a refresh token therefore sees the lifetime as used up and refreshes.
        /// </summary>
        private const string lastRefreshTimeTicksKey = "LastRefreshTimeTicks";
        private static readonly long lastRefreshTimeTicksDefault = 0;
        private const string roleNamesKey = "RoleNames";
        private static readonly string roleNamesDefault = "";
        private const string tokenTypeKey = "TokenType";
        private static readonly string tokenTypeDefault = "";

        private const string schoolParagraphIdKey = "SchoolParagraphId";
        /// <summary>
        /// The default is -1 rather than 0, so a never-stored value reads differently from a stored
        /// 0, as long as callers never store -1 themselves. PublishId below uses the same fallback.
        /// </summary>
        private static readonly int schoolParagraphIdDefault = -1;
        private const string publishIdKey = "PublishId";
        private static readonly int publishIdDefault = -1;

        private const string registrationIDKey = "RegistrationID";
        private static readonly string registrationIDDefault = "";
        private const string jAppKeyKey = "JAppKey";
        private static readonly string jAppKeyDefault = "PUSH_APP_KEY_PLACEHOLDER";
        private const string jmUserNameKey = "JmUserName";
        private static readonly string jmUserNameDefault = "";
        private const string jmPasswordKey = "JmPassword";
        private static readonly string jmPasswordDefault = "JM_PASSWORD_PLACEHOLDER";

        private const string lastRefreshFreeStatusTimeTicksKey = "LastRefreshFreeStatusTimeTicks";
        /// <summary>
        /// From here on the fallback fields drop the Default suffix. The field without Key holds
        /// the fallback value, so lastRefreshFreeStatusTimeTicks and
        /// lastRefreshFreeStatusTimeTicksKey are different members. Both sit behind the
        /// LastRefreshFreeStatusTimeTicks property.
        /// </summary>
        private static readonly long lastRefreshFreeStatusTimeTicks = 0;
        private const string isFreeResourceKey = "isFreeResource";
        /// <summary>
        /// Stored as an int with -1 as the never-written value, not as a bool, so three states are
        /// possible: -1, 0 and anything else a caller stores.
        /// </summary>
        private static readonly int isFreeResource = -1;

        private const string lastRefreshChatStatusTimeTicksKey = "LastRefreshChatStatusTimeTicks";
        private static readonly long lastRefreshChatStatusTimeTicks = 0;

        /// <summary>
        /// The three chat flags are ints that read 0 until something is stored. Callers that treat
        /// them as booleans must agree on which int means allowed, because nothing here restricts
        /// the value.
        /// </summary>
        private const string allowChatTeacherToTeacherKey = "AllowChatTeacherToTeacher";
        private static readonly int allowChatTeacherToTeacher = 0;
        private const string allowChatTeacherToStudentKey = "AllowChatTeacherToStudent";
        private static readonly int allowChatTeacherToStudent = 0;
        private const string allowChatStudentToStudentKey = "AllowChatStudentToStudent";
        private static readonly int allowChatStudentToStudent = 0;

        /// <summary>
        /// These key strings end in Key, so renaming the constants is harmless but changing the
        /// literals loses stored positions.
        /// </summary>
        private const string currentResourceTocIdKey = "currentResourceTocIdKey";
        private static readonly int currentResourceTocId = 0;
        private const string currentLearnTocIdKey = "currentLearnTocIdKey";
        private static readonly int currentLearnTocId = 0;

        private const string schoolKeyKey = "schoolKey";
        private static readonly string schoolKey = "";
        private const string subjectIdKey = "subjectIdKey";
        private static readonly int subjectId = 0;
        private const string videoCategoryIdKey = "videoCategoryIdKey";
        private static readonly int videoCategoryId = 0;

        private const string versionStringKey = "versionStringKey";
        private static readonly string versionString = "";

        private const string agreePrivacyPolicyKey = "agreePrivacyPolicyKey";
        /// <summary>
        /// Stored as a bool; reads false until a true value has been written once.
        /// </summary>
        private static readonly bool agreePrivacyPolicy = false;

        private const string appleEmailKey = "appleEmailKey";
        /// <summary>
        /// Declared without an initializer, so the fallback is null. The matching getter returns
        /// null, not an empty string, until a value is stored.
        /// </summary>
        private static readonly string appleEmail;
        private const string appleUserIdKey = "appleUserIdKey";
        /// <summary>
        /// Also null by default, like the field above; callers must handle a null string from the
        /// getter.
        /// </summary>
        private static readonly string appleUserId;

        #endregion

        /// <summary>
        /// Gets or sets the Server Settings. Auth from settings
        /// </summary>
        public static string AuthServer
        {
            get
            {
                // Reads on every call; there is no cache, so changing the store from another part
                // of the app takes effect on the next read.
                return AppSettings.GetValueOrDefault(authServerKey, authServerDefault);
            }
            set
            {
                // Stores the value exactly as given, with no check that it forms a valid address;
                // a malformed string is returned as is by later gets.
                AppSettings.AddOrUpdateValue(authServerKey, value);
            }
        }

        /// <summary>
        /// Same read-through pattern as AuthServer, with its own key and fixed fallback address.
        /// </summary>
        public static string ResourceServer
        {
            get
            {
                return AppSettings.GetValueOrDefault(resourceServerKey, resourceServerDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(resourceServerKey, value);
            }
        }

        /// <summary>
        /// The key constant and fallback field start with an uppercase letter, unlike most here;
        /// the stored key string is "StoreServer".
        /// </summary>
        public static string StoreServer
        {
            get
            {
                return AppSettings.GetValueOrDefault(StoreServerKey, StoreServerDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(StoreServerKey, value);
            }
        }

        public static string RedirectUrl
        {
            get
            {
                return AppSettings.GetValueOrDefault(redirectUrlKey, redirectUrlDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(redirectUrlKey, value);
            }
        }

        /// <summary>
        /// Fallback uses http rather than https, as does ResourceStoreServer below; the stored
        /// value replaces it entirely once set.
        /// </summary>
        public static string ManagerServerUrl
        {
            get
            {
                return AppSettings.GetValueOrDefault(managerServerUrlKey, managerServerUrlDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(managerServerUrlKey, value);
            }
        }

        public static string ResourceStoreServer
        {
            get
            {
                return AppSettings.GetValueOrDefault(ResourceStoreServerKey, ResourceStoreServerDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ResourceStoreServerKey, value);
            }
        }

        /// <summary>
        /// The OAuth client the app signs in as, with Basic authorization at {AuthServer}/OAuth/Token.
        /// </summary>
        public static string ClientId
        {
            get
            {
                return AppSettings.GetValueOrDefault(clientIdKey, clientIdDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(clientIdKey, value);
            }
        }

        /// <summary>
        /// Pairs with ClientId; the fallback is returned only while nothing has been stored under
        /// "ClientId" or "ClientSecret" respectively.
        /// </summary>
        public static string ClientSecret
        {
            get
            {
                return AppSettings.GetValueOrDefault(clientSecretKey, clientSecretDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(clientSecretKey, value);
            }
        }

        /// <summary>
        /// An int; a stored value above 0 makes Token fetch login user info after each successful
        /// refresh.
        /// </summary>
        public static int UserId
        {
            get
            {
                return AppSettings.GetValueOrDefault(userIdKey, userIdDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(userIdKey, value);
            }
        }

        public static string UserName
        {
            get
            {
                return AppSettings.GetValueOrDefault(userNameKey, userNameDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(userNameKey, value);
            }
        }

        /// <summary>
        /// Token's password check reads this after a refresh; the empty default makes that check
        /// skip the server call entirely.
        /// </summary>
        public static string Password
        {
            get
            {
                return AppSettings.GetValueOrDefault(passwordKey, passwordDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(passwordKey, value);
            }
        }

        public static string UserXm
        {
            get
            {
                return AppSettings.GetValueOrDefault(userXmKey, userXmDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(userXmKey, value);
            }
        }

        public static string PhoneNumber
        {
            get
            {
                return AppSettings.GetValueOrDefault(phoneNumberKey, phoneNumberDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(phoneNumberKey, value);
            }
        }

        /// <summary>
        /// Reads the "AccessToken" settings entry. Token reads and writes tokens under the same
        /// names in SecureStorage, a separate store, and does not go through this property.
        /// </summary>
        public static string AccessToken
        {
            get
            {
                return AppSettings.GetValueOrDefault(accessTokenKey, accessTokenDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(accessTokenKey, value);
            }
        }

        public static string RefreshToken
        {
            get
            {
                return AppSettings.GetValueOrDefault(refreshTokenKey, refreshTokenDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(refreshTokenKey, value);
            }
        }

        /// <summary>
        /// Token writes expires_in from the token response here after each successful refresh, in
        /// the same step that updates LastRefreshTimeTicks.
        /// </summary>
        public static int ExpiresIn
        {
            get
            {
                return AppSettings.GetValueOrDefault(expiresInKey, expiresInDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(expiresInKey, value);
            }
        }

        /// <summary>
        /// Together with ExpiresIn this decides when Token refreshes. Example: ExpiresIn 3600 and
        /// 3595 seconds elapsed gives 3600 - 3595 = 5, which is below 10. Because the elapsed 3595
        /// is also above 5, the next AccessToken read refreshes.
        /// </summary>
        public static long LastRefreshTimeTicks
        {
            get
            {
                return AppSettings.GetValueOrDefault(lastRefreshTimeTicksKey, lastRefreshTimeTicksDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(lastRefreshTimeTicksKey, value);
            }
        }

        /// <summary>
        /// A single string; any splitting into separate roles happens in the caller.
        /// </summary>
        public static string RoleNames
        {
            get
            {
                return AppSettings.GetValueOrDefault(roleNamesKey, roleNamesDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(roleNamesKey, value);
            }
        }

        public static string TokenType
        {
            get
            {
                return AppSettings.GetValueOrDefault(tokenTypeKey, tokenTypeDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(tokenTypeKey, value);
            }
        }

        /// <summary>
        /// Reads -1 until stored, per its fallback field.
        /// </summary>
        public static int SchoolParagraphId
        {
            get
            {
                return AppSettings.GetValueOrDefault(schoolParagraphIdKey, schoolParagraphIdDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(schoolParagraphIdKey, value);
            }
        }

        public static int PublishId
        {
            get
            {
                return AppSettings.GetValueOrDefault(publishIdKey, publishIdDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(publishIdKey, value);
            }
        }

        public static string RegistrationID
        {
            get
            {
                return AppSettings.GetValueOrDefault(registrationIDKey, registrationIDDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(registrationIDKey, value);
            }
        }

        public static string JAppKey
        {
            get
            {
                return AppSettings.GetValueOrDefault(jAppKeyKey, jAppKeyDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(jAppKeyKey, value);
            }
        }

        public static string JmUserName
        {
            get
            {
                return AppSettings.GetValueOrDefault(jmUserNameKey, jmUserNameDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(jmUserNameKey, value);
            }
        }

        public static string JmPassword
        {
            get
            {
                return AppSettings.GetValueOrDefault(jmPasswordKey, jmPasswordDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(jmPasswordKey, value);
            }
        }

        /// <summary>
        /// Ticks like LastRefreshTimeTicks; the default 0 makes elapsed-time checks against UtcNow
        /// see a very large gap.
        /// </summary>
        public static long LastRefreshFreeStatusTimeTicks
        {
            get
            {
                return AppSettings.GetValueOrDefault(lastRefreshFreeStatusTimeTicksKey, lastRefreshFreeStatusTimeTicks);
            }
            set
            {
                AppSettings.AddOrUpdateValue(lastRefreshFreeStatusTimeTicksKey, value);
            }
        }

        /// <summary>
        /// Reads -1 until a value has been stored, so callers should test for that before reading
        /// it as a yes or no answer.
        /// </summary>
        public static int IsFreeResource
        {
            get
            {
                return AppSettings.GetValueOrDefault(isFreeResourceKey, isFreeResource);
            }
            set
            {
                AppSettings.AddOrUpdateValue(isFreeResourceKey, value);
            }
        }

        /// <summary>
        /// Same tick convention and 0 default as LastRefreshFreeStatusTimeTicks, under its own key.
        /// </summary>
        public static long LastRefreshChatStatusTimeTicks
        {
            get
            {
                return AppSettings.GetValueOrDefault(lastRefreshChatStatusTimeTicksKey, lastRefreshChatStatusTimeTicks);
            }
            set
            {
                AppSettings.AddOrUpdateValue(lastRefreshChatStatusTimeTicksKey, value);
            }
        }

        public static int AllowChatTeacherToTeacher
        {
            get
            {
                return AppSettings.GetValueOrDefault(allowChatTeacherToTeacherKey, allowChatTeacherToTeacher);
            }
            set
            {
                AppSettings.AddOrUpdateValue(allowChatTeacherToTeacherKey, value);
            }
        }

        public static int AllowChatTeacherToStudent
        {
            get
            {
                return AppSettings.GetValueOrDefault(allowChatTeacherToStudentKey, allowChatTeacherToStudent);
            }
            set
            {
                AppSettings.AddOrUpdateValue(allowChatTeacherToStudentKey, value);
            }
        }

        public static int AllowChatStudentToStudent
        {
            get
            {
                return AppSettings.GetValueOrDefault(allowChatStudentToStudentKey, allowChatStudentToStudent);
            }
            set
            {
                AppSettings.AddOrUpdateValue(allowChatStudentToStudentKey, value);
            }
        }

        /// <summary>
        /// Reads 0 until stored; the key string ends in Key.
        /// </summary>
        public static int CurrentResourceTocId
        {
            get
            {
                return AppSettings.GetValueOrDefault(currentResourceTocIdKey, currentResourceTocId);
            }
            set
            {
                AppSettings.AddOrUpdateValue(currentResourceTocIdKey, value);
            }
        }

        public static int CurrentLearnTocId
        {
            get
            {
                return AppSettings.GetValueOrDefault(currentLearnTocIdKey, currentLearnTocId);
            }
            set
            {
                AppSettings.AddOrUpdateValue(currentLearnTocIdKey, value);
            }
        }

        /// <summary>
        /// The fallback is an empty string, so an unset school key reads as "" rather than null.
        /// </summary>
        public static string SchoolKey
        {
            get
            {
                return AppSettings.GetValueOrDefault(schoolKeyKey, schoolKey);
            }
            set
            {
                AppSettings.AddOrUpdateValue(schoolKeyKey, value);
            }
        }

        public static int SubjectId
        {
            get
            {
                return AppSettings.GetValueOrDefault(subjectIdKey, subjectId);
            }
            set
            {
                AppSettings.AddOrUpdateValue(subjectIdKey, value);
            }
        }

        public static int VideoCategoryId
        {
            get
            {
                return AppSettings.GetValueOrDefault(videoCategoryIdKey, videoCategoryId);
            }
            set
            {
                AppSettings.AddOrUpdateValue(videoCategoryIdKey, value);
            }
        }

        /// <summary>
        /// A stored string separate from ShareData.CurrentVersion, which is fixed in code.
        /// </summary>
        public static string VersionString
        {
            get
            {
                return AppSettings.GetValueOrDefault(versionStringKey, versionString);
            }
            set
            {
                AppSettings.AddOrUpdateValue(versionStringKey, value);
            }
        }

        /// <summary>
        /// Persisted as a bool; once true is written it stays true across launches until a caller
        /// writes false.
        /// </summary>
        public static bool AgreePrivacyPolicy
        {
            get
            {
                return AppSettings.GetValueOrDefault(agreePrivacyPolicyKey, agreePrivacyPolicy);
            }
            set
            {
                AppSettings.AddOrUpdateValue(agreePrivacyPolicyKey, value);
            }
        }


        public static string AppleEmail
        {
            get
            {
                return AppSettings.GetValueOrDefault(appleEmailKey, appleEmail);
            }
            set
            {
                AppSettings.AddOrUpdateValue(appleEmailKey, value);
            }
        }


        public static string AppleUserId
        {
            get
            {
                return AppSettings.GetValueOrDefault(appleUserIdKey, appleUserId);
            }
            set
            {
                AppSettings.AddOrUpdateValue(appleUserIdKey, value);
            }
        }


        /// <summary>
        /// Declared last but backed by the mobileAuthServerKey constant and the mobileAuthServer
        /// fallback near the top of the class.
        /// </summary>
        public static string MobileAuthServer
        {
            get
            {
                return AppSettings.GetValueOrDefault(mobileAuthServerKey, mobileAuthServer);
            }
            set
            {
                AppSettings.AddOrUpdateValue(mobileAuthServerKey, value);
            }
        }
    }
}
