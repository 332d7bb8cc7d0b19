/*
 * Contract for checking whether Bluetooth is enabled and opening its settings.
 */
namespace Lanvozo.Services
{
    public interface IBluetoothService
    {
        bool IsBluetoothEnabled { get; }
        void GoToBluetoothSettings();
    }
}
