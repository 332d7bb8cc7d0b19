using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;

namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// Registers FirmwareUpdateWindow under window id "FirmwareUpdate" with no view model; the
    /// ExtensionGuid is the one used on every export here.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "FirmwareUpdate")]
    class FirmwareUpdateWindowExtension2 : IWindowExtensionPoint
    {

        public string Name { get; set; }

        public Type GetWindowType()
        {
            return typeof(FirmwareUpdateWindow);
        }
        public Type GetViewModelType()
        {
            return null;
        }
    }
}
