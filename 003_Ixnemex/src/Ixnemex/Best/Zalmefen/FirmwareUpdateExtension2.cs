using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    class FirmwareUpdateExtension2 : FirmwareUpdateExtensionPointBase
    {
        /// <summary>
        /// Available for every project context; the argument is never inspected.
        /// </summary>
        public override bool CanExecute(Ixnemex.Best.Common.Models.IProjectContext projectContext)
        {
            return true;
        }

        public override string WindowId
        {
            get { return Resources.FirmwareTitle; }
        }

        /// <summary>
        /// False, so the base is told not to refuse a firmware update over a Bt connection.
        /// </summary>
        public override bool RefuseFirmwareUpdateWhenBtConnection
        {
            get { return false; }
        }
    }
}
