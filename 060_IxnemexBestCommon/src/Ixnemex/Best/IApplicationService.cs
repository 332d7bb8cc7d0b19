namespace Ixnemex.Best;

using System.Collections.Immutable;
using Ixnemex.Best.Common;
using Ixnemex.DataFoundation;

/// <summary>
/// Every member is a getter, so consumers read settings here but never change them.
/// </summary>
public interface IApplicationService
{
    string ApplicationName { get; }

    string ApplicationVersion { get; }

    /// <summary>
    /// Gets the language code the application uses. Could be <see cref="string.Empty"/> ("InternationalInvariant")
    /// or a valid country code found in <see cref="LanguageChanger.CultureTable">language tables</see>.
    /// </summary>
    /// <returns>The language code.</returns>
    string LanguageCode { get; }

    /// <summary>
    /// The port is held as a string, not a number.
    /// </summary>
    string Port { get; }

    /// <summary>
    /// Gets the current user level
    /// </summary>
    int UserLevel { get; }

    /// <summary>
    /// Returns a value indicating whether application should look for a new software version, when the application starts
    /// </summary>
    bool AutoLookForNewVersion { get; }

    /// <summary>
    /// Gets the folder of BEST sub-applications.
    /// </summary>
    string ExtensionsFolder { get; }

    /// <summary>
    /// Gets a value indicating whether the program information shall be shown in the title bar etc.
    /// </summary>
    bool ShowParameterInfo { get; }

    /// <summary>
    /// The list is immutable, so callers can keep a reference without it changing under them.
    /// </summary>
    IImmutableList<DataFoundationPackage> DataFoundationPackages { get; }
}
