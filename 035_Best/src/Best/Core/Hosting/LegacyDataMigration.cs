using System;
using System.IO;
using System.Runtime.Versioning;
using Microsoft.Win32;

namespace Best.Core.Hosting;

/// <summary>
/// Carries the data from the legacy locations to the current ones when the application starts under its new
/// folder name, so a machine keeps its data and settings.
/// </summary>
public static class LegacyDataMigration
{
    /// <param name="dataFolderName">The folder under <c>ProgramData</c> the application now keeps its data in.</param>
    /// <param name="legacyDataFolderName">The folder it kept them in before.</param>
    public static void Run(string dataFolderName, string legacyDataFolderName)
    {
        // An empty legacy name, or one equal to the current name ignoring case, would have the
        // folder moved onto itself; in either case nothing is done.
        if (string.IsNullOrWhiteSpace(legacyDataFolderName) ||
            string.Equals(dataFolderName, legacyDataFolderName, StringComparison.OrdinalIgnoreCase) ||
            // A machine pointed at its own data keeps it there; nothing is moved on its account.
            !string.IsNullOrWhiteSpace(Environment.GetEnvironmentVariable("BEST_DATA_ROOT")))
        {
            return;
        }

        var common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        // Data goes first, so a registry failure never keeps the files from moving.
        MoveMissing(Path.Combine(common, legacyDataFolderName), Path.Combine(common, dataFolderName));

        if (OperatingSystem.IsWindows())
        {
            // Only values the new key lacks are copied, so a second start neither overwrites edits
            // made since nor duplicates anything.
            CopyRegistry("SOFTWARE\\" + legacyDataFolderName, "SOFTWARE\\" + dataFolderName);
        }
    }

    /// <summary>
    /// Moves what <paramref name="target"/> lacks, descending into folders it already holds; a file another
    /// process has open is left where it is.
    /// </summary>
    internal static void MoveMissing(string source, string target)
    {
        if (!Directory.Exists(source))
        {
            return;
        }

        try
        {
            Directory.CreateDirectory(target);

            foreach (var file in Directory.GetFiles(source))
            {
                var destination = Path.Combine(target, Path.GetFileName(file));

                try
                {
                    // A file already at the destination wins; the legacy copy stays behind and
                    // keeps its folder from being deleted.
                    if (!File.Exists(destination))
                    {
                        File.Move(file, destination);
                    }
                }
                // In use by another process: it stays where it is, and the check recurs at the next start.
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }

            foreach (var directory in Directory.GetDirectories(source))
            {
                var destination = Path.Combine(target, Path.GetFileName(directory));

                try
                {
                    if (Directory.Exists(destination))
                    {
                        // The destination folder exists, so it is merged entry by entry rather
                        // than moved whole, which would fail.
                        MoveMissing(directory, destination);
                    }
                    else
                    {
                        Directory.Move(directory, destination);
                    }
                }
                // In use, or the target has no room for it: what could not be moved stays where it is and
                // the start continues without it.
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }

            // The legacy folder goes only once it is empty; anything left in use keeps it for the
            // next start to retry.
            if (Directory.GetFileSystemEntries(source).Length == 0)
            {
                Directory.Delete(source);
            }
        }
        catch (IOException) { }
        catch (UnauthorizedAccessException) { }
    }

    [SupportedOSPlatform("windows")]
    private static void CopyRegistry(string legacyKey, string newKey)
    {
        try
        {
            // The 64-bit view is named explicitly so a 32-bit process reads the same key as a
            // 64-bit one.
            using var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            using var legacy = machine.OpenSubKey(legacyKey);
            if (legacy is null)
            {
                return;
            }

            // Created rather than opened, so the first migration on a machine has a key to write
            // into.
            using var current = machine.CreateSubKey(newKey, writable: true);
            foreach (var name in legacy.GetValueNames())
            {
                if (current.GetValue(name) is null)
                {
                    // DoNotExpandEnvironmentNames reads the value at rest. An ordinary read would expand a
                    // "%ProgramData%\..." in the calling process's environment, and writing the expansion back
                    // would fix that path in the value for good.
                    if (legacy.GetValue(name, defaultValue: null, RegistryValueOptions.DoNotExpandEnvironmentNames) is { } value)
                    {
                        current.SetValue(name, value, legacy.GetValueKind(name));
                    }
                }
            }
        }
        catch (UnauthorizedAccessException) { }
        catch (System.Security.SecurityException) { }
        catch (IOException) { }
    }
}
