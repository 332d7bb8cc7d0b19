/*
 * Creates any missing application roles, then, unless only roles are asked for, makes sure each
 * seeded account from the branding exists and holds its role. Everything runs inside one service
 * scope. Roles are created before accounts so the role checks and assignments that follow can find
 * them.
 */
using System.Linq;
using System.Threading.Tasks;
using Best.Core.Branding;
using Best.Core.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Data;

// Ensures the application roles and the seeded accounts exist. Nothing is
// overwritten if the accounts already exist, so the seed is harmless on every
// startup.
public static class IdentitySeeder
{
    /// <summary>
    /// Configuration key for the seed password. A missing, empty or whitespace value falls back to
    /// the branding's seed password.
    /// </summary>
    public const string SeedPasswordSetting = "Identity:SeedPassword";

    /// <param name="rolesOnly">
    /// Create the application roles and nothing else.
    /// </param>
    public static async Task SeedAsync(IServiceProvider services, bool rolesOnly = false)
    {
        // The role and user managers are resolved from this scope, which is disposed when the
        // method returns.
        using var scope = services.CreateScope();

        var branding = scope.ServiceProvider.GetRequiredService<AppBranding>();

        var roleManager = scope.ServiceProvider
            .GetRequiredService<RoleManager<IdentityRole>>();

        var userManager = scope.ServiceProvider
            .GetRequiredService<UserManager<ApplicationUser>>();

        foreach (var role in AppRoles.All)
        {
            if (await roleManager.RoleExistsAsync(role))
                continue;

            await roleManager.CreateAsync(new IdentityRole(role));
        }

        if (rolesOnly)
            return;

        var configuration = scope.ServiceProvider.GetService<IConfiguration>();
        var configured = configuration?[SeedPasswordSetting];
        // With the setting at "   ", IsNullOrWhiteSpace is true and branding.SeedPassword is used.
        // One password serves every seeded account.
        var password = string.IsNullOrWhiteSpace(configured) ? branding.SeedPassword : configured;

        foreach (var account in branding.EffectiveSeedUsers)
            await EnsureUserAsync(userManager, account.Email, account.Role, password);
    }

    private static async Task EnsureUserAsync(
        UserManager<ApplicationUser> userManager,
        string email,
        string role,
        string password)
    {
        var user = await userManager.FindByEmailAsync(email);

        if (user is null)
        {
            // Whoever already holds the role stands for it - don't add a second account.
            if ((await userManager.GetUsersInRoleAsync(role)).Count > 0)
                return;

            user = new ApplicationUser
            {
                UserName = email,
                Email = email,
                EmailConfirmed = true,
            };

            // The password is set only here, for a new account. An account already found by its
            // email keeps its password.
            var createResult = await userManager.CreateAsync(user, password);

            // Any failure, such as a password the password rules reject, throws with all error
            // descriptions joined by commas, which ends the rest of the seed.
            if (!createResult.Succeeded)
                throw new InvalidOperationException(
                    $"Failed to seed user '{email}': " +
                    string.Join(", ", createResult.Errors.Select(e => e.Description)));
        }

        // Runs for found and newly created accounts alike, so an existing account without its role
        // is given it.
        if (!await userManager.IsInRoleAsync(user, role))
            await userManager.AddToRoleAsync(user, role);
    }
}
