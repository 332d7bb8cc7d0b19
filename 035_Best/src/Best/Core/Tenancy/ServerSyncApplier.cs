using System.Data;
using System.IO.Compression;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;

namespace Best.Core.Tenancy;

/// <summary>What the server did with a customer's copy.</summary>
public sealed record SyncApplied(string Summary, DateTime TakenUtc, SyncManifest Manifest);

/// <summary>
/// Where to load one customer table: the server, under that customer's own schema.
/// The customer keeps no login and no connection string; every row goes to the server's database.
/// </summary>
public sealed record SyncTarget(string Connection, string Schema);

/// <summary>
/// Reads a copy and puts it where it goes, without ever trusting what the file says it is.
///
/// The file is named by someone else. So the manifest is read first and every table's checksum
/// is proved against its own bytes before one row is written; then the file and the server are
/// both looked at; and only then are the names the two agree on -- never a name the file wrote
/// down for itself -- put into SQL.
/// </summary>
public static class SyncLoader
{
    private const string HistoryTable = "__EFMigrationsHistory";

    /// <summary>Reads a copy and proves its checksums, before anything is written anywhere.</summary>
    public static async Task<SyncManifest> OpenAsync(ZipArchive zip, CancellationToken cancellationToken)
    {
        // Sums the uncompressed lengths the archive declares for its entries, so an oversized copy
        // is refused before any entry is opened or hashed. The limit is 4 GiB (4 × 1024³ bytes).
        if (zip.Entries.Sum(e => e.Length) > SyncRules.MaxUnpackedBytes)
        {
            throw new InvalidDataException("The copy is larger than is accepted; nothing was changed.");
        }

        var entry = zip.GetEntry("manifest.json") ?? throw new InvalidDataException("This is not a Best copy.");
        await using var stream = entry.Open();
        var manifest = await System.Text.Json.JsonSerializer.DeserializeAsync<SyncManifest>(
            stream, cancellationToken: cancellationToken)
            ?? throw new InvalidDataException("The copy cannot be read.");

        // Every table file is hashed before the manifest is returned, so callers never see a
        // manifest whose files have not all matched.
        foreach (var table in manifest.Tables)
        {
            var file = zip.GetEntry(table.File) ?? throw new InvalidDataException($"The copy is missing {table.File}.");
            await using var body = file.Open();
            // ToHexString gives upper-case hex, and the manifest may hold either case, so the
            // comparison below ignores case.
            var sha = Convert.ToHexString(await System.Security.Cryptography.SHA256.HashDataAsync(body, cancellationToken));
            if (!string.Equals(sha, table.Sha256, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException($"{table.File} does not match its checksum; nothing was changed.");
            }
        }

        return manifest;
    }

    /// <summary>The last migration on the server's own copy of each module -- what <see cref="SyncRules.Problem"/> is checked against.</summary>
    public static async Task<Dictionary<string, string?>> MigrationsAsync(
        SyncManifest manifest, Func<string, SyncTarget?> targetOf, CancellationToken cancellationToken)
    {
        var found = new Dictionary<string, string?>();
        foreach (var module in manifest.Modules)
        {
            // A module the map does not name is skipped here and gets no entry in the result.
            // LoadAsync is what refuses it.
            if (targetOf(module.ModuleSchema) is not { } target)
            {
                continue;
            }

            await using var connection = new SqlConnection(target.Connection);
            await connection.OpenAsync(cancellationToken);
            found[module.ModuleSchema] = await SyncSnapshot.LastMigrationAsync(connection, target.Schema, null, cancellationToken);
        }

        return found;
    }

    /// <summary>
    /// Loads a checked copy into the server, one module at a time, all or nothing.
    /// </summary>
    /// <param name="targetOf">
    /// Where each module goes -- on the server, from the system map and that customer's code;
    /// a module that map does not name stops the load.
    /// </param>
    /// <param name="allowSmaller">Whether a copy that is far smaller than what is there is accepted.</param>
    public static async Task LoadAsync(
        ZipArchive zip, SyncManifest manifest, Func<string, SyncTarget?> targetOf, bool allowSmaller, CancellationToken cancellationToken)
    {
        // Each connection is added before it is opened, so the outer finally disposes it even if
        // opening or the table query fails.
        var modules = new List<(string Module, SyncTarget Target, SqlConnection Connection, List<string> Tables)>();
        try
        {
            foreach (var module in manifest.Modules)
            {
                var target = targetOf(module.ModuleSchema) ?? throw new InvalidDataException(
                    $"There is nowhere to load {module.ModuleSchema}; nothing was changed.");
                var connection = new SqlConnection(target.Connection);
                modules.Add((module.ModuleSchema, target, connection, new()));

                await connection.OpenAsync(cancellationToken);
                // The server's own list of the schema's tables. Only names from this list, or
                // names proved to be in it, are ever put into SQL. The migrations history table
                // and sysdiagrams are left out so they are neither counted, cleared nor reloaded.
                await using var command = new SqlCommand(
                    "SELECT t.name FROM sys.tables t JOIN sys.schemas s ON s.schema_id = t.schema_id " +
                    "WHERE s.name = @s AND t.is_ms_shipped = 0 AND t.name NOT IN (@h, 'sysdiagrams')", connection);
                command.Parameters.AddWithValue("@s", target.Schema);
                command.Parameters.AddWithValue("@h", HistoryTable);
                await using var reader = await command.ExecuteReaderAsync(cancellationToken);
                while (await reader.ReadAsync(cancellationToken))
                {
                    modules[^1].Tables.Add(reader.GetString(0));
                }
            }

            // Every table the copy loads or deletes from must already exist in its module's server
            // schema. Otherwise the load stops here, before any transaction is begun.
            foreach (var name in manifest.Tables
                .Select(t => (t.ModuleSchema, t.Table))
                .Concat((manifest.Deletes ?? new()).Select(d => (d.ModuleSchema, d.Table))))
            {
                if (!modules.Any(m => m.Module == name.ModuleSchema && m.Tables.Contains(name.Table)))
                {
                    throw new InvalidDataException(
                        $"There is no table {name.ModuleSchema}.{name.Table} to load into; nothing was changed.");
                }
            }

            // One transaction per module, each on its own connection. None is committed until
            // every module has loaded and the size check has passed.
            var transactions = new List<SqlTransaction>();
            try
            {
                long before = 0, after = 0;
                foreach (var (module, target, connection, tables) in modules)
                {
                    var transaction = (SqlTransaction)await connection.BeginTransactionAsync(cancellationToken);
                    transactions.Add(transaction);

                    // Counted inside the transaction before anything changes, so it is the row
                    // count the copy would replace.
                    before += await CountAsync(connection, transaction, target.Schema, tables, cancellationToken);

                    foreach (var table in tables)
                    {
                        // Constraints are switched off so tables can be cleared and loaded in any
                        // order, regardless of foreign keys between them.
                        await TenantExportService.ExecAsync(connection, transaction,
                            $"ALTER TABLE {TenantExportService.Q(target.Schema)}.{TenantExportService.Q(table)} NOCHECK CONSTRAINT ALL", cancellationToken);
                    }

                    // A full copy replaces what is there. A delta only puts back what changed;
                    // everything else stays as it is.
                    if (manifest.Full)
                    {
                        // A full copy empties every table the server has in the schema, including
                        // tables the copy carries no file for.
                        foreach (var table in tables)
                        {
                            await TenantExportService.ExecAsync(connection, transaction,
                                "DELETE FROM " + TenantExportService.Q(target.Schema) + "." + TenantExportService.Q(table), cancellationToken);
                        }
                    }

                    foreach (var removed in (manifest.Deletes ?? new()).Where(d => d.ModuleSchema == module))
                    {
                        var key = await TenantExportService.PrimaryKeyAsync(connection, transaction, target.Schema, removed.Table, cancellationToken);
                        foreach (var keys in removed.Keys)
                        {
                            // Each deleted row must give exactly one value per primary-key column.
                            // A mismatch fails the whole load.
                            if (keys.Length != key.Count)
                            {
                                throw new InvalidDataException($"A deleted row of {removed.Table} does not match the table's key; nothing was changed.");
                            }

                            await TenantExportService.DeleteRowAsync(connection, transaction, target.Schema, removed.Table, key, keys, cancellationToken);
                        }
                    }

                    foreach (var table in manifest.Tables.Where(t => t.ModuleSchema == module))
                    {
                        // A primary key is looked up only for a delta; a full copy passes null.
                        var key = manifest.Full ? null : await TenantExportService.PrimaryKeyAsync(connection, transaction, target.Schema, table.Table, cancellationToken);
                        await using var stream = zip.GetEntry(table.File)!.Open();
                        await TenantExportService.LoadTableAsync(connection, transaction, target.Schema, table.Table, stream, cancellationToken, key);
                    }

                    foreach (var table in tables)
                    {
                        // WITH CHECK rechecks every existing row against the constraints. A row
                        // that breaks one throws, and every module is rolled back.
                        await TenantExportService.ExecAsync(connection, transaction,
                            $"ALTER TABLE {TenantExportService.Q(target.Schema)}.{TenantExportService.Q(table)} WITH CHECK CHECK CONSTRAINT ALL", cancellationToken);
                    }

                    after += await CountAsync(connection, transaction, target.Schema, tables, cancellationToken);
                }

                // Compares totals across all modules together, not per module.
                if (!allowSmaller && SyncRules.IsMuchSmaller(before, after))
                {
                    throw new InvalidDataException(
                        $"This copy has {after} rows, far fewer than the {before} there now, so the data was kept. " +
                        "If that is right, the vendor can allow it on the Tenants screen.");
                }

                foreach (var transaction in transactions)
                {
                    await transaction.CommitAsync(cancellationToken);
                }
            }
            catch
            {
                foreach (var transaction in transactions)
                {
                    // A transaction that has already ended can throw here. That is swallowed so
                    // the rest are still rolled back and the original exception is rethrown.
                    try { await transaction.RollbackAsync(CancellationToken.None); }
                    catch (InvalidOperationException) { }
                }

                throw;
            }
            finally
            {
                foreach (var transaction in transactions)
                {
                    await transaction.DisposeAsync();
                }
            }
        }
        finally
        {
            foreach (var (_, _, connection, _) in modules)
            {
                await connection.DisposeAsync();
            }
        }
    }

    private static async Task<long> CountAsync(
        SqlConnection connection, SqlTransaction transaction, string schema, IEnumerable<string> tables, CancellationToken cancellationToken)
    {
        long total = 0;
        foreach (var table in tables)
        {
            await using var command = new SqlCommand(
                "SELECT COUNT_BIG(*) FROM " + TenantExportService.Q(schema) + "." + TenantExportService.Q(table), connection, transaction)
            {
                CommandTimeout = 600,
            };
            // COUNT_BIG returns bigint, which unboxes directly to long.
            total += (long)(await command.ExecuteScalarAsync(cancellationToken))!;
        }

        return total;
    }
}

/// <summary>
/// Puts a customer's copy into that customer's data on the server, and takes a night's backup of it,
/// under the platform's authority: the copy carries no connection string and no say in whose code is used.
/// </summary>
public sealed class ServerSyncApplier(TenancyOptions options, TenantExportService exports, ILogger<ServerSyncApplier>? logger = null)
{
    /// <summary>Raised when a copy was put into the server's data.</summary>
    public event Action? Applied;

    private string Connection => options.Connection ?? throw new InvalidOperationException("Tenancy is on but there is no connection string.");

    /// <summary>Where a customer's module's rows go on the server -- the module schema under that customer's own code.</summary>
    public SyncTarget? TargetOf(TenantInfo tenant, string module)
    {
        // The schema is built from the customer's code and a module on the allowed list, never
        // from a name the copy supplies. Any other module gets null, which stops a load.
        return SyncRules.AllowedModules.Contains(module)
            ? new SyncTarget(Connection, TenantNames.Schema(tenant.Code, module))
            : null;
    }

    /// <summary>
    /// Puts a copy into that customer's data, after proving its checksums, that it fits the migrations
    /// those tables are built from, and that it follows the one already there.
    /// </summary>
    public async Task<SyncApplied> ApplyAsync(TenantInfo tenant, string file, string appVersion, SyncLimits? limits = null, CancellationToken cancellationToken = default)
    {
        using var zip = ZipFile.OpenRead(file);
        var manifest = await SyncLoader.OpenAsync(zip, cancellationToken);

        // A night's copy is only the difference from one the other end already holds; one that starts
        // anywhere else is taken back rather than put in.
        if (limits is not null && !manifest.Full && manifest.BaseSerial != limits.Serial)
        {
            throw new SyncOutOfStepException();
        }

        // One that was written no later than the one already there is taken back rather than left over the top of it.
        if (limits?.TakenAfter is { } after && manifest.TakenUtc <= after)
        {
            throw new InvalidDataException("The server already holds a newer copy; nothing was changed.");
        }

        // Checked against the server's current migrations before the daily export or any load, so
        // a refused copy leaves nothing behind.
        var problem = SyncRules.Problem(manifest, await SyncLoader.MigrationsAsync(
            manifest, module => TargetOf(tenant, module), cancellationToken));
        if (problem is not null)
        {
            throw new InvalidDataException(problem);
        }

        // The server's own copy of the data, before it is put over -- once a day.
        if (!exports.List(tenant.Code).Any(e => e.TakenOn.Date == DateTime.Today))
        {
            using (TenantContext.Use(tenant))
            {
                await exports.ExportAsync("Server sync (before the day's first copy)", appVersion, cancellationToken);
            }
        }

        // Without limits, a much smaller copy is refused.
        await SyncLoader.LoadAsync(zip, manifest, module => TargetOf(tenant, module), limits?.AllowSmaller ?? false, cancellationToken);
        Applied?.Invoke();
        logger?.LogInformation("Tenant {Tenant}: server copy updated, {Tables} tables, {Rows} rows, {Deleted} deleted.",
            tenant.Code, manifest.Tables.Count, manifest.RowCount, manifest.DeleteCount);
        return new SyncApplied($"{manifest.Tables.Count} tables, {manifest.RowCount} rows, {manifest.DeleteCount} deleted", manifest.TakenUtc, manifest);
    }

    /// <summary>
    /// Takes a whole copy of a customer's tables out of the server -- the nightly backup of the copies it holds.
    /// </summary>
    public async Task<SyncManifest> WriteBackupAsync(TenantInfo tenant, string file, string appVersion, CancellationToken cancellationToken = default)
    {
        var sources = new List<SyncSource>();
        await using (var connection = new SqlConnection(Connection))
        {
            await connection.OpenAsync(cancellationToken);
            foreach (var module in SyncRules.AllowedModules.Order(StringComparer.Ordinal))
            {
                var schema = TenantNames.Schema(tenant.Code, module);
                // A module schema with no migration recorded is left out of the backup.
                if (await SyncSnapshot.LastMigrationAsync(connection, schema, null, cancellationToken) is null)
                {
                    continue;
                }

                sources.Add(new SyncSource(module, Connection, schema));
            }
        }

        return await SyncSnapshot.WriteAsync(sources, file, appVersion, cancellationToken);
    }
}
