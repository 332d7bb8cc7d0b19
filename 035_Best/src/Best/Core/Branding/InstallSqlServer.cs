namespace Best.Core.Branding;

using Best.Core;
using Best.Core.Hosting;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
/// <summary>
/// Where this installation's SQL Server lives - the server named by <see cref="InstallDetails.SqlServer"/>
/// replaces the server of every connection string that names one on this machine, so the instance
/// the installer found or created is the one the app uses.
/// </summary>
/// <remarks>
/// <para>
/// Only a connection string whose server is one of this machine's own names (<see cref="IsLocal"/>)
/// is considered for replacement; a server on another machine is left alone.
/// </para>
/// <para>
/// Rewriting the connection string (the provider, integrated security, encryption setting and
/// credentials stay whatever <c>appsettings</c>/environment supplied; only the <c>Data Source</c>
/// changes, and only here, at start-up). A connection string set for this process alone -
/// environment variables or the command line - is left as it is.
/// </para>
/// </remarks>
public static class InstallSqlServer
{
    /// <summary>
    /// The only <c>sqlServerKind</c> value that permits a LocalDB <c>sqlServer</c>.
    /// </summary>
    public const string LocalDbKind = "localdb";

    /// <summary>
    /// True for a LocalDB address in any of the forms a connection string can carry the server in:
    /// bare (<c>(localdb)\MSSQLLocalDB</c>) or with an <c>np:</c>, <c>tcp:</c> or <c>lpc:</c>
    /// transport prefix. Case-insensitive.
    /// </summary>
    public static bool IsLocalDb(string? server)
    {
        if (string.IsNullOrWhiteSpace(server))
            return false;
        var value = server.Trim();
        // The transport prefix is dropped first, so "tcp:(localdb)\MSSQLLocalDB" counts as
        // LocalDB.
        if (value.StartsWith("np:", StringComparison.OrdinalIgnoreCase)
            || value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)
            || value.StartsWith("lpc:", StringComparison.OrdinalIgnoreCase))
            value = value[(value.IndexOf(':') + 1)..];
        return value.StartsWith("(localdb)", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>True when the server component of <paramref name="dataSource"/> is one of this machine's own names.</summary>
    /// <remarks>A named-pipes address and a LocalDB address do not count.</remarks>
    public static bool IsLocal(string? dataSource)
    {
        if (string.IsNullOrWhiteSpace(dataSource))
            return false;
        var value = dataSource.Trim();
        if (value.StartsWith("np:", StringComparison.OrdinalIgnoreCase))
            return false;                                   // named pipes name a machine part of their own
        if (value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)
            || value.StartsWith("lpc:", StringComparison.OrdinalIgnoreCase))
            value = value[4..];
        // The host is what precedes an instance ('\\') or port (','); brackets are trimmed so
        // "[::1],1433" yields "::1".
        var host = value.Split(['\\', ','])[0].Trim().Trim('[', ']');
        return host == "."
            || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)
            || host.Equals("localhost", StringComparison.OrdinalIgnoreCase)
            || host == "127.0.0.1"
            || host == "::1"
            || host.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        // a fully-qualified name of this machine (MACHINE.dom.ain) deliberately does NOT count: it
        // is indistinguishable in shape from a server on another machine on the same domain.
    }

    /// <summary>
    /// True when <paramref name="server"/> is a name - or a server-and-instance name - as opposed to
    /// something carrying connection-string syntax. Not a full hostname or DNS validation (the SQL
    /// client will still fail loudly for a name that resolves to nothing) - it is the
    /// connection-string injection rule: a name longer than 256 characters, or one containing any of
    /// <c>;</c> <c>=</c> <c>"</c> <c>'</c>, a line break, a tab or NUL, is rejected, since those
    /// would let it smuggle extra <c>key=value</c> pairs into the connection string.
    /// </summary>
    public static bool IsValidServerName(string? server)
        => !string.IsNullOrWhiteSpace(server)
           && server.Trim().Length <= 256
           && server.Trim().IndexOfAny([';', '=', '"', '\'', '\r', '\n', '\t', '\0']) < 0;

    /// <summary>
    /// <paramref name="connectionString"/> with its server set to <paramref name="server"/> - or
    /// null when it should stay: null/whitespace or unparseable, <paramref name="server"/> is not a
    /// valid name or is a LocalDB address without <paramref name="allowLocalDb"/>, its server is not
    /// one on this machine, or it names <paramref name="server"/> already (compared case-insensitively).
    /// </summary>
    public static string? Rewrite(string? connectionString, string server, bool allowLocalDb = false)
    {
        // The checks repeat those in Apply so Rewrite used alone still refuses a bad or
        // unpermitted server.
        if (string.IsNullOrWhiteSpace(connectionString) || !IsValidServerName(server)
            || (IsLocalDb(server) && !allowLocalDb))
            return null;
        SqlConnectionStringBuilder builder;
        try   { builder = new SqlConnectionStringBuilder(connectionString); }
        catch (Exception ex) when (ex is ArgumentException or FormatException or KeyNotFoundException or InvalidOperationException)
        { return null; }                                 // not a well-formed string - leave it for the provider to complain about
        // The comparison is on the whole Data Source: ".\SQLEXPRESS" against "sql-01\SQLEXPRESS"
        // is rewritten, the same text in another case is not.
        if (!IsLocal(builder.DataSource) || string.Equals(builder.DataSource.Trim(), server.Trim(), StringComparison.OrdinalIgnoreCase))
            return null;
        // Only DataSource is assigned; every other key the builder parsed is written back as it
        // was.
        builder.DataSource = server.Trim();
        return builder.ConnectionString;
    }

    /// <summary>
    /// Repoints every <c>ConnectionStrings</c> entry of <paramref name="configuration"/> that
    /// <see cref="Rewrite"/> accepts at <paramref name="server"/>, through an in-memory provider added
    /// at the <b>end</b> of its sources (so it overrides the <c>appsettings</c> files). Returns the
    /// <see cref="SqlServerRewrite"/> that shows what happened and why, for the log.
    /// </summary>
    /// <param name="allowLocalDb">Forwarded to <see cref="Rewrite"/>: whether a LocalDB
    /// <paramref name="server"/> may be used.</param>
    /// <remarks>
    /// A connection string set for this process only (<see cref="SetForThisProcess"/>) is left
    /// untouched and reported as kept.
    /// </remarks>
    public static SqlServerRewrite Apply(IConfigurationManager configuration, string? server, bool allowLocalDb = false)
    {
        if (string.IsNullOrWhiteSpace(server))
            return SqlServerRewrite.None;
        server = server.Trim();
        if (!IsValidServerName(server))
            return new SqlServerRewrite(Server: server, Rewritten: [], Kept: [],
                Problem: "it is not a valid server name");
        if (IsLocalDb(server) && !allowLocalDb)
            return new SqlServerRewrite(Server: server, Rewritten: [], Kept: [],
                Problem: "LocalDB is only used when install-details.json also says \"sqlServerKind\": \"localdb\" (the trial installer writes it)");
        try
        {
            // Without a configuration root the providers cannot be inspected, so process-only
            // values cannot be detected and every entry is considered.
            IConfigurationRoot? root = configuration as IConfigurationRoot;
            var injection = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var rewritten = new List<string>();
            var kept = new List<string>();
            foreach (var child in configuration.GetSection("ConnectionStrings").GetChildren())
            {
                // Empty entries and section-only nodes are skipped and appear in neither list.
                if (string.IsNullOrWhiteSpace(child.Value))
                    continue;
                if (root is not null && SetForThisProcess(root, child.Path))
                {
                    kept.Add(child.Key);
                    continue;
                }
                var rewrittenValue = Rewrite(child.Value, server, allowLocalDb);
                if (rewrittenValue is not null)
                {
                    // Keyed by the full path, e.g. "ConnectionStrings:Default", so the in-memory
                    // provider shadows exactly that entry.
                    injection[child.Path] = rewrittenValue;
                    rewritten.Add(child.Key);
                }
                else
                {
                    kept.Add(child.Key);
                }
            }
            // Added as the last source, it wins over the appsettings files and every other earlier
            // provider.
            if (injection.Count > 0)
            {
                configuration.AddInMemoryCollection(injection!);
            }
            return new SqlServerRewrite(Server: server, Rewritten: rewritten, Kept: kept);
        }
        catch (Exception ex)
        {
            // Any failure is reported as a problem with nothing rewritten; the configuration may
            // still hold entries if the failure came after adding the provider.
            return new SqlServerRewrite(Server: server, Rewritten: [], Kept: [], Problem: ex.Message);
        }
    }

    /// <summary>
    /// True when the last provider that defines <paramref name="key"/> - the one whose value wins -
    /// is the environment variables or the command line: a value set for this process, which the
    /// installer's server must not override.
    /// </summary>
    internal static bool SetForThisProcess(IConfigurationRoot root, string key)
    {
        // Providers are searched from last to first because the last one defining a key supplies
        // its value.
        foreach (var provider in root.Providers.Reverse())
        {
            if (!provider.TryGet(key, out _))
                continue;
            return provider is Microsoft.Extensions.Configuration.EnvironmentVariables.EnvironmentVariablesConfigurationProvider
                or Microsoft.Extensions.Configuration.CommandLine.CommandLineConfigurationProvider;
        }
        return false;
    }
}

/// <summary>What <see cref="InstallSqlServer.Apply"/> did, for the start-up log.</summary>
public sealed record SqlServerRewrite(string? Server, IReadOnlyList<string> Rewritten, IReadOnlyList<string> Kept, string? Problem = null)
{
    /// <summary>Nothing asked for, nothing done.</summary>
    public static SqlServerRewrite None { get; } = new(null, [], [], null);

    /// <summary>True when a connection string was rewritten.</summary>
    public bool Changed => Rewritten.Count > 0;

    /// <summary>One log line covering every connection string considered; null when no server was named.</summary>
    public string? Describe()
    {
        if (Server is null)
            return null;
        if (Problem is not null)
            return $"{InstallDetails.FileName} names SQL Server '{Server}' but it was not used: {Problem}";
        return
            $"SQL Server from {InstallDetails.FileName}: {Server}"
            + (InstallSqlServer.IsLocalDb(Server) ? " (SQL Server LocalDB - a local database inside this PC, no SQL Server Windows service; the first start may take a minute while the instance is created)" : string.Empty)
            + $". Using it for: {(Rewritten.Count > 0 ? string.Join(", ", Rewritten) : "none")}"
            + (Kept.Count > 0 ? $"; left as configured: {string.Join(", ", Kept)}." : ".");
    }
}
