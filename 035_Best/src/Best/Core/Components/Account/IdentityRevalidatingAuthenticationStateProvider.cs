/*
 * Decides, once a minute for a Blazor Server circuit, whether the signed-in user stays
 * authenticated. A check fails when more time has passed since SessionActivityTracker last
 * recorded activity than the timeout read from SessionTimeoutSettingsService. Otherwise the
 * principal's security-stamp claim is compared with the user's stored stamp. Each check resolves
 * its scoped services from a fresh async scope, which is disposed when the check ends.
 */
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Security.Claims;

namespace Best.Core.Components.Account;
public sealed class IdentityRevalidatingAuthenticationStateProvider(
    ILoggerFactory loggerFactory,
    IServiceScopeFactory scopeFactory,
    SessionActivityTracker activityTracker,
    IOptions<IdentityOptions> options)
    : RevalidatingServerAuthenticationStateProvider(loggerFactory)
{
    protected override TimeSpan RevalidationInterval => TimeSpan.FromMinutes(1);

    protected override async Task<bool> ValidateAuthenticationStateAsync(AuthenticationState authenticationState, CancellationToken cancellationToken)
    {
        await using var scope = scopeFactory.CreateAsyncScope();
        var settings = scope.ServiceProvider.GetRequiredService<SessionTimeoutSettingsService>();
        var minutes = await settings.GetTimeoutMinutesAsync();
        // Example: with a 20-minute timeout and last activity 21 minutes ago, the check returns
        // false before the stamp is looked at, and the base provider then treats the user as
        // signed out.
        if (DateTimeOffset.UtcNow - activityTracker.LastActivityUtc > TimeSpan.FromMinutes(minutes))
            return false;

        var userManager = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
        return await ValidateSecurityStampAsync(userManager, authenticationState.User);
    }

    private async Task<bool> ValidateSecurityStampAsync(UserManager<ApplicationUser> userManager, ClaimsPrincipal principal)
    {
        var user = await userManager.GetUserAsync(principal);
        // A principal whose user can no longer be found fails the check.
        if (user is null)
            return false;

        // Without stamp support there is nothing to compare, so an existing user passes.
        if (!userManager.SupportsUserSecurityStamp)
            return true;

        var principalStamp = principal.FindFirstValue(options.Value.ClaimsIdentity.SecurityStampClaimType);
        var userStamp = await userManager.GetSecurityStampAsync(user);
        // A missing claim gives null, which only matches a null stored stamp; any change to the
        // stored stamp after sign-in fails the check.
        return principalStamp == userStamp;
    }
}

/// <summary>Server-side record of the most recent interactive user activity.</summary>
public sealed class SessionActivityTracker
{
    /// <summary>
    /// Ticks are held in a long so reads and writes can go through Interlocked and are never torn
    /// across threads; starting at construction time makes a new tracker count as active.
    /// </summary>
    private long lastActivityTicks = DateTimeOffset.UtcNow.UtcTicks;

    public DateTimeOffset LastActivityUtc => new(Interlocked.Read(ref lastActivityTicks), TimeSpan.Zero);

    public void Touch() => Interlocked.Exchange(ref lastActivityTicks, DateTimeOffset.UtcNow.UtcTicks);
}
