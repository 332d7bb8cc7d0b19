/*
 * Contract for runtime permissions using Plugin.Permissions types: checking one permission's
 * status, asking whether a rationale should be shown, and requesting several permissions with a
 * status returned per permission.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Lanvozo.Services.CrossPermissions
{
    public interface ICrossPermissionsService
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(Permission[] permissions);
    }
}
