/*
 * Defines Bluetooth parameter access levels and a device feature whose operations read the access
 * level, unlock with a PIN code, set a PIN code and check PIN format.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.LeProt.Features
{
    public enum BluetoothParamAccess
    {
        None,
        Read,
        ReadWrite
    }

    public interface IBluetoothUnlockFeature : IDeviceFeature
    {
        OperationDelegate<BluetoothParamAccess> ReadParamAccessOperation();

        OperationDelegate<BluetoothParamAccess> UnlockOperation(BluetoothPinCode pinCode);

        OperationDelegate<bool> Set(BluetoothPinCode pinCode);

        OperationDelegate<bool> IsPinCodeFormatValid(BluetoothPinCode pinCode);
    }
}
