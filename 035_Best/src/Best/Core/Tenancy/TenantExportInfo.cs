namespace Best.Core.Tenancy;

/// <summary>One stored export of a tenant: its file, size, when it was taken, how long it is kept and whether it may be deleted.</summary>
public sealed record TenantExportInfo(string FileName, long SizeBytes, DateTime TakenOn, DateTime KeepUntil, bool MayBeDeleted);
