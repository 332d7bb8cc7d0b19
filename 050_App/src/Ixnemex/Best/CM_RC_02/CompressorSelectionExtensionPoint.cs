// using Ixnemex.CM_RC_02.Alarms; (namespace declared nowhere in the suite)
using Ixnemex.Core.Models;
// using Ixnemex.Device.Modbus.Alarms; (namespace declared nowhere in the suite)
using Ixnemex.Shared.TORDALIO.CompressorSelection;
using Ixnemex.CM_RC_02.Device;
// using Ixnemex.CM_RC_02.Interfaces; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.CM_RC_02
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    // using Ixnemex.Best.CM_RC_02.ParameterSelection; (namespace declared nowhere in the suite)

    [Export(typeof(ICompressorSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class CompressorSelectionExtensionPoint : CompressorSelectionBaseExtension, ICompressorSelectionExtensionPoint
    {
        private TordalioCompressorSelection compressorSelection;

        /// <summary>
        /// Created lazily on first call and then reused; this is not thread-safe.
        /// </summary>
        public override TordalioCompressorSelection CompressorSelection()
        {
            return compressorSelection ?? (compressorSelection = new Ixnemex.CM_RC_02.CompressorSelection());
        }
    }
}
