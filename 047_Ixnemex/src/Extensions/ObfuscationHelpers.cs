using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;

namespace Extensions
{
    /// <summary>
    /// The strings of this assembly are kept in a hidden embedded table that is not shipped with
    /// the source. It is not decoded here: a lookup reports that the table is absent.
    /// </summary>
    internal static class StringDecoder
    {
        internal static string GetString(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (offset " + offset + ").");
        }
    }

    /// <summary>
    /// Customer names whose compressors are listed besides the standard ones: none.
    /// </summary>
    internal static class StringSequenceHolder
    {
        internal static readonly IEnumerable<string> Value = new string[0];
    }

    /// <summary>
    /// No provider of the device's firmware versions at first; the device update sets its own.
    /// </summary>
    internal static class FirmwareVersionsProviderHolder
    {
        internal static readonly Func<IDictionary<string, FirmwareVersion>> Value = null;
    }

    /// <summary>
    /// No build number is added to the firmware version text.
    /// </summary>
    internal static class ObjectHolder
    {
        internal static readonly object Value = null;
    }

    internal static class ThreePartConcat
    {
        internal static string Concat(string first, string second, string third) => first + second + third;
    }

    internal static class LelocProductConfigCast
    {
        internal static LelocProductConfig Convert(IProductConfig productConfig) => (LelocProductConfig)productConfig;
    }

    internal static class LfcDeviceUpdateDialogHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.Best.LFC.View.LfcDeviceUpdateDialog).TypeHandle;
    }

    internal static class DatalogRawSearchCriteriaDialogViewModelHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.Best.LFC100.DeviceLog.DatalogRawSearchCriteriaDialogViewModel).TypeHandle;
    }

    internal static class DatalogSearchCriteriaDialogHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DatalogSearchCriteriaDialog).TypeHandle;
    }

    internal static class DevicePasswordChangeDialogHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevicePasswordChangeDialog).TypeHandle;
    }
}

namespace Ixnemex.Best.LFC100
{
    /// <summary>
    /// Ids of the controller parameters the device update reads; each id is its parameter name.
    /// </summary>
    internal static class ParameterIds
    {
        internal const string CompressorName = nameof(CompressorName);
        internal const string CompressorSerialNumber = nameof(CompressorSerialNumber);
        internal const string EnvelopeFile = nameof(EnvelopeFile);
        internal const string Refrigerant = nameof(Refrigerant);
        internal const string ColdPlateValveType = nameof(ColdPlateValveType);
    }
}

namespace Ixnemex.Best.LFC100.Properties
{
    /// <summary>
    /// Name of the setup file with the product's own mapping library, looked for beside the setup
    /// assembly (without it the built-in library is used).
    /// </summary>
    internal static class ParameterVariablenames
    {
        internal const string MappingParameterName = "LFC100.xml";
    }
}
