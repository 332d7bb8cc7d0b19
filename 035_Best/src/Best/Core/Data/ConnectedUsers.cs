using Best.Core.Tenancy;
using System.Collections.Concurrent;

namespace Best.Core.Data
{
    // One connected user, rolled up across however many browser circuits are open under that ID.
    // `Pages` is how many of those circuits are open.
    public sealed record ConnectedUser(string UserId, string Name, int Pages, DateTimeOffset Since, string LastPage);

    // Who is in the app right now: one entry per *browser circuit*, not per user, because one user
    // can be open in any number of tabs at once. Every read below filters by the tenant code
    // recorded at Join (`Circuit.Tenant`).
    public sealed class ConnectedUsers
    {
        /// <summary>
        /// With no current tenant the code is empty, so circuits joined outside a tenant are listed
        /// only to callers that also have none.
        /// </summary>
        private static string CurrentTenant => TenantContext.Current?.Code ?? string.Empty;

        public event Action? Changed;

        // Add a circuit for this user/page and return the key to report its later events against.
        public Guid Join(string userId, string name, string page)
        {
            Guid key = Guid.NewGuid();
            // The tenant is captured at Join, so later Moved and Leave calls need no tenant
            // context to find the circuit.
            circuits[key] = new Circuit { UserId = userId, Name = name, Since = DateTimeOffset.Now, Page = page, Tenant = CurrentTenant };
            Changed?.Invoke();
            return key;
        }

        public void Moved(Guid key, string page)
        {
            // An unknown key is ignored and raises no Changed, so events for an already-left
            // circuit are harmless.
            if (circuits.TryGetValue(key, out Circuit? circuit)) { circuit.Page = page; Changed?.Invoke(); }
        }

        public void Leave(Guid key)
        {
            if (circuits.TryRemove(key, out _)) Changed?.Invoke();
        }

        public IReadOnlyList<ConnectedUser> List() =>
            [.. circuits.Values.Where(c => c.Tenant == CurrentTenant).GroupBy(c => c.UserId).Select(g =>
            {
                // Name and LastPage come from the most recently joined circuit, while Since is the
                // earliest; for example, tabs opened at 9:00 and 9:30 report Since 9:00 with the
                // page of the 9:30 tab.
                Circuit latest = g.OrderByDescending(c => c.Since).First();
                return new ConnectedUser(g.Key, latest.Name, g.Count(), g.Min(c => c.Since), latest.Page);
            }).OrderBy(u => u.Since)];

        /// <summary>
        /// Counts distinct users rather than circuits, so this matches List().Count, not the total
        /// of Pages.
        /// </summary>
        public int Count => circuits.Values.Where(c => c.Tenant == CurrentTenant).Select(c => c.UserId).Distinct().Count();

        // Keyed by the random circuit key, not (UserId): see the class doc for why.
        private readonly ConcurrentDictionary<Guid, Circuit> circuits = new();

        // Mutable on purpose: a circuit lives as long as its browser tab and moves around inside it.
        private sealed class Circuit
        {
            public required string UserId { get; init; }
            public required string Name { get; init; }
            public required DateTimeOffset Since { get; init; }
            // The tenant this circuit was joined under.
            public string Tenant { get; init; } = string.Empty;
            public string? Page { get; set; }
        }
    }
}
