using Microsoft.AspNetCore.Components.Server.Circuits;

namespace Best.Core.Tenancy;

/// <summary>
/// Keeps a circuit on the tenant of the request that opened it. A circuit
/// outlives that request, so the tenant is captured when the handler is
/// created and wrapped in a <see cref="TenantContext.Use"/> scope around
/// every inbound activity.
/// </summary>
public sealed class TenantCircuitHandler : CircuitHandler
{
    private readonly TenantInfo? tenant;

    public TenantCircuitHandler(Microsoft.AspNetCore.Http.IHttpContextAccessor accessor)
    {
        // Read during the request that opens the circuit; falls back to the ambient tenant when
        // there is no HTTP context.
        tenant = TenantResolutionMiddleware.Of(accessor.HttpContext)
                 ?? TenantContext.Current;
    }

    public override Func<CircuitInboundActivityContext, Task> CreateInboundActivityHandler(
        Func<CircuitInboundActivityContext, Task> next)
        => async activity =>
        {
            // A null tenant is passed through as is; the scope restores the previous tenant after
            // each activity.
            using (TenantContext.Use(tenant))
                await next(activity);
        };
}
