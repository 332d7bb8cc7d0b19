using System;
using System.Threading.Tasks;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Bluetooth
{
    /// <summary>
    /// The device's Bluetooth PIN lock, run through the product's operation dispatcher: locked
    /// means the device grants less than read-write access.
    /// </summary>
    public class LogicBluetoothUnlockFeature : ILogicBluetoothUnlockFeature
    {
        private readonly IBluetoothUnlockFeature _unlockFeature;
        private readonly IOperationDispatcher _dispatcher;

        public LogicBluetoothUnlockFeature(IBluetoothUnlockFeature unlockFeature, IOperationDispatcher dispatcher)
        {
            _unlockFeature = unlockFeature;
            _dispatcher = dispatcher;
        }

        public Task<Result<bool>> IsLockedAsync()
            => _dispatcher.Dispatch(_unlockFeature.ReadParamAccessOperation().Map(access => access != BluetoothParamAccess.ReadWrite), null);

        /// <summary>
        /// True when the PIN gave read-write access.
        /// </summary>
        public Task<Result<bool>> UnlockAsync(BluetoothPinCode pinCode)
            => _dispatcher.Dispatch(_unlockFeature.UnlockOperation(pinCode).Map(access => access == BluetoothParamAccess.ReadWrite), null);

        public Task<Result<bool>> Set(BluetoothPinCode pinCode)
            => _dispatcher.Dispatch(_unlockFeature.Set(pinCode), null);

        public Task<Result<bool>> IsPinCodeFormatValid(BluetoothPinCode pinCode)
            => _dispatcher.Dispatch(_unlockFeature.IsPinCodeFormatValid(pinCode), null);
    }
}
