/*
 * Holds the app's persisted preferences as static properties over the cross-platform settings
 * store. Each getter reads its key and falls back to a default constant when nothing is stored,
 * and each setter writes straight through. The values cover server addresses, the signed-in user,
 * OAuth token state, push and messaging credentials, and cached resource and chat permission flags
 * with their refresh times. There is no in-memory copy, so every read and write goes to the store,
 * and Token reads and rewrites the token entries to keep the access token fresh.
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
        /// Resolves CrossSettings.Current on every access rather than caching it, so each property
        /// uses whatever store the plugin exposes at that moment.
        /// </summary>
        static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        #region Setting Constants

        /// <summary>
        /// Key strings are the names under which values live in the store; renaming one makes
        /// earlier saved values unreachable, and the getter falls back to its default.
        /// </summary>
        const string authServerKey = "AuthServer";
        /// <summary>
        /// This code passes defaults only to reads, so a fresh install keeps reading the default
        /// until a setter runs.
        /// </summary>
        static readonly string authServerDefault = "https://auth.school-portal.example";

        const string resourceServerKey = "ResourceServer";
        static readonly string resourceServerDefault = "https://contents.school-portal.example";

        const string StoreServerKey = "StoreServer";
        static readonly string StoreServerDefault = "https://chatstore.school-portal.example";

        const string redirectUrlKey = "RedirectUrl";
        static readonly string redirectUrlDefault = "https://www.school-portal.example";

        const string managerServerUrlKey = "ManagerServerUrl";
        static readonly string managerServerUrlDefault = "http://wsp.school-manager.example";

        const string userIdKey = "UserId";
        /// <summary>
        /// -0 is plain integer zero, so an unset UserId reads as 0.
        /// </summary>
        static readonly int userIdDefault = -0;

        const string userNameKey = "UserName";
        static readonly string userNameDefault = "";

        const string passwordKey = "Password";
        static readonly string passwordDefault = "";

        const string userXmKey = "UserXm";
        static readonly string userXmDefault = "";

        const string phoneNumberKey = "PhoneNumber";
        static readonly string phoneNumberDefault = "";

        const string accessTokenKey = "AccessToken";
        static readonly string accessTokenDefault = "";

        const string refreshTokenKey = "RefreshToken";
        static readonly string refreshTokenDefault = "";

        /// <summary>
        /// Token compares this against elapsed seconds, so it acts as a lifetime in seconds; with
        /// the default 0 and a stored refresh token, 0 minus the elapsed time is under 100, so
        /// every AccessToken read made while connected tries a refresh.
        /// </summary>
        const string expiresInKey = "ExpiresIn";
        static readonly int expiresInDefault = 0;

        /// <summary>
        /// Holds DateTime.UtcNow.Ticks of the last successful refresh; with the 0 default, Token
        /// sees an elapsed time equal to the full tick count of the current UTC time, which forces
        /// a refresh whenever a refresh token exists.
        /// </summary>
        const string lastRefreshTimeTicksKey = "LastRefreshTimeTicks";
        static readonly long lastRefreshTimeTicksDefault = 0;


        const string roleNamesKey = "RoleNames";
        static readonly string roleNamesDefault = "";

        const string tokenTypeKey = "TokenType";
        static readonly string tokenTypeDefault = "";


        /// <summary>
        /// The -1 defaults here and for PublishId differ from a stored 0, so readers can tell an
        /// unset id from a stored zero.
        /// </summary>
        const string schoolParagraphIdKey = "SchoolParagraphId";
        static readonly int schoolParagraphIdDefault = -1;

        const string publishIdKey = "PublishId";
        static readonly int publishIdDefault = -1;

        const string registrationIDKey = "RegistrationID";
        static readonly string registrationIDDefault = "";

        /// <summary>
        /// JAppKey and JmPassword default to non-empty text, so reads before any setter return that
        /// text, and a string.IsNullOrEmpty check would not treat them as unset.
        /// </summary>
        const string jAppKeyKey = "JAppKey";
        static readonly string jAppKeyDefault = "YOUR_JPUSH_APP_KEY";

        const string jmUserNameKey = "JmUserName";
        static readonly string jmUserNameDefault = "";

        const string jmPasswordKey = "JmPassword";
        static readonly string jmPasswordDefault = "YOUR_JMESSAGE_PASSWORD";


        /// <summary>
        /// These constants and the ones below hold default values despite lacking a Default suffix;
        /// each is passed as the fallback in its getter.
        /// </summary>
        const string lastRefreshFreeStatusTimeTicksKey = "LastRefreshFreeStatusTimeTicks";
        static readonly long lastRefreshFreeStatusTimeTicks = 0;

        /// <summary>
        /// IsFreeResource is an int rather than a bool; its -1 default stays distinct from any 0 or
        /// positive value stored later.
        /// </summary>
        const string isFreeResourceKey = "isFreeResource";
        static readonly int isFreeResource = -1;


        const string lastRefreshChatStatusTimeTicksKey = "LastRefreshChatStatusTimeTicks";
        static readonly long lastRefreshChatStatusTimeTicks = 0;

        /// <summary>
        /// The three chat permissions are ints that read 0 until a setter stores another value.
        /// </summary>
        const string allowChatTeacherToTeacherKey = "AllowChatTeacherToTeacher";
        static readonly int allowChatTeacherToTeacher = 0;

        const string allowChatTeacherToStudentKey = "AllowChatTeacherToStudent";
        static readonly int allowChatTeacherToStudent = 0;

        const string allowChatStudentToStudentKey = "AllowChatStudentToStudent";
        static readonly int allowChatStudentToStudent = 0;


        #endregion

        /// <summary>
        /// Each get reads the store, so a changed value affects only later reads.
        /// </summary>
        public static string AuthServer
        {
            get
            {
                return AppSettings.GetValueOrDefault(authServerKey, authServerDefault);
            }
            set
            {
                // Each setter is a separate store write, so setting several related properties, as
                // Token does with the token fields, is not one atomic change.
                AppSettings.AddOrUpdateValue(authServerKey, value);
            }
        }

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
        /// Token.CheckUserPassword reads this after each refresh; an empty value makes it skip the
        /// server password check.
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
        /// Written by Token.ExecRefreshToken after a refresh, and cleared to empty by
        /// Token.CheckUserPassword when the server rejects the stored password.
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

        /// <summary>
        /// Token.AccessToken attempts refreshes only while this is non-empty, so clearing it stops
        /// automatic refresh and returns the stored access token as it is.
        /// </summary>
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
        /// Kept as a long because full DateTime tick counts are far beyond the int range.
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
        /// RoleNames and TokenType are stored as plain strings with empty defaults, and nothing in
        /// this class parses or checks them.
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

        /// <summary>
        /// RegistrationID defaults to empty, so a string.IsNullOrEmpty check tells whether one was
        /// stored.
        /// </summary>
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
        /// Like LastRefreshTimeTicks, this holds a tick count as a long that reads 0 until a setter
        /// stores one; the same holds for LastRefreshChatStatusTimeTicks below.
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

    }
}
