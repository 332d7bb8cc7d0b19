// A stand-in for the wclBluetooth manager and radio of the commercial Bluetooth library, not the real library.
// The manager finds no radio here (Count is 0); a radio object is never handed out.
using System;
using System.Collections.Generic;

namespace wclBluetooth
{
    public class wclBluetoothManager
    {
        private readonly List<wclBluetoothRadio> FRadios = new List<wclBluetoothRadio>();
        private bool FActive;

        public event wclBluetoothResultEvent OnDiscoveringCompleted;
        public event wclBluetoothDeviceEvent OnDeviceFound;
        public event wclBluetoothDeviceResultEvent OnAuthenticationCompleted;
        public event wclBluetoothNumericComparisonEvent OnNumericComparison;
        public event wclBluetoothPasskeyNotificationEvent OnPasskeyNotification;
        public event wclBluetoothPasskeyRequestEvent OnPasskeyRequest;
        public event wclBluetoothPinRequestEvent OnPinRequest;

        public bool Active { get { return FActive; } }

        public int Open(bool Synchronous = false)
        {
            if (FActive)
                return 0x00050002;
            FActive = true;
            return 0;
        }

        public int Close()
        {
            if (!FActive)
                return 0x00050003;
            FRadios.Clear();
            FActive = false;
            return 0;
        }

        public int Count { get { return FRadios.Count; } }

        public wclBluetoothRadio this[int Index] { get { return FRadios[Index]; } }

        internal void DoDiscoveringCompleted(wclBluetoothRadio Radio, int Error)
        {
            OnDiscoveringCompleted?.Invoke(this, Radio, Error);
        }
    }

    public class wclBluetoothRadio
    {
        private readonly wclBluetoothManager FManager;

        internal wclBluetoothRadio(wclBluetoothManager Manager)
        {
            FManager = Manager;
        }

        public wclBluetoothApi Api { get { return wclBluetoothApi.baMicrosoft; } }
        public string ApiName { get { return Api.ToString(); } }
        public bool Available { get { return false; } }

        public int GetLmpVersion(out byte Version, out ushort SubVersion)
        {
            Version = 0;
            SubVersion = 0;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int Discover(byte Timeout, wclBluetoothDiscoverKind Kind)
        {
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int Terminate()
        {
            return 0;
        }

        public int GetRemoteName(long Address, out string Name)
        {
            Name = string.Empty;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int GetRemotePaired(long Address, out bool Paired)
        {
            Paired = false;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int GetRemoteDeviceType(long Address, out wclBluetoothDeviceType DevType)
        {
            DevType = wclBluetoothDeviceType.dtMixed;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int GetRemoteCod(long Address, out uint Cod)
        {
            Cod = 0;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int IsRemoteDeviceInRange(long Address, out bool InRange)
        {
            InRange = false;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }

        public int EnumRemoteServices(long Address, Guid Uuid, out wclBluetoothService[] Services)
        {
            Services = null;
            return wclBluetoothErrors.WCL_E_BLUETOOTH_NO_RADIO;
        }
    }
}
