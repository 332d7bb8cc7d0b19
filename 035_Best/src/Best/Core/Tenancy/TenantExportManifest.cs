namespace Best.Core.Tenancy;

/// <summary>
/// Self-describing envelope of a tenant export: the tenant it belongs to, when and by
/// whom it was taken, the app version that wrote it and the tables it holds.
/// </summary>
public sealed record TenantExportManifest(
    string TenantCode,
    string TenantName,
    DateTime TakenUtc,
    string TakenBy,
    string AppVersion,
    List<TenantExportTable> Tables);
