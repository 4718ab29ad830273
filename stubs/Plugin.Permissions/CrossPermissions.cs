// Stands in for Plugin.Permissions (CrossPermissions, IPermissions, the permission classes): the device stand-in grants
// each permission the app requests; a grant is kept in a file in the app's data folder, as the device keeps it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    /// <summary>
    /// Only some of the library's Permission values are here. Plugin.Permissions also has Unknown,
    /// Calendar, Contacts, Photos, Reminders, Sensors, Sms, Speech and LocationAlways.
    /// </summary>
    public enum Permission { Storage, Camera, Microphone, Location, LocationWhenInUse, MediaLibrary, Phone }

    /// <summary>
    /// Only two states exist here, while the library also has Disabled, Restricted and Unknown, so
    /// code run against this stub never meets those three.
    /// </summary>
    public enum PermissionStatus { Denied, Granted }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new();
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public abstract class BasePermission
    {
        protected BasePermission(Permission permission)
        {
            Permission = permission;
        }

        public Permission Permission { get; }
    }

    public class StoragePermission : BasePermission { public StoragePermission() : base(Permission.Storage) { } }
    public class CameraPermission : BasePermission { public CameraPermission() : base(Permission.Camera) { } }
    public class MicrophonePermission : BasePermission { public MicrophonePermission() : base(Permission.Microphone) { } }
    public class LocationPermission : BasePermission { public LocationPermission() : base(Permission.Location) { } }
    public class MediaLibraryPermission : BasePermission { public MediaLibraryPermission() : base(Permission.MediaLibrary) { } }
    public class PhonePermission : BasePermission { public PhonePermission() : base(Permission.Phone) { } }

    public static class CrossPermissions
    {
        public static IPermissions Current => PermissionsImplementation.Current;
    }

    public partial class PermissionsImplementation : IPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        readonly object locker = new object();

        static string GrantsFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "Plugin.Permissions.txt");

        HashSet<string> Granted => File.Exists(GrantsFile) ? new HashSet<string>(File.ReadAllLines(GrantsFile)) : new HashSet<string>();

        void Record(IEnumerable<Permission> granted, IEnumerable<Permission> denied)
        {
            lock (locker)
            {
                var set = Granted;
                set.UnionWith(granted.Select(p => p.ToString()));
                set.ExceptWith(denied.Select(p => p.ToString()));
                File.WriteAllLines(GrantsFile, set);
            }
        }

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            lock (locker)
                return Task.FromResult(Granted.Contains(permission.ToString()) ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        public Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new()
        {
            return CheckPermissionStatusAsync(new T().Permission);
        }

        // The device's answer to the request dialog is yes.
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            Record(permissions, new Permission[0]);
            return Task.FromResult(permissions.Distinct().ToDictionary(p => p, p => PermissionStatus.Granted));
        }
    }
}
