/*
 * Discovers nearby Bluetooth devices through a shared Bluetooth service, keeps a table of them
 * keyed by colon-formatted address, and raises found and lost events as they enter and leave
 * range. StartDiscover seeds the table from a saved string of recent devices, then queues
 * StartDiscoverCommand. That command takes the radio, refreshes the table, hooks the service's
 * device-found and discovery-complete events and begins a scan. Each completed scan queues
 * ContinueDiscovercommand, which refreshes and rescans for the configured interval, so scanning
 * loops until StopDiscover queues a command that disposes the object. The _stopDiscovery flag, set
 * on dispose, is checked throughout so handlers and refreshes stop early, and
 * GetConfigurationString produces the string StartDiscover reads back.
 */
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;

using wclBluetooth;

namespace Ixnemex.Communication.BT
{
    public class BluetoothDiscover : IDeviceDiscover, IDisposable
    {
        /// <summary>
        /// Scan length in seconds used when the app setting is missing, unreadable or outside 1 to
        /// 255; the upper bound keeps the value within the byte cast in ContinueDiscovercommand.
        /// </summary>
        private const int _DefaultDiscoveryIntervalSec = 5;
        private const int _MinDiscoveryIntervalSec = 1;
        private const int _MaxDiscoveryIntervalSec = 255;
        private static ILogger _log = ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.BT.BluetoothDiscover");

        private wclBluetooth.wclBluetoothRadio _wclRadio;
        /// <summary>
        /// Minutes a device may go without answering DeviceInRange before UpdateDevices reports it
        /// lost and drops it from the table.
        /// </summary>
        private const double DEVICE_LOST_TIMEOUT = 2.0;
        /// <summary>
        /// Set only by Dispose; polled by the event handlers and between each radio call in
        /// UpdateDevices so a stop takes effect at the next check.
        /// </summary>
        private bool _stopDiscovery;

        private int discoveryIntervalSec;


        /// <summary>
        /// Returns a copy made under the lock, mapping each address string to the device name, so
        /// callers can enumerate it while discovery callbacks change the table.
        /// </summary>
        public Dictionary<string, string> Devices
        {
            get
            {
                lock (_devices)
                {
                    return _devices.ToDictionary(k => k.Key, v => v.Value.Name);
                }
            }
        }

        /// <summary>
        /// True once StartDiscoverCommand has obtained a radio and until Dispose runs; a start that
        /// found no radio leaves it false.
        /// </summary>
        public bool IsDiscovering
        {
            get { return !IsDisposed && _wclRadio != null; }
        }

        #region discovered device defintion
        /// <summary>
        /// Holds one remote device; the Address string is derived from AddressLong and serves as
        /// the key in _devices and in the saved configuration string.
        /// </summary>
        class BTDevice
        {
            public string Name { get; set; }

            private Int64 _AddressLong;
            public Int64 AddressLong
            {
                get
                {
                    return _AddressLong;
                }
                set
                {
                    _AddressLong = value;
                    // Formats as twelve uppercase hex digits, groups them in pairs with colons and
                    // wraps the result in parentheses, e.g. 0x0123456789AB gives
                    // (01:23:45:67:89:AB); StartDiscover reverses this by stripping the brackets
                    // and colons.
                    string colonAddress = _AddressLong.ToString("X12");
                    var builder = new StringBuilder();
                    for (int i = 0; i < colonAddress.Length; i += 2)
                    {
                        if (builder.Length > 0)
                        {
                            builder.Append(":");
                        }
                        builder.Append(colonAddress[i]);
                        builder.Append(colonAddress[i + 1]);
                    }
                    builder.Insert(0, "(");
                    builder.Append(")");
                    Address = builder.ToString();
                }
            }

            public string Address;

            public bool IsPaired;

            public sbyte RSSI { get; set; }

            /// <summary>
            /// Starts at construction time, so a newly created device counts as just seen until
            /// UpdateDevices stamps it again.
            /// </summary>
            public DateTime LastDiscovered = DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Devices currently tracked, keyed by Address; locked where it is read or changed from
        /// discovery callbacks.
        /// </summary>
        private Dictionary<string, BTDevice> _devices = new Dictionary<string, BTDevice>();
        /// <summary>
        /// Devices written into the configuration string; filled from the saved string and by
        /// GetConfigurationString, and never pruned here.
        /// </summary>
        private List<BTDevice> _lastConnectedDevices = new List<BTDevice>();

        public BluetoothDiscover()
        {
            discoveryIntervalSec = GetAppSettingsNumericIntValue("IxnemexCommunication.BluetoothDiscoveryIntervalSec", _DefaultDiscoveryIntervalSec, _MinDiscoveryIntervalSec, _MaxDiscoveryIntervalSec);
        }

        /// <summary>
        /// Reads an integer app setting and falls back to defaultValue when the key is absent,
        /// unparsable or outside minValue to maxValue. For example, "0" parses but is below 1 and
        /// yields 5, while "abc" throws in Convert.ToInt32 and also yields 5. The log texts assume
        /// the value is in seconds.
        /// </summary>
        private int GetAppSettingsNumericIntValue(string key, int defaultValue, int minValue, int maxValue)
        {
            string appValue = ConfigurationManager.AppSettings[key];
            int retVal = 0;

            try
            {
                if (appValue != null)
                {
                    retVal = Convert.ToInt32(appValue);
                }
                else
                {
                    retVal = defaultValue;
                }

                if ((retVal < minValue) || (retVal > maxValue))
                {
                    _log.LogError("Configured {0} out of range ({1} - {2} seconds), defaulting to {3} seconds.", key, minValue, maxValue, defaultValue);
                    retVal = defaultValue;
                }
            }
            catch (Exception e)
            {
                _log.LogError("Error reading {0}, defaulting to {1} seconds. Exception: {2}", key, defaultValue, e.Message);
                retVal = defaultValue;
            }
            return retVal;
        }

        #region events
        public event DeviceDiscoveryEventHandler onDeviceFound;
        public event DeviceDiscoveryEventHandler onDeviceLost;
        #endregion

        /// <summary>
        /// Adds the selected device to the recent list if absent, then returns up to ten recent
        /// devices, newest first, as comma-separated Address|Name|LastDiscovered entries. The
        /// address must be a key of _devices, otherwise First throws InvalidOperationException.
        /// </summary>
        public string GetConfigurationString(string selectedDeviceAddress)
        {
            if (!_lastConnectedDevices.Any(a => a.Address.Equals(selectedDeviceAddress)))
            {
                BTDevice dev;
                lock (_devices)
                {
                    dev = _devices.First(a => a.Key == selectedDeviceAddress).Value;
                }
                _lastConnectedDevices.Add(dev);
            }

            IEnumerable<BTDevice> firstTen = _lastConnectedDevices.OrderByDescending(a => a.LastDiscovered).Take(10);

            var builder = new StringBuilder();
            foreach (var d in firstTen)
            {
                if (builder.Length > 0)
                {
                    builder.Append(",");
                }
                builder.Append(d.Address + "|" + d.Name + "|" + d.LastDiscovered.ToString());
            }

            return builder.ToString();
        }

        /// <summary>
        /// prevConDev is the string from GetConfigurationString; nothing happens unless the service
        /// reports error code 0.
        /// </summary>
        public void StartDiscover(string prevConDev)
        {
            using (BluetoothService.ServiceObject so = BluetoothService.Get())
            {
                var err = so.Service.ErrorCode;

                if ((int) err == 0)
                {
                    if (!string.IsNullOrEmpty(prevConDev))
                    {
                        string[] devList = prevConDev.Split(',');
                        foreach (var val in devList)
                        {
                            string[] split = val.Split('|');

                            // Entries without exactly three pipe-separated fields are skipped.
                            if (split.Length == 3)
                            {
                                // recreate the list of devices from the last search
                                BTDevice bDev = new BTDevice();
                                //AddressLong is technically a 48-bit MAC. Allow for conversion from both hex with
                                // colons(abc:abc:abc:abc:abc:abc) and decimal.
                                string address = split[0];
                                if (address.Contains("("))
                                {
                                    //Strip out colons to get back to continuous hex number. 
                                    address = address.Replace("(", "").Replace(")", "").Replace(":", "");
                                    bDev.AddressLong = Convert.ToInt64(address, 16);
                                }
                                else
                                {
                                    // Addresses without brackets are read as decimal numbers.
                                    bDev.AddressLong = Convert.ToInt64(address);
                                }
                                bDev.Name = split[1];
                                try
                                {
                                    // A date that fails to parse throws here, and the entry is
                                    // skipped before it reaches either list. Restored devices keep
                                    // their saved timestamp, so one that is not in range and is
                                    // older than the lost timeout is reported lost on the first
                                    // refresh.
                                    bDev.LastDiscovered = DateTime.Parse(split[2]);
                                    if (!_lastConnectedDevices.Contains(bDev))  // Add to recently connected devices
                                    {
                                        _lastConnectedDevices.Add(bDev);
                                    }

                                    if (!_devices.ContainsKey(bDev.Address))    // Add to available devices
                                    {
                                        _devices.Add(bDev.Address, bDev);
                                    }
                                }
                                catch (Exception) { }           // if we cannot convert the string to DateTime, we ignore that device. 
                            }
                        }
                    }
                    // Discovery itself starts on the service side through the queued command.
                    so.Service.ExecuteCmd(new StartDiscoverCommand(this));
                }
            }
        }

        /// <summary>
        /// Assigns the service's radio to the provider and returns at once if there is none.
        /// Otherwise it refreshes any restored devices first, then subscribes the handlers before
        /// calling Discover, so that a completed scan triggers the next one.
        /// </summary>
        private class StartDiscoverCommand : BTCommand
        {
            private readonly BluetoothDiscover _provider;

            public StartDiscoverCommand(BluetoothDiscover provider)
            {
                _provider = provider;
            }

            public override void Execute()
            {
                using (BluetoothService.ServiceObject service = BluetoothService.Get())
                {
                    _provider._wclRadio = service.Service.Radio;
                    if (_provider._wclRadio == null)
                    {
                        return;
                    }

                    _provider.UpdateDevices();
                    if (!_provider._stopDiscovery)
                    {
                        service.Service.OnDeviceFound += _provider.Service_OnDeviceFound;
                        service.Service.OnDiscoveryComplete += _provider.Service_OnDiscoveryComplete;

                        _provider._wclRadio.Discover(5, wclBluetooth.wclBluetoothDiscoverKind.dkClassic);
                    }
                }

                Signal();
            }
        }

        /// <summary>
        /// Queues disposal on the service rather than disposing directly; a later StartDiscover
        /// will not scan because _stopDiscovery stays set.
        /// </summary>
        public void StopDiscover()
        {
            using (BluetoothService.ServiceObject service = BluetoothService.Get())
            {
                service.Service.ExecuteCmd(new StopDiscoverCommand(this));
            }
        }

        /// <summary>
        /// Queued after each completed scan; it refreshes the table, then scans again for
        /// discoveryIntervalSec, which the 1 to 255 range keeps within the byte cast.
        /// </summary>
        private class ContinueDiscovercommand : BTCommand
        {
            private BluetoothDiscover _provider;

            public ContinueDiscovercommand(BluetoothDiscover provider)
            {
                _provider = provider;
            }

            public override void Execute()
            {
                _provider.UpdateDevices();
                _provider._wclRadio.Discover((byte)_provider.discoveryIntervalSec, wclBluetoothDiscoverKind.dkClassic);
                Signal();
            }
        }

        /// <summary>
        /// Runs Dispose on the service's command path, then signals completion.
        /// </summary>
        private class StopDiscoverCommand : BTCommand
        {
            private BluetoothDiscover _provider;

            public StopDiscoverCommand(BluetoothDiscover provider)
            {
                _provider = provider;
            }

            public override void Execute()
            {
                _provider.Dispose();
                Signal();
            }
        }

        /// <summary>
        /// Overwrites the name only when the lookup succeeds with a non-empty name, so a device
        /// keeps its previous name on failure; returns the radio's error code.
        /// </summary>
        private int GetDeviceName(BTDevice btDev)
        {
            string name;
            int err = _wclRadio.GetRemoteName(btDev.AddressLong, out name);
            if (err == 0 && !string.IsNullOrEmpty(name))
            {
                btDev.Name = name;
            }

            return err;
        }

        /// <summary>
        /// Leaves IsPaired unchanged if the query fails.
        /// </summary>
        private int GetPairedStatus(BTDevice btDev)
        {
            bool paired;
            int err = _wclRadio.GetRemotePaired(btDev.AddressLong, out paired);
            if (err == 0)
            {
                btDev.IsPaired = paired;
            }

            return err;
        }

        /// <summary>
        /// A device counts as in range only when the radio can report its device type, that is when
        /// the call returns 0; any other code means not in range.
        /// </summary>
        private bool DeviceInRange(BTDevice btDev)
        {
            wclBluetooth.wclBluetoothDeviceType type;
            int err = _wclRadio.GetRemoteDeviceType(btDev.AddressLong, out type);
            if (err == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works on a snapshot of the table, so the radio calls run outside the lock and entries
        /// can be removed while iterating.
        /// </summary>
        private void UpdateDevices()
        {
            List<BTDevice> devices;
            lock (_devices)
            {
                devices = new List<BTDevice>(_devices.Values);
            }

            foreach (BTDevice btDev in devices)
            {
                if (_stopDiscovery)
                    return;

                if (DeviceInRange(btDev))
                {
                    if (_stopDiscovery)
                        return;

                    GetDeviceName(btDev);

                    if (_stopDiscovery)
                        return;

                    GetPairedStatus(btDev);


                    // Found is raised on every refresh where the device answers, not only the
                    // first time.
                    FireOnDeviceFound(btDev);
                    btDev.LastDiscovered = DateTime.Now;
                }
                else
                {
                    // Example: a device last seen 3 minutes ago exceeds the 2-minute timeout, so
                    // it is reported lost and removed; at 1.5 minutes it is kept silently.
                    if (DateTime.Now.Subtract(btDev.LastDiscovered).TotalMinutes > DEVICE_LOST_TIMEOUT)
                    {
                        FireOnDeviceLost(btDev);
                        lock (_devices)
                        {
                            if (_devices.ContainsKey(btDev.Address))
                            {
                                _devices.Remove(btDev.Address);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a device only when its class-of-device value equals one of three exact
        /// constants; a failed query or any other value returns false.
        /// </summary>
        private static bool IsClassOfDeviceValid(wclBluetoothRadio radio, Int64 address)
        {
            uint CoD;

            int err = radio.GetRemoteCod(address, out CoD);
            if (err == 0)
            {
                switch (CoD)
                {
                    case 0x2000:
                    case 0xC01118:
                    case 0x1F00:
                        return true;

                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds the reported address only if its class passes and it is not already tracked; the
        /// full refresh runs on every found event, whether or not it matched.
        /// </summary>
        private void Service_OnDeviceFound(Int64 address)
        {
            if (!_stopDiscovery)
            {
                if (IsClassOfDeviceValid(_wclRadio, address))
                {
                    BTDevice device = new BTDevice();
                    device.AddressLong = address;
                    lock (_devices)
                    {
                        if (!_devices.ContainsKey(device.Address))
                        {
                            _devices.Add(device.Address, device);
                        }
                    }
                }

                UpdateDevices();
            }
        }

        /// <summary>
        /// Chains the next scan by queuing ContinueDiscovercommand unless stopping.
        /// </summary>
        private void Service_OnDiscoveryComplete()
        {
            if (!_stopDiscovery)
            {
                using (BluetoothService.ServiceObject service = BluetoothService.Get())
                {
                    service.Service.ExecuteCmd(new ContinueDiscovercommand(this));
                }
            }
        }

        private void FireOnDeviceFound(BTDevice dev)
        {
            if (onDeviceFound != null)
            {
                var args = new DeviceDiscoveryEventArgs();
                args.Address = dev.Address;
                args.Name = dev.Name;
                args.IsPaired = dev.IsPaired;
                args.RSSI = dev.RSSI;

                onDeviceFound(this, args);
            }
        }

        /// <summary>
        /// Lost events carry only address and name.
        /// </summary>
        private void FireOnDeviceLost(BTDevice dev)
        {
            if (onDeviceLost != null)
            {
                var args = new DeviceDiscoveryEventArgs();
                args.Address = dev.Address;
                args.Name = dev.Name;

                onDeviceLost(this, args);
            }
        }

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Repeat calls return at once. Setting _stopDiscovery before unhooking lets handlers and
        /// refreshes already running stop at their next check, and only then is the radio
        /// terminated. With disposing false nothing is released, but the object is still marked
        /// disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                // Dispose managed resources...
                _stopDiscovery = true;
                using (BluetoothService.ServiceObject serviceObject = BluetoothService.Get())
                {
                    serviceObject.Service.OnDeviceFound -= Service_OnDeviceFound;
                    serviceObject.Service.OnDiscoveryComplete -= Service_OnDiscoveryComplete;
                }

                _wclRadio?.Terminate();
            }

            // Now it is safe to mark as disposed
            IsDisposed = true;
        }
    }
}
