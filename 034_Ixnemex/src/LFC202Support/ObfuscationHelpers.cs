using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace LFC202Support
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringTable
    {
        internal static string ReadString(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (offset " + offset + ").");
        }
    }

    /// <summary>
    /// No build number is added to the firmware version text.
    /// </summary>
    internal static class ObjectHolder
    {
        internal static readonly object Value = null;
    }

    /// <summary>
    /// No provider of the device's firmware versions at first; the device update sets its own.
    /// </summary>
    internal static class FirmwareVersionMapHolder
    {
        internal static readonly Func<IDictionary<string, FirmwareVersion>> Value = null;
    }

    /// <summary>
    /// Ids this plug-in reads: the compressor parameters of the LFC202 (063's constants), the
    /// registers whose user values are cleared on transfer (each id is its register name), the
    /// transfer window (none of its own: the standard one) and the project property of the edit mode.
    /// </summary>
    internal static class Lfc202ExtraProperties
    {
        internal const string CompressorName = Ixnemex.LFC202.Constants.LFC_COMPR_INFO;
        internal const string CompressorSerialNumber = Ixnemex.LFC202.Constants.LFC_INFO_SERIAL;
        internal const string TransferWindow = null;
        internal const string UserValueCompressorSoftwareName = nameof(UserValueCompressorSoftwareName);
        internal const string UserValueSettingsCrc = nameof(UserValueSettingsCrc);
    }

    internal static class ExtraProperties
    {
        internal const string EditName = nameof(EditName);
    }

    /// <summary>
    /// The entry of 063's string table (hidden, not shipped) that names the device log window;
    /// read like that table's other entries.
    /// </summary>
    internal static class Lfc202ResourceEntries
    {
        extension(Ixnemex.LFC202.Properties.Resources)
        {
            public static string DeviceLog => Ixnemex.LFC202.Properties.Resources.ResourceManager.GetString("DeviceLog", Ixnemex.LFC202.Properties.Resources.Culture);
        }
    }
}

namespace BEST.LFC202
{
    /// <summary>
    /// LeProt command registers of the LFC202; each id is its register name.
    /// </summary>
    internal static class Constants
    {
        internal static class LeProt
        {
            internal const string Cmd_Alarm_RESET_MEM = nameof(Cmd_Alarm_RESET_MEM);
        }
    }
}

namespace Ixnemex.Best.Common.ProjectProperties
{
    /// <summary>
    /// Keys of the project properties this plug-in registers.
    /// </summary>
    internal static class ProjectPropertyId
    {
        internal const string IsProjectRestored = nameof(IsProjectRestored);
    }
}
