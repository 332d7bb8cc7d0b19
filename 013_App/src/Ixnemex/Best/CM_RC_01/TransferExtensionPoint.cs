/*
 * Defines CM-RC-01 transfer behaviour: it is tied to the select-devices window and names five user
 * values to clear. It provides no commissioning data transfer handler, and it accepts every
 * parameter set.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common.Extension;
// using Ixnemex.Best.CM_RC_01.Leloc.MappingValue; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string _windowId;
        private readonly HashSet<string> _userValuesToClearOnTransfer;

        public TransferExtensionPoint()
        {
            _windowId = WindowIds.SelectDevicesWindow;
            // Cleared on transfer: the disconnect value, the flexible refrigerant selection and
            // the device types of output modules 1 to 3.
            _userValuesToClearOnTransfer = new HashSet<string>(new[]
            {
                UserValues.Disconnect, UserValues.FlexibleRefrigerantSelection, UserValues.OutputModule1DeviceType, UserValues.OutputModule2DeviceType, UserValues.OutputModule3DeviceType
            });
        }

        public string WindowId => _windowId;

        public HashSet<string> UserValuesToClearOnTransfer => _userValuesToClearOnTransfer;

        public Common.Extension.ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        /// <summary>
        /// Always reports success and sets problems to null, so callers must check for null before
        /// enumerating problems.
        /// </summary>
        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            problems = null;
            return true;
        }
    }
}
