using Best.Core.Hosting;
using Best.Core.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Best.Core.Data;

/// <summary>
/// Unlocks every account, once per version. A marker file in the tenant's data folder
/// records that the release has run for that version.
/// </summary>
public static class LockoutRelease
{
    /// <summary>
    /// Unlocks every account once while this version is running.
    /// </summary>
    public static async Task<int> ReleaseOnceForVersionAsync(
        IServiceProvider services,
        string dataFolderName,
        string version)
    {
        var logger = services.GetService<ILoggerFactory>()?.CreateLogger("LockoutRelease");

        try
        {
            // The version is part of the file name, so each new version finds no marker and
            // unlocks once.
            var marker = AppDataPaths.CombineForTenant(dataFolderName, $"lockouts-released-{version}.txt");

            if (File.Exists(marker))
                return 0;

            using var scope = services.CreateScope();

            // The marker is written only after every account has been unlocked; a failure part way
            // leaves no marker.
            var released = await ReleaseAllAsync(
                scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>());

            // The tenant folder may not exist yet on a first start.
            Directory.CreateDirectory(Path.GetDirectoryName(marker)!);

            await File.WriteAllTextAsync(
                marker,
                $"{DateTimeOffset.UtcNow:O} - {released} account(s) unlocked for version {version}{Environment.NewLine}");

            logger?.LogInformation(
                "Version {Version}: {Count} account(s) unlocked (lockout and failed tries cleared)",
                version, released);

            return released;
        }
        catch (Exception ex)
        {
            // No marker is written, so the next start tries again.
            logger?.LogWarning(ex, "Unlocking the accounts for version {Version} failed - tried again at the next start", version);

            // Failures are swallowed so startup goes on; 0 here does not mean nothing was locked.
            return 0;
        }
    }

    /// <summary>
    /// Clears the lockout and the failed-attempt count of every account that has either.
    /// </summary>
    public static async Task<int> ReleaseAllAsync(UserManager<ApplicationUser> userManager)
    {
        // Loaded first so the count returned is the number of accounts touched, e.g. 2 locked and
        // 1 with failed tries gives 3.
        var locked = await userManager.Users
                                      .Where(u => u.LockoutEnd != null || u.AccessFailedCount > 0)
                                      .ToListAsync();

        foreach (var user in locked)
        {
            // A null end date removes the lockout, and the next line clears the failed count that
            // would lock the account again.
            await userManager.SetLockoutEndDateAsync(user, null);
            await userManager.ResetAccessFailedCountAsync(user);
        }

        return locked.Count;
    }
}
