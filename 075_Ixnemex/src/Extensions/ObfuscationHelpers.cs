using System;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.DataFoundation;

namespace Extensions
{
    /// <summary>
    /// Small holders and casts the plug-in's files call (written from their callers).
    /// </summary>
    internal static class StreamCaster
    {
        // Gives null for anything that is not a stream (as for an absent embedded resource).
        internal static Stream Cast(object value) => value as Stream;
    }

    internal static class MemoryStreamCache
    {
        internal static MemoryStream CachedMemoryStream;
    }

    internal static class ByteArrayFactory
    {
        internal static byte[] CreateByteArray(int length) => new byte[length];
    }

    internal static class ByteArrayLength
    {
        internal static long GetLength(byte[] array) => array.Length;
    }

    /// <summary>
    /// The data foundation package of the CM-SW-01 (031).
    /// </summary>
    internal static class PackageInfoHolder
    {
        internal static readonly IPackageInfo PackageInfo = new Ixnemex.DataFoundation.CMSW01.Cmsw01PackageInfo();
    }

    /// <summary>
    /// A type of the product library (031), whose assembly holds the product's data foundation.
    /// </summary>
    internal static class ProjectDialogViewModelHandle
    {
        internal static RuntimeTypeHandle GetProjectDialogViewModelHandle() => typeof(Ixnemex.CM_SW_01.DataFoundationResource).TypeHandle;
    }

    internal static class DataFoundationExtensionCaster
    {
        internal static DataFoundationExtension CastToDataFoundationExtension(IDataFoundationExtensionPoint extensionPoint) => (DataFoundationExtension)extensionPoint;
    }

    internal static class DevicePasswordDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevicePasswordChangeDialog).TypeHandle;
    }

    internal static class DevicePasswordViewModelHandle
    {
        internal static RuntimeTypeHandle GetDevicePasswordViewModelHandle() => typeof(DevicePasswordChangeDialogViewModel).TypeHandle;
    }

    internal static class FirmwareUpdateDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(MultiVersionFirmwareUpdateDialog).TypeHandle;
    }

    internal static class DatalogSearchCriteriaTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.Best.CM_SW_01.DeviceLog.DatalogRawSearchCriteriaDialogViewModel).TypeHandle;
    }

    internal static class NewProjectDialogHandle
    {
        internal static RuntimeTypeHandle GetNewProjectDialogHandle() => typeof(NewProjectDialog).TypeHandle;
    }

    /// <summary>
    /// Names of the product (031's constants): the extension guid its data foundation is exported
    /// under and the setup file looked for beside the setup assembly.
    /// </summary>
    internal static class Product
    {
        internal const string DataFoundationRessourceName = Ixnemex.CM_SW_01.Constants.ExtensionGuid;
        internal const string LelocFile = Ixnemex.CM_SW_01.Constants.LELOC_FILE_NAME;
    }

    internal static class ProductConstants
    {
        // The project property the other ICP plug-ins keep the all-refrigerants choice under.
        internal const string AllowUniversalRefrigerants = "AllowAllRefrigerants";
    }
}

namespace Ixnemex.Best.CM_SW_01
{
    /// <summary>
    /// Ids of the CM-SW-01 registers cleared on transfer; each id is its register name.
    /// </summary>
    internal static class ProductRegister
    {
        internal const string RegUnitState = nameof(RegUnitState);
        internal const string RegUnitMode = nameof(RegUnitMode);
        internal const string RegHp02TemperatureCompressorSuctionGasQuick = nameof(RegHp02TemperatureCompressorSuctionGasQuick);
        internal const string RegHpHp01DischargePressureQuick = nameof(RegHpHp01DischargePressureQuick);
        internal const string RegHp03TemperatureCompressorDischargeGasQuick = nameof(RegHp03TemperatureCompressorDischargeGasQuick);
    }
}
