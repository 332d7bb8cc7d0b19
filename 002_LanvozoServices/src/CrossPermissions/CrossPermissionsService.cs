/*
 * Passes permission checks, rationale queries and permission requests straight to the
 * Plugin.Permissions singleton, so callers depend on an interface instead of the static
 * CrossPermissions.Current.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace Lanvozo.Services.CrossPermissions
{
    [ExcludeFromCodeCoverage]
    public class CrossPermissionsService : ICrossPermissionsService
    {
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            return Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(permission);
        }

        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            return Plugin.Permissions.CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(permission);
        }

        /// <summary>
        /// Returns the plugin's map from each requested permission to the status it ended with.
        /// </summary>
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(Permission[] permissions)
        {
            return Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(permissions);
        }
    }
}
