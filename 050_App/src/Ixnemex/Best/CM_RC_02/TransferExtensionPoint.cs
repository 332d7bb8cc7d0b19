/*
 * Transfer settings for CM-RC-02: the window id, the user parameter names to clear on transfer, no
 * commissioning handler, and validation that accepts everything.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.CM_RC_02;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.CM_RC_02
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        public string WindowId { get; } = Ixnemex.Best.CM_RC_02.TransferWindowSpecification.CMRC02WindowId;

        /// <summary>
        /// The set is built once per instance and holds the names of the user values cleared on
        /// transfer.
        /// </summary>
        public HashSet<string> UserValuesToClearOnTransfer { get; } = new HashSet<string>(new [] {ProductParameters.USPCustomerIdName, ProductParameters.USPSerialNoName,
            ProductParameters.USPPSTApplicationModeName, ProductParameters.USPPSTPreSetupName, ProductParameters.USPPSTInstallCompletedName });

        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            // Every parameter set passes validation, and problems is null rather than empty, so
            // callers must handle null.
            problems = null;
            return true;
        }
    }
}
