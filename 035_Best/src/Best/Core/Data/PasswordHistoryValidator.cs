using Best.Core.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Data;

/// <summary>
/// Rejects a new password that matches one of the account's recent ones: the current password plus the last 3
/// from the history, which is recorded by <see cref="AppUserStore"/>.
/// </summary>
public class PasswordHistoryValidator(CoreDbContext context) : IPasswordValidator<ApplicationUser>
{
    public async Task<IdentityResult> ValidateAsync(
        UserManager<ApplicationUser> manager,
        ApplicationUser user,
        string? password)
    {
        // An empty password passes here, and rejecting it is left to the other validators.
        if (string.IsNullOrEmpty(password)) return IdentityResult.Success;

        var hashes = new List<string>();
        // The current hash plus up to three history rows gives the "last 4" in the error text. The
        // store keeps exactly three history rows to match.
        if (!string.IsNullOrEmpty(user.PasswordHash)) hashes.Add(user.PasswordHash);
        hashes.AddRange(await context.PasswordHistory
            .Where(p => p.UserId == user.Id)
            .OrderByDescending(p => p.ReplacedUtc).ThenByDescending(p => p.Id)
            .Take(3)
            .Select(p => p.PasswordHash)
            .ToListAsync());

        // Any result other than Failed counts as a match, including SuccessRehashNeeded from an
        // older hash format.
        return hashes.Any(hash => manager.PasswordHasher.VerifyHashedPassword(user, hash, password) != PasswordVerificationResult.Failed)
            ? IdentityResult.Failed(new IdentityError
            {
                Code = "PasswordReused",
                Description = "That is one of your last 4 passwords - choose one you haven't used before.",
            })
            : IdentityResult.Success;
    }
}
