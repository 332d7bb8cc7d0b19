// A stand-in for the wclBluetooth RFCOMM and GATT clients of the commercial Bluetooth library, not the real library.
// They use the connection framework of wclCommunication; with no radio every connect ends with
// WCL_E_BLUETOOTH_NO_RADIO reported through OnConnect.
using System;
using System.Threading;
using wclCommunication;

namespace wclBluetooth
{
    public class wclRfCommClient : wclClientDataConnection
    {
        private wclBluetoothRadio FRadio;

        public long Address { get; set; }
        public bool Authentication { get; set; }
        public Guid Service { get; set; }
        public byte Channel { get; set; }

        public int Connect(wclBluetoothRadio Radio)
        {
            if (Radio == null)
                return wclBluetoothErrors.WCL_E_INVALID_ARGUMENT;
            FRadio = Radio;
            return Connect();
        }

        protected override int HalConnect(WaitHandle Event)
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalDisconnect()
        {
            return 0;
        }

        protected override int HalGetReadBufferSize(out uint Size)
        {
            Size = 0;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalGetWriteBufferSize(out uint Size)
        {
            Size = 0;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalSetReadBufferSize(uint Size)
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalSetWriteBufferSize(uint Size)
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalWrite(byte[] Data, out uint Written)
        {
            Written = 0;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }
    }

    public class wclGattClient : wclClientConnection
    {
        public long Address { get; set; }

        public event wclGattCharacteristicChangedEvent OnCharacteristicChanged;

        public int Connect(wclBluetoothRadio Radio)
        {
            if (Radio == null)
                return wclBluetoothErrors.WCL_E_INVALID_ARGUMENT;
            return Connect();
        }

        protected override int HalConnect(WaitHandle Event)
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        protected override int HalDisconnect()
        {
            return 0;
        }

        private int NotConnected()
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NOT_CONNECTED;
        }

        public int ReadServices(wclGattOperationFlag Flag, out wclGattService[] Services)
        {
            Services = null;
            return NotConnected();
        }

        public int ReadCharacteristics(wclGattService Service, wclGattOperationFlag Flag, out wclGattCharacteristic[] Characteristics)
        {
            Characteristics = null;
            return NotConnected();
        }

        public int ReadDescriptors(wclGattCharacteristic Characteristic, wclGattOperationFlag Flag, out wclGattDescriptor[] Descriptors)
        {
            Descriptors = null;
            return NotConnected();
        }

        public int Subscribe(wclGattCharacteristic Characteristic)
        {
            return NotConnected();
        }

        public int Unsubscribe(wclGattCharacteristic Characteristic)
        {
            return NotConnected();
        }

        public int WriteClientConfiguration(wclGattCharacteristic Characteristic, bool Subscribe, wclGattOperationFlag Flag, wclGattProtectionLevel Protection)
        {
            return NotConnected();
        }

        public int WriteCharacteristicValue(wclGattCharacteristic Characteristic, byte[] Value, wclGattProtectionLevel Protection)
        {
            return NotConnected();
        }

        public int WriteDescriptorValue(wclGattDescriptor Descriptor, wclGattDescriptorValue Value, wclGattProtectionLevel Protection)
        {
            return NotConnected();
        }
    }
}
