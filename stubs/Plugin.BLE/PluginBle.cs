// A stand-in for Plugin.BLE, not the real library: Bluetooth is on, scans find no devices, and a device
// cannot be reached.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        public static IBluetoothLE Current { get; } = new BluetoothLE();
    }

    internal sealed class BluetoothLE : IBluetoothLE
    {
        public BluetoothState State => BluetoothState.On;

        public bool IsAvailable => true;

        public bool IsOn => true;

        public IAdapter Adapter { get; } = new Adapter();

        public event EventHandler<BluetoothStateChangedArgs> StateChanged
        {
            add { }
            remove { }
        }
    }

    internal sealed class Adapter : IAdapter
    {
        public int ScanTimeout { get; set; } = 10000;

        public bool IsScanning { get; private set; }

        public IReadOnlyList<IDevice> ConnectedDevices { get; } = new IDevice[0];

        public event EventHandler<DeviceEventArgs> DeviceDiscovered
        {
            add { }
            remove { }
        }

        public event EventHandler<DeviceEventArgs> DeviceDisconnected
        {
            add { }
            remove { }
        }

        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost
        {
            add { }
            remove { }
        }

        /// <summary>No device is in reach: the scan ends at once with nothing found.</summary>
        public Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        public Task StopScanningForDevicesAsync() => Task.CompletedTask;

        public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default)
        {
            return Task.FromException(new Abstractions.Exceptions.DeviceConnectionException(device?.Id ?? Guid.Empty, device?.Name, "The device is not in reach."));
        }

        public Task DisconnectDeviceAsync(IDevice device) => Task.CompletedTask;
    }
}

namespace Plugin.BLE.Abstractions
{
    public enum DeviceState
    {
        Disconnected,
        Connecting,
        Connected,
    }

    public enum CharacteristicWriteType
    {
        Default,
        WithoutResponse,
    }

    public enum ConnectionInterval
    {
        Normal,
        High,
    }

    public enum AdvertisementRecordType
    {
        ShortLocalName = 0x08,
        CompleteLocalName = 0x09,
    }

    public class AdvertisementRecord
    {
        public AdvertisementRecord(AdvertisementRecordType type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public AdvertisementRecordType Type { get; }

        public byte[] Data { get; }
    }

    public struct ConnectParameters
    {
        public ConnectParameters(bool autoConnect = false, bool forceBleTransport = false)
        {
            AutoConnect = autoConnect;
            ForceBleTransport = forceBleTransport;
        }

        public bool AutoConnect { get; }

        public bool ForceBleTransport { get; }
    }
}

namespace Plugin.BLE.Abstractions.Exceptions
{
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(Guid deviceId, string deviceName, string message) : base(message)
        {
            DeviceId = deviceId;
            DeviceName = deviceName;
        }

        public Guid DeviceId { get; }

        public string DeviceName { get; }
    }
}

namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState
    {
        Unknown,
        Unavailable,
        Unauthorized,
        TurningOn,
        On,
        TurningOff,
        Off,
    }

    public interface IBluetoothLE
    {
        BluetoothState State { get; }
        bool IsAvailable { get; }
        bool IsOn { get; }
        IAdapter Adapter { get; }
        event EventHandler<BluetoothStateChangedArgs> StateChanged;
    }

    public interface IAdapter
    {
        int ScanTimeout { get; set; }
        bool IsScanning { get; }
        IReadOnlyList<IDevice> ConnectedDevices { get; }
        event EventHandler<DeviceEventArgs> DeviceDiscovered;
        event EventHandler<DeviceEventArgs> DeviceDisconnected;
        event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;
        Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);
        Task StopScanningForDevicesAsync();
        Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default, CancellationToken cancellationToken = default);
        Task DisconnectDeviceAsync(IDevice device);
    }

    public interface IDevice
    {
        Guid Id { get; }
        string Name { get; }
        DeviceState State { get; }
        object NativeDevice { get; }
        IReadOnlyList<AdvertisementRecord> AdvertisementRecords { get; }
        Task<IReadOnlyList<IService>> GetServicesAsync(CancellationToken cancellationToken = default);
        Task<int> RequestMtuAsync(int requestValue);
        bool UpdateConnectionInterval(ConnectionInterval interval);
    }

    public interface IService
    {
        Guid Id { get; }
        Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync();
    }

    public interface ICharacteristic
    {
        Guid Id { get; }
        byte[] Value { get; }
        CharacteristicWriteType WriteType { get; set; }
        event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;
        Task StartUpdatesAsync();
        Task StopUpdatesAsync();
        Task<bool> WriteAsync(byte[] data);
    }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
    using Plugin.BLE.Abstractions.Contracts;

    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }

    public class DeviceErrorEventArgs : DeviceEventArgs
    {
        public string ErrorMessage { get; set; }
    }

    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public CharacteristicUpdatedEventArgs(ICharacteristic characteristic)
        {
            Characteristic = characteristic;
        }

        public ICharacteristic Characteristic { get; }
    }

    public class BluetoothStateChangedArgs : System.EventArgs
    {
        public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public BluetoothState OldState { get; }

        public BluetoothState NewState { get; }
    }
}
