using Best.Core.Tenancy;

namespace Best.Core.Hosting;

/// <summary>
/// Where a Best application keeps its own files (settings, keys) - one folder machine-wide, not
/// beside the application binaries and not per user.
/// </summary>
/// <remarks>
/// <see cref="Root"/> takes the name on purpose - the caller does not choose the location, but it does
/// choose the name, so each named application gets a folder of its own.
/// </remarks>
public static class AppDataPaths
{
    public const string EnvironmentVariable = "BEST_DATA_ROOT";

    /// <summary>The variable's name before the rebrand.</summary>
    public const string LegacyEnvironmentVariable = "PRINONOR_DATA_ROOT";

    /// <summary>The machine-wide application folder for a Best application, for this instance.</summary>
    public static string Root(string dataFolderName)
    {
        // The environment variable wins over the standard folder, and it ignores the name: every
        // application on the process shares the one override folder.
        string? overridePath = Environment.GetEnvironmentVariable(EnvironmentVariable);

        if (string.IsNullOrWhiteSpace(overridePath))
        {
            // The variable set under its old name still counts.
            overridePath = Environment.GetEnvironmentVariable(LegacyEnvironmentVariable);
        }

        if (!string.IsNullOrWhiteSpace(overridePath))
        {
            // A relative override resolves against the application's folder, not the current
            // directory, so it does not depend on where the process was started.
            return Path.GetFullPath(overridePath.Trim(), AppContext.BaseDirectory);
        }

        // On Windows this is usually ProgramData; on Linux it is /usr/share.
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            dataFolderName);
    }

    /// <summary>The machine-wide folder for a Best application, with these parts under it.</summary>
    public static string Combine(string dataFolderName, params string[] parts)
    {
        string[] all = [Root(dataFolderName), .. parts];

        return Path.Combine(all);
    }

    /// <summary>
    /// The machine-wide folder for a Best application, with these parts under it, kept apart per
    /// company. A client can run several companies off one installation, so within that installation
    /// the files are kept apart per company.
    /// </summary>
    /// <remarks>
    /// Outside one company's session - the licence check before anyone has signed in, the installer,
    /// a design-time tool - there is no company, and the installation's own folder is used.
    /// </remarks>
    public static string CombineForTenant(string dataFolderName, params string[] parts)
    {
        TenantInfo? tenant = TenantContext.Current;

        if (tenant is null)
        {
            // Without a company, the files sit directly in the installation folder, beside the
            // per-company ones.
            return Combine(dataFolderName, parts);
        }

        // The company code becomes a path segment, so one company's files sit under
        // tenants/<code>.
        List<string> all = [Root(dataFolderName), "tenants", tenant.Code, .. parts];

        return Path.Combine([.. all]);
    }
}
