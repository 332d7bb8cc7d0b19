// A stand-in for Android.Bluetooth of Mono.Android, not the real library: an enabled adapter whose
// scans find no devices; a scan reports its start and its end to the registered receivers.
using System;
using Android.Content;

namespace Android.Bluetooth
{
    public enum State
    {
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13,
    }

    public enum Bond
    {
        None = 10,
    }

    public class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ActionScanModeChanged = "android.bluetooth.adapter.action.SCAN_MODE_CHANGED";
        public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
        public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

        public interface ILeScanCallback
        {
            void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
        }

        private static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();

        private BluetoothAdapter()
        {
        }

        public static BluetoothAdapter DefaultAdapter => defaultAdapter;

        public bool IsEnabled { get; private set; } = true;

        public bool IsDiscovering { get; private set; }

        public State State => IsEnabled ? State.On : State.Off;

        /// <summary>Starts a scan that finds nothing: the start and the end are broadcast at once.</summary>
        public bool StartDiscovery()
        {
            if (!IsEnabled)
            {
                return false;
            }
            IsDiscovering = true;
            Android.App.Application.Context?.SendBroadcast(new Intent(ActionDiscoveryStarted));
            IsDiscovering = false;
            Android.App.Application.Context?.SendBroadcast(new Intent(ActionDiscoveryFinished));
            return true;
        }

        public bool CancelDiscovery()
        {
            IsDiscovering = false;
            return true;
        }

        public bool StartLeScan(Java.Util.UUID[] serviceUuids, ILeScanCallback callback) => IsEnabled;

        public void StopLeScan(ILeScanCallback callback)
        {
        }
    }

    public class BluetoothClass : Java.Lang.Object
    {
        internal BluetoothClass(int value)
        {
            DeviceClass = value;
        }

        public int DeviceClass { get; }

        public override string ToString() => DeviceClass.ToString("x");
    }

    public class BluetoothDevice : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ActionPairingRequest = "android.bluetooth.device.action.PAIRING_REQUEST";
        public const string ActionAclDisconnected = "android.bluetooth.device.action.ACL_DISCONNECTED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
        public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";
        public const string ExtraPreviousBondState = "android.bluetooth.device.extra.PREVIOUS_BOND_STATE";
        public const string ExtraPairingVariant = "android.bluetooth.device.extra.PAIRING_VARIANT";

        internal BluetoothDevice(string address, string name)
        {
            Address = address;
            Name = name;
            BluetoothClass = new BluetoothClass(0);
        }

        public string Address { get; }

        public string Name { get; }

        public BluetoothClass BluetoothClass { get; }

        /// <summary>No device is in reach here: connecting the socket fails.</summary>
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this);
    }

    public class BluetoothSocket : Java.Lang.Object
    {
        internal BluetoothSocket(BluetoothDevice device)
        {
            RemoteDevice = device;
        }

        public BluetoothDevice RemoteDevice { get; }

        public bool IsConnected { get; private set; }

        public System.IO.Stream InputStream => throw new Java.IO.IOException("socket not connected");

        public System.IO.Stream OutputStream => throw new Java.IO.IOException("socket not connected");

        public void Connect()
        {
            throw new Java.IO.IOException("read failed, socket might closed or timeout: no device in reach");
        }

        public System.Threading.Tasks.Task ConnectAsync() => System.Threading.Tasks.Task.Run(Connect);

        public void Close()
        {
            IsConnected = false;
        }
    }
}
