namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Setup item text of the CM-RC-01 in the version 5 product selection: the item id of
    /// SetupChoiceCatalog.
    /// </summary>
    internal static class ProtectionModules
    {
        internal const string CM_RC_01 = "CM-RC-01";
    }
}

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Window id of the CM-RC-01 transfer (device selection) window; no window of this plug-in
    /// carries it, so the desktop tool offers no transfer window for this product.
    /// </summary>
    internal static class WindowIds
    {
        internal const string SelectDevicesWindow = "CMRC01SelectDevices";
    }

    /// <summary>
    /// Names of the CM-RC-01 registers whose user values a transfer clears. The source gives only
    /// the names, so each holds its own name.
    /// </summary>
    internal static class UserValues
    {
        internal const string Disconnect = nameof(Disconnect);
        internal const string FlexibleRefrigerantSelection = nameof(FlexibleRefrigerantSelection);
        internal const string OutputModule1DeviceType = nameof(OutputModule1DeviceType);
        internal const string OutputModule2DeviceType = nameof(OutputModule2DeviceType);
        internal const string OutputModule3DeviceType = nameof(OutputModule3DeviceType);
    }
}

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Key of the project property that allows every refrigerant (ProductSelector).
    /// </summary>
    internal static class ProjectProperty
    {
        internal const string FlexibleRefrigerantSelection = nameof(FlexibleRefrigerantSelection);
    }

    /// <summary>
    /// Marks the plug-in's namespace, which ProductExtensionVersionExtensionPoint reports as the
    /// product name.
    /// </summary>
    internal static class Alarms
    {
    }
}
