using System.Globalization;
using System.IO.Compression;
using System.Text.Json;
using Best.Core.Branding;
using Best.Core.Hosting;
using Microsoft.Data.SqlClient;

namespace Best.Core.Tenancy;

/// <summary>
/// A company's own copies of its data (the zip of <see cref="SyncSnapshot"/>), kept in its exports folder for
/// <see cref="KeepFor"/>, and the table-level reading and writing the server sync loads them with.
/// </summary>
public sealed class TenantExportService(TenancyOptions options, AppBranding branding)
{
    /// <summary>How long an export is kept before it may be deleted.</summary>
    public static readonly TimeSpan KeepFor = TimeSpan.FromDays(30);

    private string Connection => options.Connection ?? throw new InvalidOperationException("Tenancy is on but there is no connection string.");

    /// <summary>The folder of one company's exports.</summary>
    public string Folder(string code)
    {
        if (!TenantNames.IsValidCode(code)) throw new InvalidOperationException("Not a company code: " + code);
        return AppDataPaths.Combine(branding.DataFolderName, "tenants", code, "exports");
    }

    /// <summary>The company's exports, newest first.</summary>
    public IReadOnlyList<TenantExportInfo> List(string code)
    {
        var folder = Folder(code);
        if (!Directory.Exists(folder)) return [];
        var now = DateTime.Now;
        return new DirectoryInfo(folder).GetFiles("*.zip")
            .OrderByDescending(f => f.LastWriteTime)
            .Select(f => new TenantExportInfo(f.Name, f.Length, f.LastWriteTime, f.LastWriteTime + KeepFor, now > f.LastWriteTime + KeepFor))
            .ToList();
    }

    /// <summary>Exports the current company's tables; returns the file name.</summary>
    public async Task<string> ExportAsync(string by, string appVersion, CancellationToken cancellationToken = default)
    {
        var code = TenantContext.RequireCode();
        var folder = Folder(code);
        Directory.CreateDirectory(folder);
        var name = $"{code}_{DateTime.Now:yyyyMMdd_HHmmss}.zip";
        var sources = new List<SyncSource>();
        await using (var connection = new SqlConnection(Connection))
        {
            await connection.OpenAsync(cancellationToken);
            foreach (var module in SyncRules.AllowedModules.Order(StringComparer.Ordinal))
            {
                var schema = TenantNames.Schema(code, module);
                if (await SyncSnapshot.LastMigrationAsync(connection, schema, null, cancellationToken) is not null)
                    sources.Add(new SyncSource(module, Connection, schema));
            }
        }
        await SyncSnapshot.WriteAsync(sources, Path.Combine(folder, name), appVersion, cancellationToken);
        return name;
    }

    /// <summary>Deletes an export once its keeping time is over.</summary>
    public void Delete(string code, string fileName)
    {
        var export = List(code).FirstOrDefault(e => e.FileName == Path.GetFileName(fileName))
            ?? throw new FileNotFoundException("There is no such export.", fileName);
        if (!export.MayBeDeleted)
            throw new InvalidOperationException($"This export is kept until {export.KeepUntil:dd-MMM-yyyy}.");
        File.Delete(Path.Combine(Folder(code), export.FileName));
    }

    /// <summary>Puts a company's tables back from one of its exports; what was there is exported first. Returns that export's name.</summary>
    public async Task<string> RestoreAsync(TenantInfo tenant, string fileName, string by, string appVersion, CancellationToken cancellationToken = default)
    {
        var path = Path.Combine(Folder(tenant.Code), Path.GetFileName(fileName));
        if (!File.Exists(path)) throw new FileNotFoundException("There is no such export.", fileName);
        string before;
        using (TenantContext.Use(tenant))
            before = await ExportAsync(by, appVersion, cancellationToken);
        using var zip = ZipFile.OpenRead(path);
        var manifest = await SyncLoader.OpenAsync(zip, cancellationToken);
        await SyncLoader.LoadAsync(zip, manifest, module => SyncRules.AllowedModules.Contains(module)
            ? new SyncTarget(Connection, TenantNames.Schema(tenant.Code, module)) : null, allowSmaller: true, cancellationToken);
        return before;
    }

    /// <summary>A SQL Server name in brackets.</summary>
    public static string Q(string name) => "[" + name.Replace("]", "]]") + "]";

    public static async Task ExecAsync(SqlConnection connection, SqlTransaction? transaction, string sql, CancellationToken cancellationToken)
    {
        await using var command = new SqlCommand(sql, connection, transaction) { CommandTimeout = 600 };
        await command.ExecuteNonQueryAsync(cancellationToken);
    }

    /// <summary>The primary-key columns of a table, in key order; empty when it has none.</summary>
    public static async Task<IReadOnlyList<string>> PrimaryKeyAsync(SqlConnection connection, SqlTransaction? transaction, string schema, string table, CancellationToken cancellationToken)
    {
        await using var command = new SqlCommand(
            "SELECT c.name FROM sys.indexes i JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id " +
            "JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id " +
            "WHERE i.is_primary_key = 1 AND i.object_id = OBJECT_ID(@n) ORDER BY ic.key_ordinal", connection, transaction);
        command.Parameters.AddWithValue("@n", Q(schema) + "." + Q(table));
        var key = new List<string>();
        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
        while (await reader.ReadAsync(cancellationToken)) key.Add(reader.GetString(0));
        return key;
    }

    public static async Task DeleteRowAsync(SqlConnection connection, SqlTransaction transaction, string schema, string table,
        IReadOnlyList<string> key, string[] values, CancellationToken cancellationToken)
    {
        var types = await ColumnTypesAsync(connection, transaction, schema, table, cancellationToken);
        await using var command = new SqlCommand(
            "DELETE FROM " + Q(schema) + "." + Q(table) + " WHERE " + string.Join(" AND ", key.Select((k, i) => Q(k) + " = @k" + i)),
            connection, transaction);
        for (var i = 0; i < key.Count; i++)
            command.Parameters.AddWithValue("@k" + i, FromText(values[i], types.GetValueOrDefault(key[i])));
        await command.ExecuteNonQueryAsync(cancellationToken);
    }

    /// <summary>
    /// Loads a table file written by <see cref="SyncSnapshot"/>. With a <paramref name="key"/> each row replaces the
    /// row with the same key; without one the rows are added.
    /// </summary>
    public static async Task LoadTableAsync(SqlConnection connection, SqlTransaction transaction, string schema, string table, Stream stream,
        CancellationToken cancellationToken, IReadOnlyList<string>? key = null)
    {
        var types = await ColumnTypesAsync(connection, transaction, schema, table, cancellationToken);
        using var reader = new StreamReader(stream);
        var header = await reader.ReadLineAsync(cancellationToken);
        if (header is null) return;
        var columns = JsonSerializer.Deserialize<string[]>(header) ?? throw new InvalidDataException($"The file of {table} cannot be read.");
        if (columns.Any(c => !types.ContainsKey(c)))
            throw new InvalidDataException($"The copy of {table} has columns the server's table does not have; nothing was changed.");
        bool hasIdentity;
        await using (var identity = new SqlCommand("SELECT COUNT(*) FROM sys.identity_columns WHERE object_id = OBJECT_ID(@n)", connection, transaction))
        {
            identity.Parameters.AddWithValue("@n", Q(schema) + "." + Q(table));
            hasIdentity = (int)(await identity.ExecuteScalarAsync(cancellationToken))! > 0;
        }
        if (hasIdentity)
            await ExecAsync(connection, transaction, "SET IDENTITY_INSERT " + Q(schema) + "." + Q(table) + " ON", cancellationToken);
        var insert = "INSERT INTO " + Q(schema) + "." + Q(table) + " (" + string.Join(", ", columns.Select(Q)) + ") VALUES ("
            + string.Join(", ", columns.Select((_, i) => "@p" + i)) + ")";
        string? line;
        while ((line = await reader.ReadLineAsync(cancellationToken)) is not null)
        {
            if (line.Length == 0) continue;
            var values = JsonSerializer.Deserialize<string?[]>(line) ?? throw new InvalidDataException($"A row of {table} cannot be read.");
            if (key is { Count: > 0 })
                await DeleteRowAsync(connection, transaction, schema, table, key, key.Select(k => values[Array.IndexOf(columns, k)] ?? string.Empty).ToArray(), cancellationToken);
            await using var command = new SqlCommand(insert, connection, transaction) { CommandTimeout = 600 };
            for (var i = 0; i < columns.Length; i++)
                command.Parameters.AddWithValue("@p" + i, FromText(values[i], types[columns[i]]));
            await command.ExecuteNonQueryAsync(cancellationToken);
        }
        if (hasIdentity)
            await ExecAsync(connection, transaction, "SET IDENTITY_INSERT " + Q(schema) + "." + Q(table) + " OFF", cancellationToken);
    }

    /// <summary>A column value as text for a table file: invariant, round-trip dates, binary as base64.</summary>
    public static string? ToText(object? value) => value switch
    {
        null or DBNull => null,
        byte[] bytes => Convert.ToBase64String(bytes),
        DateTime at => at.ToString("o", CultureInfo.InvariantCulture),
        DateTimeOffset at => at.ToString("o", CultureInfo.InvariantCulture),
        bool flag => flag ? "1" : "0",
        IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString()
    };

    private static object FromText(string? text, string? sqlType) => text is null
        ? DBNull.Value
        : sqlType is "binary" or "varbinary" or "image" or "timestamp" or "rowversion" ? Convert.FromBase64String(text) : text;

    private static async Task<Dictionary<string, string>> ColumnTypesAsync(SqlConnection connection, SqlTransaction? transaction, string schema, string table, CancellationToken cancellationToken)
    {
        await using var command = new SqlCommand(
            "SELECT COLUMN_NAME, DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @s AND TABLE_NAME = @t", connection, transaction);
        command.Parameters.AddWithValue("@s", schema);
        command.Parameters.AddWithValue("@t", table);
        var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
        while (await reader.ReadAsync(cancellationToken)) types[reader.GetString(0)] = reader.GetString(1);
        return types;
    }
}
