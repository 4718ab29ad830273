/*
 * Holds process-wide shared objects and constants. The token handler, auth helper, data access
 * layer, theme dictionaries and page-change dictionary are created lazily: each getter builds its
 * object on first access and returns that same instance afterwards. Two view models are created
 * during type initialization instead. TryGetLocation throttles location lookups to one per 600
 * seconds while a location is held, and fills CurrentLocation in the background on the main
 * thread.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Data;
using ZenreVia.Models;
using XamControls2.ApiHelpers;
using Xamarin.Forms;
using Xamarin.Essentials;
using ZenreVia.Styles;
using ZenreVia.ViewModels;

namespace ZenreVia.Helpers
{
    public static class ShareData
    {
        public static object ApplicationIOS = null;

        public static ChatMessage CurrentReceiveChatMessage = null;
        private static Token _token = null;
        private static AuthHelper _authHelper = null;
        private static DataAccessLayer _db = null;
        private static ResourceDictionary _darkTheme = null;
        private static ResourceDictionary _lightTheme = null;
        private static long _lastLocationTimeTicks = DateTime.UtcNow.Ticks;
        private static Location _currentLocation = null;
        private static Dictionary<string, bool> _pageDataChangedDictionary = null;

        /// <summary>
        /// Four entries with Lb codes 0 through 3, listed in code order. Each pairs a code with a
        /// display name and a glyph string. Because the field is readonly, the list reference is
        /// fixed, but callers can still add, remove or change entries.
        /// </summary>
        public static readonly List<GatherDataType> GatherDataTypes = new List<GatherDataType>()
        {
            new GatherDataType() { Lb = 0, Name = "文本", Glyph = "\uF893" } ,
            new GatherDataType() { Lb = 1, Name = "单选", Glyph = "\uF192" } ,
            new GatherDataType() { Lb = 2, Name = "附件", Glyph = "\uF1C5" },
            new GatherDataType() { Lb = 3, Name = "多选", Glyph = "\uF14A" } ,
        };

        /// <summary>
        /// These are compile-time constants, so assemblies that reference them have the values
        /// copied in at build time; changing one means rebuilding those assemblies too.
        /// </summary>
        public const int MAXFILES = 5;
        public const int MAXQUESTIONS = 20;
        public const int MAXGATHERDATA = 30;
        public const int MAXGATHERDATAITEM = 10;
        public const int CACHEHEADIMAGEDAYS = 10;

        /// <summary>
        /// Anchored at both ends: one or more three-digit groups made of 1, a digit from 3 to 9 and
        /// any digit, then exactly eight digits. Example: "13812345678" matches as "138" plus
        /// "12345678". "12012345678" fails because a second digit of 2 is not allowed.
        /// </summary>
        public const string PHONEPART = @"^(((13[0-9]{1})|(14[0-9]{1})|(15[0-9]{1})|(16[0-9]{1})|(17[0-9]{1})|(18[0-9]{1})|(19[0-9]{1}))+\d{8})$";

        /// <summary>
        /// A static array rather than a readonly one, so callers can replace the array or any of
        /// its elements.
        /// </summary>
        public static string[] JiguangTags = new string[] { "zh-CN", "ios" };

        /// <summary>
        /// Calls Utility.GetClientIp on every read; nothing is cached.
        /// </summary>
        public static string ClientIp => Utility.GetClientIp();

        /// <summary>
        /// Built once on first read. All callers share this instance, and with it the AsyncLock and
        /// isRefreshToken flag that serialize token refreshes.
        /// </summary>
        public static Token Token
        {
            get
            {
                if (_token == null)
                {
                    _token = new Token();
                }
                return _token;
            }
        }

        /// <summary>
        /// Token reads ClientId, ClientSecret and AuthServer from this shared instance when it
        /// builds a refresh request.
        /// </summary>
        public static AuthHelper AuthHelper
        {
            get
            {
                if (_authHelper == null)
                {
                    _authHelper = new AuthHelper();
                }
                return _authHelper;
            }
        }

        public static DataAccessLayer Db
        {
            get
            {
                if (_db == null)
                {
                    _db = new DataAccessLayer(null);
                }

                return _db;
            }
        }

        public static ResourceDictionary DarkTheme
        {
            get
            {
                if (_darkTheme == null)
                {
                    // Each theme dictionary is built once and reused, so switching themes swaps
                    // the same instances back and forth rather than constructing new ones.
                    _darkTheme = new DarkTheme();
                }
                return _darkTheme;
            }
        }

        public static ResourceDictionary LightTheme
        {
            get
            {
                if (_lightTheme == null)
                {
                    _lightTheme = new LightTheme();
                }
                return _lightTheme;
            }
        }

        public static string CurrentVersion { get; } = "2.5.1";
        /// <summary>
        /// Null until TryGetLocation's background work obtains a position. It stays null if
        /// permission is not granted, if both lookups return nothing, or if a lookup throws.
        /// </summary>
        public static Location CurrentLocation => _currentLocation;
        /// <summary>
        /// Both view models are created during ShareData's type initialization, not lazily like the
        /// properties above.
        /// </summary>
        public static CommonViewModel CommonCommandInstance { get; } = new CommonViewModel();
        public static AppShellViewModel AppShellViewModelInstance { get; } = new AppShellViewModel();
        public static Dictionary<string, bool> PageDataChangedDictionary
        {
            get
            {
                // Created empty on first access; entries persist for the life of the process.
                if (_pageDataChangedDictionary == null)
                {
                    _pageDataChangedDictionary = new Dictionary<string, bool>();
                }
                return _pageDataChangedDictionary;
            }
        }

        /// <summary>
        /// Starts a new lookup only when no location is held or more than 600 seconds have passed
        /// since the last attempt. While the location is null, every call starts another lookup.
        /// The method returns before the lookup finishes.
        /// </summary>
        public static void TryGetLocation()
        {
            // Compared with difference.TotalSeconds, so this is 600 seconds, or ten minutes.
            double locationDiffTicks = 600;
            var timeSpanA = new TimeSpan(_lastLocationTimeTicks);
            var timeSpanB = new TimeSpan(DateTime.UtcNow.Ticks);
            // Duration makes the gap non-negative whichever time is later.
            var difference = timeSpanA.Subtract(timeSpanB).Duration();

            // Example: with a location held and the last attempt 700 seconds ago, 600 - 700 < 0,
            // so a lookup starts. At 300 seconds the result is positive and the call does nothing.
            if (_currentLocation == null || locationDiffTicks - difference.TotalSeconds < 0)
            {
                // The timestamp is set before dispatching, so further calls within 600 seconds do
                // not queue more lookups once a location exists.
                _lastLocationTimeTicks = DateTime.UtcNow.Ticks;

                // Runs on the main thread, which the permission request needs. CurrentLocation
                // read immediately after this call may still hold the old value.
                Device.BeginInvokeOnMainThread(async () => {
                    try
                    {
                        var status = await Utility.CheckAndRequestPermissionAsync(new Xamarin.Essentials.Permissions.LocationWhenInUse());
                        // When permission is not granted, the method returns and leaves
                        // _currentLocation as it was, which is null on the first attempt.
                        if (status != PermissionStatus.Granted) return;

                        // Tries the platform's cached position first and asks for a fresh
                        // medium-accuracy fix only when no cached position exists.
                        _currentLocation = await Geolocation.GetLastKnownLocationAsync();

                        if (_currentLocation == null)
                        {
                            _currentLocation = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and swallowed, so the caller never sees a failure,
                        // only an unchanged CurrentLocation.
                        System.Console.WriteLine(ex);
                    }
                }
                );
            }
        }


    }
}
