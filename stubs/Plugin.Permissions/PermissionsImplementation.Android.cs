// Stands in for the Android side of Plugin.Permissions: OnRequestPermissionsResult, through which the activity hands on
// the device's answers; each answer is recorded for the permission group of that Android permission.
using System.Collections.Generic;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public partial class PermissionsImplementation
    {
        static readonly Dictionary<string, Permission[]> groups = new Dictionary<string, Permission[]>
        {
            ["android.permission.READ_EXTERNAL_STORAGE"] = new[] { Permission.Storage, Permission.MediaLibrary },
            ["android.permission.WRITE_EXTERNAL_STORAGE"] = new[] { Permission.Storage },
            ["android.permission.CAMERA"] = new[] { Permission.Camera },
            ["android.permission.RECORD_AUDIO"] = new[] { Permission.Microphone },
            ["android.permission.ACCESS_FINE_LOCATION"] = new[] { Permission.Location, Permission.LocationWhenInUse },
            ["android.permission.ACCESS_COARSE_LOCATION"] = new[] { Permission.Location, Permission.LocationWhenInUse },
            ["android.permission.READ_PHONE_STATE"] = new[] { Permission.Phone },
            ["android.permission.CALL_PHONE"] = new[] { Permission.Phone },
        };

        /// <summary>
        /// Here the answers only rewrite the stored grants and requestCode is not read. In the
        /// library they also complete the RequestPermissionsAsync call waiting on them.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            var granted = new List<Permission>();
            var denied = new List<Permission>();
            for (int i = 0; i < permissions.Length && i < grantResults.Length; i++)
            {
                if (groups.TryGetValue(permissions[i], out var group))
                    (grantResults[i] == Android.Content.PM.Permission.Granted ? granted : denied).AddRange(group);
            }
            Record(granted, denied);
        }
    }
}
