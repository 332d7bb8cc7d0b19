// A stand-in for the wclBluetooth part of the commercial Bluetooth library, not the real library.
// It holds only the members the suite calls. This machine has no Bluetooth radio: the manager opens
// and finds no radio, so no device is ever discovered and every connect fails with WCL_E_BLUETOOTH_NO_RADIO.
using System;

namespace wclBluetooth
{
    public static class wclBluetoothErrors
    {
        public const int WCL_E_BLUETOOTH_NO_RADIO = 0x00050001;
        public const int WCL_E_BLUETOOTH_NOT_CONNECTED = 0x00030001;
        public const int WCL_E_INVALID_ARGUMENT = 0x00010000;
    }

    public enum wclBluetoothApi { baMicrosoft, baBlueSoleil, baWidcomm, baToshiba, baWinRt }

    public enum wclBluetoothDiscoverKind { dkClassic, dkBle }

    public enum wclBluetoothDeviceType { dtMixed, dtClassic, dtLowEnergy, dtCombo }

    public enum wclGattOperationFlag { goNone, goReadFromDevice, goReadFromCache }

    public enum wclGattProtectionLevel { plNone, plSign, plEncryption, plEncryptionAndAuthentication }

    public enum wclGattDescriptorType
    {
        dtCharacteristicExtendedProperties,
        dtCharacteristicUserDescription,
        dtClientCharacteristicConfiguration,
        dtServerCharacteristicConfiguration,
        dtCharacteristicFormat,
        dtCharacteristicAggregateFormat,
        dtCustomDescriptor
    }

    public static class wclUUIDs
    {
        /// <summary>The Serial Port Profile service class of the Bluetooth assigned numbers.</summary>
        public static readonly Guid SerialPortServiceClass_UUID = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public struct wclGattUuid
    {
        public bool IsShortUuid;
        public ushort ShortUuid;
        public Guid LongUuid;
    }

    public struct wclGattService
    {
        public wclGattUuid Uuid;
        public ushort Handle;
    }

    public struct wclGattCharacteristic
    {
        public wclGattUuid Uuid;
        public ushort ServiceHandle;
        public ushort Handle;
        public ushort ValueHandle;
    }

    public struct wclGattDescriptor
    {
        public wclGattUuid Uuid;
        public ushort CharacteristicHandle;
        public ushort Handle;
        public wclGattDescriptorType DescriptorType;
    }

    public struct wclGattClientCharacteristicConfiguration
    {
        public bool IsSubscribeToNotification;
        public bool IsSubscribeToIndication;
    }

    public struct wclGattDescriptorValue
    {
        public wclGattDescriptorType AType;
        public wclGattClientCharacteristicConfiguration ClientCharacteristicConfiguration;
    }

    public class wclBluetoothService
    {
        public Guid Uuid { get; set; }
        public string Name { get; set; }
        public byte Channel { get; set; }
    }

    public delegate void wclBluetoothResultEvent(object Sender, wclBluetoothRadio Radio, int Error);
    public delegate void wclBluetoothDeviceEvent(object Sender, wclBluetoothRadio Radio, long Address);
    public delegate void wclBluetoothDeviceResultEvent(object Sender, wclBluetoothRadio Radio, long Address, int Error);
    public delegate void wclBluetoothNumericComparisonEvent(object Sender, wclBluetoothRadio Radio, long Address, uint Number, out bool Confirm);
    public delegate void wclBluetoothPasskeyNotificationEvent(object Sender, wclBluetoothRadio Radio, long Address, uint Passkey);
    public delegate void wclBluetoothPasskeyRequestEvent(object Sender, wclBluetoothRadio Radio, long Address, out uint Passkey);
    public delegate void wclBluetoothPinRequestEvent(object Sender, wclBluetoothRadio Radio, long Address, out string Pin);
    public delegate void wclGattCharacteristicChangedEvent(object Sender, ushort Handle, byte[] Value);
}
