namespace Best.Core.Tenancy;

/// <summary>
/// A static event that remembers who subscribed to it, so one tenant's work can
/// never be handed out to another's listeners.
///
/// Each handler is remembered under the tenant whose request added it (none
/// outside a request, where there is none), and only that tenant's listeners
/// are raised.
/// </summary>
public sealed class TenantEvent<T>
{
    private readonly object gate = new();
    private List<(string Tenant, Action<T> Handler)> handlers = [];

    private static string CurrentTenant => TenantContext.Current?.Code ?? string.Empty;

    /// <summary>Remember who is listening, and to whose tenant.</summary>
    public void Add(Action<T> handler)
    {
        if (handler is null) return;
        // Copy-on-write: a new list is built each time, so Raise can iterate without the lock
        // while others add or remove.
        lock (gate) handlers = [.. handlers, (CurrentTenant, handler)];
    }

    /// <summary>Forget this subscription.</summary>
    public void Remove(Action<T> handler)
    {
        if (handler is null) return;
        lock (gate)
        {
            // The last matching entry is removed, so a handler added twice needs removing twice.
            // An entry added under the current tenant is taken first; one of another tenant only
            // when there is none, e.g. when a circuit is torn down outside its tenant's scope.
            var tenant = CurrentTenant;
            var index = handlers.FindLastIndex(h => h.Tenant == tenant && h.Handler == handler);
            if (index < 0)
                index = handlers.FindLastIndex(h => h.Handler == handler);
            if (index >= 0)
            {
                var remaining = handlers.ToList();
                remaining.RemoveAt(index);
                handlers = remaining;
            }
        }
    }

    /// <summary>
    /// Tell the listeners of the tenant whose request this is, and no others.
    /// </summary>
    public void Raise(T argument)
    {
        // Outside a request this is empty, which raises only handlers added outside a request.
        var tenant = CurrentTenant;
        var current = TenantContext.Current;
        foreach (var (registered, handler) in handlers)
        {
            if (registered != tenant) continue;
            // Each listener runs under the current tenant.
            using var scope = TenantContext.Use(current);
            handler(argument);
        }
    }

    /// <summary>Tell everybody regardless of tenant.</summary>
    public void RaiseEverywhere(T argument)
    {
        // Runs handlers under whatever tenant is current, not the tenant each one was added under.
        foreach (var (_, handler) in handlers) handler(argument);
    }
}
