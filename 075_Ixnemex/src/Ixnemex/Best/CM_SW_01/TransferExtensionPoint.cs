/*
 * Sets the transfer behaviour for this product through MEF. It supplies a fixed window id and the
 * registers whose user-entered values are cleared on transfer. It supplies no commissioning-data
 * handler and a validator that accepts every input.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.CM_SW_01;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(ITransferExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class TransferExtensionPoint : ITransferExtensionPoint
    {
        private readonly string _windowId;
        private readonly HashSet<string> _userValuesToClear;

        public TransferExtensionPoint()
        {
            _windowId = "AAA6D52B-C070-4F4A-A777-E26987D565EB";
            // User values for unit state, unit mode and the quick compressor suction, discharge
            // pressure and discharge gas readings are dropped when a transfer runs.
            _userValuesToClear = new HashSet<string>(new[] {
                ProductRegister.RegUnitState,
                ProductRegister.RegUnitMode,
                ProductRegister.RegHp02TemperatureCompressorSuctionGasQuick,
                ProductRegister.RegHpHp01DischargePressureQuick,
                ProductRegister.RegHp03TemperatureCompressorDischargeGasQuick
            });
        }

        public string WindowId => _windowId;

        public HashSet<string> UserValuesToClearOnTransfer => _userValuesToClear;

        /// <summary>
        /// A null handler means no commissioning data is transferred for this product.
        /// </summary>
        public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

        public bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems)
        {
            // Validation always passes, and problems is null rather than an empty sequence, so
            // callers must allow for null.
            problems = null;
            return true;
        }
    }
}
