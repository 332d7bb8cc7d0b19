using Best.Core.Branding;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;

namespace Best.Core.Hosting;

/// <summary>
/// Keeps using the databases an installation already has when its settings move them to a new name.
/// </summary>
/// <remarks>
/// <para>
/// A product's settings prefix also appears inside a database's name, and an installation built
/// before the prefix changed still has every one of its databases under the old name. Each company
/// has its own database, named prefix + company code, so a database named under the current prefix
/// has a counterpart under the legacy one.
/// </para>
/// <para>
/// The legacy name is used only when the database the current settings name does not exist on the
/// connection and the legacy one does - an installation built under the new name, or a fresh company
/// whose database is created under it, wins unchanged.
/// </para>
/// </remarks>
public static class LegacyDatabaseNames
{
    /// <summary>
    /// One entry per connection string, next to the rest of what the data folder holds about this
    /// installation - back it up with it.
    /// </summary>
    public const string FileName = "database-names.json";

    /// <summary>
    /// The name a database would have had under the legacy prefix, or <c>null</c> when its name does
    /// not start with the current prefix or is nothing but that prefix.
    /// </summary>
    public static string? LegacyName(string database, string prefix, string legacyPrefix)
    {
        // A name equal to the prefix alone has no company code after it, so it has no legacy
        // counterpart.
        if (string.IsNullOrWhiteSpace(database) || database.Length <= prefix.Length
            || !database.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        // For example, prefix "Best" and legacy "Prinonor" turn "BestACME" into "PrinonorACME";
        // the original casing of the rest is kept.
        return legacyPrefix + database[prefix.Length..];
    }

    /// <summary>
    /// Restates a connection string's database by the legacy name when the one the current settings
    /// produce is missing on that connection and the legacy one exists there, and records that it did,
    /// so the next start need not ask.
    /// </summary>
    /// <remarks>
    /// Run <b>after</b> the settings were read - the current name is what this looks for first, so a
    /// database the settings now produce always wins - and before the configuration is built.
    /// <c>listDatabases</c> is injectable so the rule can be tested without a SQL Server. Only a
    /// connection to a local server is probed, and a connection set for this process alone is left as
    /// it is.
    /// </remarks>
    public static DatabaseNameFallback Apply(
        IConfigurationManager configuration,
        string prefix,
        string legacyPrefix,
        string dataFolderName,
        Func<string, IReadOnlyCollection<string>, IReadOnlyCollection<string>>? listDatabases = null)
    {
        // A blank or identical legacy prefix would map a database onto itself, so there is nothing
        // to do.
        if (string.IsNullOrWhiteSpace(prefix) || string.IsNullOrWhiteSpace(legacyPrefix)
            || string.Equals(prefix, legacyPrefix, StringComparison.OrdinalIgnoreCase))
        {
            return DatabaseNameFallback.None;
        }

        try
        {
            // Any failure below turns into the Problem text, so start-up is never stopped by this
            // check.
            listDatabases ??= ListExisting;

            string path = AppDataPaths.Combine(dataFolderName, FileName);
            Dictionary<string, string> decided = Read(path);

            // The root configuration, when there is one, so a connection set for this process alone
            // can be recognised and left alone.
            IConfigurationRoot? root = configuration as IConfigurationRoot;

            Dictionary<string, string?> connected = new(StringComparer.OrdinalIgnoreCase);
            List<string> renamed = [];
            List<string> problems = [];
            bool remember = false;

            foreach (IConfigurationSection section in configuration.GetSection("ConnectionStrings")
                .GetChildren().ToList())
            {
                // An empty string or one pinned for this process alone is not rewritten.
                if (string.IsNullOrWhiteSpace(section.Value)
                    || (root is not null
                        && InstallSqlServer.SetForThisProcess(root, section.Path)))
                {
                    continue;
                }

                SqlConnectionStringBuilder builder;

                try
                {
                    builder = new SqlConnectionStringBuilder(section.Value);
                }
                catch (Exception ex) when (ex is ArgumentException or FormatException
                    or KeyNotFoundException or InvalidOperationException)
                {
                    // A string SqlClient cannot parse is left for the application to fail on, with
                    // its own message.
                    continue;
                }

                string database = builder.InitialCatalog;

                // Only a local server is probed, so start-up never waits on a remote server's
                // retries.
                if (!InstallSqlServer.IsLocal(builder.DataSource))
                {
                    continue;
                }

                string? legacy = LegacyName(database, prefix, legacyPrefix);

                if (legacy is null)
                {
                    continue;
                }

                // A name already proven for this connection - the old database still holds the data,
                // so there is no reason to ask again.
                if (decided.TryGetValue(section.Key, out string? name)
                    && string.Equals(name, legacy, StringComparison.OrdinalIgnoreCase))
                {
                    builder.InitialCatalog = legacy;
                    connected[section.Path] = builder.ConnectionString;
                    renamed.Add($"{section.Key} ({legacy})");

                    continue;
                }

                // Both names are asked for at once, so one query settles the choice.
                IReadOnlyCollection<string>? existing = listDatabases(
                    section.Value,
                    [database, legacy]);

                if (existing is null)
                {
                    problems.Add(
                        $"could not reach SQL Server for {section.Key}; '{database}' is used");

                    continue;
                }

                // The legacy name is used only when the current name is absent and the legacy one
                // present; if both exist, the current one wins.
                bool found = !existing.Contains(database, StringComparer.OrdinalIgnoreCase)
                    && existing.Contains(legacy, StringComparer.OrdinalIgnoreCase);

                if (!found)
                {
                    continue;
                }

                // Only a newly found legacy name marks the file for writing; a match already saved
                // changes nothing on disk.
                decided[section.Key] = legacy;
                remember = true;
                builder.InitialCatalog = legacy;
                connected[section.Path] = builder.ConnectionString;
                renamed.Add($"{section.Key} ({legacy})");
            }

            if (connected.Count > 0)
            {
                // Added as a later configuration source, so it overrides the original strings
                // under the same paths.
                configuration.AddInMemoryCollection(connected);
            }

            if (remember)
            {
                Write(path, decided);
            }

            return new DatabaseNameFallback(renamed, problems.Count > 0 ? string.Join("; ", problems) : null);
        }
        catch (Exception ex)
        {
            // Nothing is rewritten on this path; the message is passed on for the About view.
            return new DatabaseNameFallback([], ex.Message);
        }
    }

    /// <summary>
    /// Which of <paramref name="names"/> exist on the connection's server, or <c>null</c> when they
    /// could not be listed after retrying.
    /// </summary>
    /// <remarks>
    /// Against <c>master</c>, pooling off: this runs before the application holds anything against
    /// SQL Server, and what it is asking is not the data. A failure is retried rather than swallowed -
    /// silently connecting under the guessed name when the real one was not looked for is the failure
    /// this is about.
    /// </remarks>
    private static IReadOnlyCollection<string>? ListExisting(string connectionString, IReadOnlyCollection<string> names)
    {
        // A copy of the string: the caller's string and its pool are not touched.
        SqlConnectionStringBuilder builder = new(connectionString)
        {
            InitialCatalog = "master",
            ConnectTimeout = 10,
            Pooling = false,
        };

        // Three tries with five seconds between them, up to about 45 seconds in all with the
        // ten-second connect timeout.
        for (int attempt = 1; attempt <= 3; attempt++)
        {
            try
            {
                using SqlConnection connection = new(builder.ConnectionString);

                connection.Open();

                using SqlCommand command = connection.CreateCommand();
                List<string> parameters = names
                    .Select((name, i) =>
                    {
                        // One parameter per name, so a database name never enters the SQL text.
                        command.Parameters.AddWithValue($"@n{i}", name);

                        return $"@n{i}";
                    })
                    .ToList();

                // With an empty list this would be "IN ()", which is invalid; Apply always passes
                // two names.
                command.CommandText = "SELECT name FROM sys.databases WHERE name IN ("
                    + string.Join(", ", parameters) + ")";

                using SqlDataReader reader = command.ExecuteReader();

                List<string> existing = [];

                while (reader.Read())
                {
                    existing.Add(reader.GetString(0));
                }

                return existing;
            }
            catch (Exception) when (attempt < 3)
            {
                // Blocking sleep: this runs at start-up before the host is built, on a thread
                // nothing else is waiting on.
                Thread.Sleep(TimeSpan.FromSeconds(5));
            }
            catch (Exception)
            {
                return null;
            }
        }

        return null;
    }

    private static Dictionary<string, string> Read(string path)
    {
        try
        {
            if (File.Exists(path))
            {
                Dictionary<string, string>? saved = System.Text.Json.JsonSerializer
                    .Deserialize<Dictionary<string, string>>(File.ReadAllText(path));

                if (saved is not null)
                {
                    // Copied into a case-insensitive dictionary, because the deserialized one
                    // compares keys exactly.
                    return new Dictionary<string, string>(saved, StringComparer.OrdinalIgnoreCase);
                }
            }
        }
        catch (Exception)
        {
            // Unreadable: everything is decided afresh.
        }

        return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    private static void Write(string path, Dictionary<string, string> values)
    {
        try
        {
            // The data folder may not exist yet on the first start.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            File.WriteAllText(path, System.Text.Json.JsonSerializer.Serialize(
                values,
                new System.Text.Json.JsonSerializerOptions { WriteIndented = true }));
        }
        catch (Exception)
        {
            // Remembering only spares the existence check on the next start; the check is what stands.
        }
    }
}

/// <summary>
/// What <see cref="LegacyDatabaseNames.Apply"/> did and why, so support can see which database is
/// being used and why.
/// </summary>
public sealed record DatabaseNameFallback(IReadOnlyList<string> KeptLegacy, string? Problem)
{
    public static DatabaseNameFallback None { get; } = new([], null);

    /// <summary>A line for the About view, or <c>null</c> when nothing special happened.</summary>
    public string? Describe()
    {
        // A problem takes precedence, so the About line shows what went wrong even if other
        // connections were renamed.
        if (Problem is not null)
        {
            return $"Database names: {Problem}";
        }

        return KeptLegacy.Count > 0
            ? $"Database names: an earlier install's databases are used for {string.Join(", ", KeptLegacy)}."
            : null;
    }
}
