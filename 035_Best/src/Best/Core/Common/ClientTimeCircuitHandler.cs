using Best.Controls;
using Microsoft.AspNetCore.Components.Server.Circuits;

namespace Best.Core.Common;

/// <summary>One Blazor-Server circuit's client clock: resolves the <c>best-tz</c> cookie
/// on inbound circuit activity until it is known, and stamps it as the current zone for each event.</summary>
/// <remarks>The HTTP context is reached through <see cref="Microsoft.AspNetCore.Http.IHttpContextAccessor"/>;
/// while no context is available the resolution is retried on the next activity event. No cookie or a value
/// that can't be named leaves no zone.</remarks>
public sealed class ClientTimeCircuitHandler(Microsoft.AspNetCore.Http.IHttpContextAccessor accessor) : CircuitHandler
{
    /// <summary>
    /// Captured in a field because the handler outlives the first request and reads the current
    /// HttpContext on each activity.
    /// </summary>
    private Microsoft.AspNetCore.Http.IHttpContextAccessor httpContextAccessor = accessor;
    private System.TimeZoneInfo? zone;
    private bool resolved;

    /// <summary>Testable core of the resolution.</summary>
    public static TimeZoneInfo? FromRequest(Microsoft.AspNetCore.Http.HttpContext? context)
        => ClientTime.FromName(context?.Request.Cookies["best-tz"]);

    /// <inheritdoc />
    public override Func<CircuitInboundActivityContext, Task> CreateInboundActivityHandler(
        Func<CircuitInboundActivityContext, Task> next)
        => context =>
        {
            // Once resolved, later events reuse the cached zone without touching the cookie again.
            if (!resolved)
            {
                zone = FromRequest(httpContextAccessor.HttpContext);
                // A present context with no usable cookie still counts as resolved, leaving the
                // zone null for good; only a missing context keeps retrying.
                resolved = zone is not null || httpContextAccessor.HttpContext is not null;
            }
            // Set on every inbound event, even when null, so each event runs with this circuit's
            // zone rather than whatever the previous event set.
            ClientTime.Use(zone);
            return next(context);
        };
}
