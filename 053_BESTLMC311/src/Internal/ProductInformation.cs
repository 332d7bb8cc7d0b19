using System.Reflection;
using Ixnemex.Best.Common.UI.Dialogs;

namespace BEST.LMC311.Internal
{
    /// <summary>
    /// Identity of this product extension and the names its product selector, setup choice and
    /// device check use.
    /// </summary>
    internal static class ProductInformation
    {
        /// <summary>
        /// The extension GUID every export of this plug-in carries.
        /// </summary>
        internal const string ProductGuid = Ixnemex.LMC311.Constants.ExtensionGuid;

        /// <summary>
        /// The product GUID of the LMC311 (the value of its setup choice).
        /// </summary>
        internal const string DeviceProductV1Guid = Ixnemex.LMC311.Constants.PRODUCT_GUID;

        /// <summary>
        /// The name of the leloc library in the data foundation package (like LMC320's "Best.LMC320.xml").
        /// </summary>
        internal const string LelocLibraryRelativePath = "Best.LMC311.xml";

        /// <summary>
        /// The application the product's mapping library is made for (061 HMI350TW_LMC311LeLocMappingLibrary).
        /// </summary>
        internal const string MappingExternalReferenceName = "HMI350TW";

        /// <summary>
        /// The application of the local I/O mapping.
        /// </summary>
        internal const string LocalIOMappingExternalReferenceName = "LocalIO";

        /// <summary>
        /// The part number the controller reports (it names itself LMC311, as in the port detect string).
        /// </summary>
        internal const string PartNumberDefaultValue = Ixnemex.LMC311.Constants.ProductName;

        /// <summary>
        /// The three-character code of the device information line that holds the part number.
        /// </summary>
        internal const string DeviceInformationFactoryNumberCode = "P1F";

        /// <summary>
        /// Setup choices are sorted by the text of their choice type.
        /// </summary>
        internal static string GetDefaultDisplayOrder(string choiceType) => choiceType;
    }

    /// <summary>
    /// Pack URIs of the pictures this extension shows.
    /// </summary>
    internal static class IxnemexResourceUriSting
    {
        internal const string ChoiceDeviceIxnemexDM7001CSource = "pack://application:,,,/BEST.LMC311;component/Images/ChoiceDeviceLMC311.png";
    }

    /// <summary>
    /// The version of this extension assembly, to the given number of fields.
    /// </summary>
    internal static class Versions
    {
        internal static string GetVersion(int fieldCount) => (typeof(Versions).Assembly.GetName().Version ?? new Version()).ToString(fieldCount);
    }

    internal static class FirmwareDialogTypeProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(SimpleFirmwareUpdateDialog).TypeHandle;
    }

    internal static class ExtensionPointTypeProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(FirmwareUpdateDialogViewModel).TypeHandle;
    }
}
