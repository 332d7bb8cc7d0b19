/*
 * Logic feature contract for the device's Bluetooth lock: query the lock state, unlock with a PIN
 * code, set a PIN code, and check a PIN's format.
 */
using System.Threading.Tasks;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.LeProt.Features;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicBluetoothUnlockFeature: ILogicFeature
    {
        Task<Result<bool>> IsLockedAsync();
        Task<Result<bool>> UnlockAsync(BluetoothPinCode pinCode);
        Task<Result<bool>> Set(BluetoothPinCode pinCode);
        Task<Result<bool>> IsPinCodeFormatValid(BluetoothPinCode pinCode);
    }
}
