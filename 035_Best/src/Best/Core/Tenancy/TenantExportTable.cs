namespace Best.Core.Tenancy;

/// <summary>One table's part of an export — its rows are a file of their own with their checksum beside them.</summary>
public sealed record TenantExportTable(string ModuleSchema, string Table, int Rows, string File, string Sha256);
