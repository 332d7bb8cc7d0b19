namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Products.Device;

    /// <summary>
    /// Extension point for Ixnemex.Best.Zalmefen.LHV5E7E device register access.
    /// </summary>
    [Export(typeof(IDeviceRegisterAccessExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceRegisterAccessExtensionPoint" /> class.
        /// </summary>
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {
        }
    }
}
