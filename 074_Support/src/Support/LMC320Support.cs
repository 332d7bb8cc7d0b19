namespace Support;

using System;
using System.IO;
using System.Reflection;
using Ixnemex.LePack;

/// <summary>
/// The protected string table of this assembly. The hidden table itself is not part of the source,
/// and no reader for it is written here: every read fails.
/// </summary>
internal static class StringResources
{
    internal static string ReadString(int offset)
    {
        throw new InvalidOperationException("The hidden string table of this assembly is not available (offset " + offset + ").");
    }
}

/// <summary>
/// Names this extension uses for its data foundation lookup and its firmware folder.
/// </summary>
internal static class ExtensionConstants
{
    /// <summary>
    /// The extension GUID under which the data foundation of the LMC320 is requested.
    /// </summary>
    internal const string Resource = Ixnemex.LMC320.Constants.ExtensionGuid;

    /// <summary>
    /// The folder below the firmware target folder that holds the LMC320 firmware.
    /// </summary>
    internal const string MachineGuid = "LMC320";
}

internal static class LePackApplicationIdHelper
{
    /// <summary>
    /// The main application of the LMC320.
    /// </summary>
    internal static LePackApplicationId AllMainApplicationId => LePackApplicationId.LMC320;
}

internal static class LePackHardwareIdHelper
{
    /// <summary>
    /// The controller board of the LMC3xx family.
    /// </summary>
    internal static LePackHardwareId CLM420 => LePackHardwareId.LMC300;
}

internal static class LMC320SysdwgTypeHandle
{
    internal static RuntimeTypeHandle GetTypeHandle() => typeof(LMC320Sysdwg).TypeHandle;
}

internal static class ProductTypeHandle
{
    internal static RuntimeTypeHandle GetTypeHandle() => typeof(WebOverviewViewModel).TypeHandle;
}

/// <summary>
/// The page of the web overview (the system drawing), embedded as Resources/Overview.html.
/// </summary>
internal static class HtmlProvider
{
    internal static string HtmlOverview()
    {
        var assembly = typeof(HtmlProvider).Assembly;
        using var stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Resources.Overview.html");
        if (stream == null)
        {
            return string.Empty;
        }

        using var reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }
}
