using System.Collections.Generic;

namespace Best.Core.Tenancy;

/// <summary>A snapshot of the server's sync sources.</summary>
public sealed record ServerSyncSources(IReadOnlyList<SyncSource> Sources);
