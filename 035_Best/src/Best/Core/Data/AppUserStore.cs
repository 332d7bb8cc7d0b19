using Best.Core.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Data;

/// <summary>
/// The app's UserStore: every password replacement stamps its hash in PasswordHistory, which is what the
/// last-4 reuse check reads. One place (rather than each code path pairing two saves) keeps the two in step.
/// </summary>
public class AppUserStore(
    CoreDbContext context,
    IdentityErrorDescriber? describer = null)
    : UserStore<ApplicationUser, IdentityRole, CoreDbContext>(context, describer)
{
    public override async Task SetPasswordHashAsync(ApplicationUser user, string? passwordHash, CancellationToken cancellationToken = default)
    {
        // Nothing is recorded on a first-time set, when there is no prior hash, or when the hash
        // is unchanged. So history holds only replaced passwords.
        if (!string.IsNullOrEmpty(user.PasswordHash) && user.PasswordHash != passwordHash)
        {
            Context.PasswordHistory.Add(new PasswordHistoryEntry
            {
                UserId = user.Id,
                PasswordHash = user.PasswordHash,
                ReplacedUtc = DateTime.UtcNow,
            });

            // Bound the store per user: the two newest stored entries plus the one just added are kept.
            var stale = await Context.PasswordHistory
                .Where(p => p.UserId == user.Id)
                .OrderByDescending(p => p.ReplacedUtc).ThenByDescending(p => p.Id)
                .Skip(2)
                .ToListAsync(cancellationToken);
            // The add and the removals are only staged on this context. They persist with the next
            // SaveChanges on it.
            Context.PasswordHistory.RemoveRange(stale);
        }

        await base.SetPasswordHashAsync(user, passwordHash, cancellationToken);
    }
}
