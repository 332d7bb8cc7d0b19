using System;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Leloc.DataProvider;

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Small helpers the CM-RC-01 plug-in's files call by these names, written from their callers.
    /// </summary>
    internal static class StringEqualityChecker
    {
        internal static bool AreEqual(string a, string b) => string.Equals(a, b);
    }

    internal static class NullableDoubleResetter
    {
        /// <summary>
        /// Clears the reading, so the curve gets "no value" at this point.
        /// </summary>
        internal static void Reset(ref double? value) => value = null;
    }

    internal static class LelocProductConfigCast
    {
        internal static LelocProductConfig Cast(Ixnemex.Leloc.IProductConfig productConfig) => (LelocProductConfig)productConfig;
    }

    internal static class SupportingTypeHandle
    {
        /// <summary>
        /// The type whose assembly holds the product's data foundation resource (011).
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(Ixnemex.CM_RC_01.Constants).TypeHandle;
    }

    internal static class PackageInfoCache
    {
        internal static Ixnemex.DataFoundation.IPackageInfo CachedPackageInfo => new Ixnemex.DataFoundation.CMRC01.Cmrc01PackageInfo();
    }

    internal static class DevicePasswordChangeDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevicePasswordChangeDialog).TypeHandle;
    }

    internal static class DevicePasswordChangeViewModelTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevicePasswordChangeDialogViewModel).TypeHandle;
    }

    internal static class DataFoundationExtensionCast
    {
        internal static DataFoundationExtension Cast(Ixnemex.Best.Common.Extension.IDataFoundationExtensionPoint extensionPoint) => (DataFoundationExtension)extensionPoint;
    }

    /// <summary>
    /// Helpers of ProtectedResourceReader (ModbusExtensionPoint.cs). Its hidden string table is not
    /// in the source and is not decoded: handing the resource to the reader throws.
    /// </summary>
    internal static class ObjectToStreamCast
    {
        internal static System.IO.Stream AsStream(object source)
        {
            throw new InvalidOperationException("The plug-in's protected string table is not part of this build.");
        }
    }

    internal static class MemoryStreamCache
    {
        internal static System.IO.MemoryStream CachedMemoryStream => null;
    }

    internal static class ByteArrayCache
    {
        internal static byte[] CachedBytes => null;
    }

    internal static class ByteArrayFactory
    {
        internal static byte[] CreateArray(int length) => new byte[length];
    }

    internal static class ByteArrayLengthReader
    {
        internal static long GetLength(byte[] array) => array.Length;
    }
}

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// The device the setup choice describes (SetupChoiceCatalog passes it in the item's image slot).
    /// </summary>
    internal enum DeviceType
    {
        CM_RC_01
    }

    /// <summary>
    /// View model of the CM-RC-01 firmware update window, created by the host's service provider.
    /// </summary>
    internal sealed class FirmwareUpdateViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        public FirmwareUpdateViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, Ixnemex.Best.Common.ILanguageService languageService)
            : base(dataService, projectContextProvider, extensionManager, languageService)
        {
        }
    }
}

namespace Ixnemex.Best.CM_RC_01
{
    internal static class NewProjectDialogTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(NewProjectDialog).TypeHandle;
    }

    internal static class MessageBaseCache
    {
        /// <summary>
        /// The dialog is shown without a message.
        /// </summary>
        internal static Ixnemex.Best.Common.Models.MessageBase CachedMessage => null;
    }
}
