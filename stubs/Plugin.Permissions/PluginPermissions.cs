// A stand-in for Plugin.Permissions, not the real library: a permission is denied until the app asks for it;
// the user accepts every request.
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Camera,
        Location,
        Sms,
        Storage,
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Unknown,
    }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current => PermissionsImplementation.Current;
    }

    public class PermissionsImplementation : IPermissions
    {
        private readonly HashSet<Permission> granted = new HashSet<Permission>();

        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            lock (granted)
            {
                return Task.FromResult(granted.Contains(permission) ? PermissionStatus.Granted : PermissionStatus.Denied);
            }
        }

        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) => Task.FromResult(false);

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var result = new Dictionary<Permission, PermissionStatus>();
            lock (granted)
            {
                foreach (var p in permissions)
                {
                    granted.Add(p);
                    result[p] = PermissionStatus.Granted;
                }
            }
            return Task.FromResult(result);
        }

        /// <summary>Android hands the activity's permission results here; the requests are already answered.</summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, object grantResults)
        {
        }
    }
}
