using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Best.Core.Models;

namespace Best.Core.Data;

/// <summary>
/// Demos want a single, well-known password so anyone can sign in without
/// asking. Knowing a user's email must never be enough to take the account
/// over, though - so changing a password proves who you are at that time:
/// an admin resets another account (then they must choose a new password at
/// next sign-in), and everyone else changes their own when asked.
/// <para>
/// <b>Demo lock-down.</b> A site can be put on a read-only footing by setting
/// <c>Demo:PasswordsLocked</c> (true). While it is on, neither path reaches
/// Identity - <see cref="ResetAsync"/> and <see cref="ChangeOwnPasswordAsync"/>
/// simply refuse - so a public demo keeps the well-known password that makes
/// sign-in trivial. When there is no configuration at all it defaults to off.
/// </para>
/// </summary>
public class UserPasswordResetService(UserManager<ApplicationUser> userManager, IConfiguration? configuration = null)
{
    private readonly UserManager<ApplicationUser> userManager = userManager;
    private readonly IConfiguration? configuration = configuration;

    /// <summary>Configuration key for the read-only demo flag.</summary>
    public const string PasswordsLockedSetting = "Demo:PasswordsLocked";

    /// <summary>What is said back when a change is refused because the site is locked.</summary>
    public const string LockedMessage = "Passwords cannot be changed on this demo.";

    /// <summary>
    /// A missing key reads as false, and with no configuration at all the null-coalescing fallback
    /// also gives false, so the lock is off unless set.
    /// </summary>
    public bool PasswordsLocked => configuration?.GetValue<bool>(PasswordsLockedSetting) ?? false;

    /// <summary>
    /// Every account except the acting admin's. Rows are flattened to plain
    /// values so they can be fed straight into a grid.
    /// </summary>
    public async Task<List<UserRow>> ListOtherUsersAsync(string actingUserId)
    {
        var users = await userManager.Users
            .Where(u => u.Id != actingUserId)
            .OrderBy(u => u.Email)
            .ToListAsync();
        var rows = new List<UserRow>(users.Count);
        foreach (var user in users)
        {
            var roles = await userManager.GetRolesAsync(user);
            // A lockout end already in the past counts as not locked, so the row shows null rather
            // than a stale date.
            DateTimeOffset? locked = user.LockoutEnd is { } until && until > DateTimeOffset.UtcNow ? until : null;
            // The label falls back from email to user name to id, so it is never null. Roles are
            // sorted so the same account always shows the same text.
            rows.Add(new UserRow(user.Id, user.Email ?? user.UserName ?? user.Id, string.Join(", ", roles.Order()), locked));
        }
        return rows;
    }

    /// <summary>
    /// Admin override: set a user's password without knowing their current
    /// one, so "reset" and "set" are the same operation.
    /// Marks the user for a forced change at next sign-in and clears any
    /// wrong-password lockout.
    /// </summary>
    public async Task<IdentityResult> ResetAsync(string userId, string newPassword, string actingUserId)
    {
        // The lock check runs before any lookup, so a locked site never touches Identity or the
        // database.
        if (PasswordsLocked) return LockedResult();
        // Refusing one's own id keeps the current-password check in ChangeOwnPasswordAsync from
        // being bypassed through the admin path.
        if (userId == actingUserId)
        {
            return IdentityResult.Failed(new IdentityError { Description = "Use Change Password for your own account." });
        }
        var user = await userManager.FindByIdAsync(userId);
        if (user is null)
        {
            return IdentityResult.Failed(new IdentityError { Description = "That user no longer exists." });
        }
        // Generating a token and resetting with it at once lets an admin set the password without
        // the old one. The new password still goes through Identity's password validators.
        var token = await userManager.GeneratePasswordResetTokenAsync(user);
        var reset = await userManager.ResetPasswordAsync(user, token, newPassword);
        // On failure nothing else changes: the lockout, the failure count and the forced-change
        // flag are left as they were.
        if (!reset.Succeeded)
        {
            return reset;
        }
        await userManager.SetLockoutEndDateAsync(user, null);
        await userManager.ResetAccessFailedCountAsync(user);
        // This flag is saved by UpdateAsync, so it only persists if that call succeeds. The
        // lockout changes above are saved by their own calls.
        user.MustChangePassword = true;
        return await userManager.UpdateAsync(user);
    }

    /// <summary>
    /// Self-service change, forced at sign-in. Requires the current password,
    /// and clears the forced-change flag once the new one is in place.
    /// </summary>
    public async Task<IdentityResult> ChangeOwnPasswordAsync(string userId, string currentPassword, string newPassword)
    {
        if (PasswordsLocked) return LockedResult();
        var user = await userManager.FindByIdAsync(userId);
        if (user is null)
        {
            return IdentityResult.Failed(new IdentityError { Description = "Your account could not be found." });
        }
        var change = await userManager.ChangePasswordAsync(user, currentPassword, newPassword);
        // The extra save is skipped when the change failed, or when no forced change was pending,
        // so the usual case makes a single write.
        if (!change.Succeeded || !user.MustChangePassword)
        {
            return change;
        }
        user.MustChangePassword = false;
        return await userManager.UpdateAsync(user);
    }

    /// <summary>
    /// An unknown id yields the default value, false, so a missing account is never sent to the
    /// forced-change page.
    /// </summary>
    public async Task<bool> MustChangePasswordAsync(string userId) =>
        await userManager.Users.Where(u => u.Id == userId).Select(u => u.MustChangePassword).FirstOrDefaultAsync();

    /// <summary>An account as a grid row - plain values only, see <see cref="ListOtherUsersAsync"/>.</summary>
    public sealed record UserRow(string Id, string Email, string Roles, DateTimeOffset? LockedUntil)
    {
        /// <summary>
        /// Two spaces separate the email from the roles, and accounts without roles show the email
        /// alone.
        /// </summary>
        public string Display => string.IsNullOrEmpty(Roles) ? Email : Email + "  (" + Roles + ")";
    }

    private static IdentityResult LockedResult() => IdentityResult.Failed(new IdentityError { Description = LockedMessage });
}
