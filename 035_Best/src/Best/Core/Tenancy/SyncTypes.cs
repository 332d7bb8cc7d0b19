/*
 * Immutable records per module schema: a connection (schema defaults to "dbo"), a last migration,
 * and table keys to delete.
 */
namespace Best.Core.Tenancy;

public sealed record SyncSource(string ModuleSchema, string Connection, string Schema = "dbo");

public sealed record SyncModule(string ModuleSchema, string LastMigration);

public sealed record SyncDeletes(string ModuleSchema, string Table, List<string[]> Keys);
