/*
 * Finds nearby Bluetooth devices through a shared BluetoothService, keeps them in an address-keyed
 * dictionary and reports them through onDeviceFound and onDeviceLost. StartDiscover seeds the
 * dictionary from a saved string of earlier devices and queues a DiscoverCommand. That command
 * takes the service's radio, subscribes to its found and discovery-complete events and starts an
 * inquiry. Each reported address is filtered and added, then inquiryDone walks a snapshot of every
 * known device to refresh name, pairing, range and service UUIDs before raising found or lost
 * events. When an inquiry completes, PeriodicDiscoverCommand starts another, so discovery repeats
 * until StopDiscover disposes the instance and sets the _onBackgroundThead flag that the loops and
 * handlers check.
 */
using System.Text;
using Microsoft.Extensions.Logging;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using wclBluetooth;
using Ixnemex.Common.Logging;
using wclCommunication;

namespace Ixnemex.Communication.BT
{
    /// <summary>
    /// Work that touches the radio is wrapped in nested BTCommand classes and run through
    /// BluetoothService.ExecuteCmd; those nested commands read and write this instance's private
    /// fields directly.
    /// </summary>
    public class BluetoothDiscover : IDeviceDiscover, IDisposable
    {
        #region Fields

        /// <summary>
        /// Inquiry count passed to the first Discover call in DiscoverCommand, and the fallback
        /// when the configured count is missing or invalid.
        /// </summary>
        private const int DEFAULT_INQUIRY_TIMES = 5;
        /// <summary>
        /// Lower and upper bounds for BT.DiscoverInquiryTimeoutTimes; 255 is the largest value that
        /// survives the (byte) cast in PeriodicDiscoverCommand unchanged.
        /// </summary>
        private const int DEFAULT_INQUIRY_TIMES_MIN = 1;
        private const int DEFAULT_INQUIRY_TIMES_MAX = 255;
        /// <summary>
        /// Set by DiscoverCommand from the service's Radio; it is null until that command runs, and
        /// every check method and later command dereferences it.
        /// </summary>
        private wclBluetoothRadio _radio;
        private BluetoothService _bluetoothService;
        private const Double WITHINRANGE_TIMEOUT_SEC = 2;
        /// <summary>
        /// Stop flag set by Dispose; once true, discovery handlers, inquiryDone and GATT retries
        /// return without further radio work.
        /// </summary>
        private bool _onBackgroundThead;
        /// <summary>
        /// Inquiry count for repeated discoveries, read from configuration in the constructor and
        /// kept within 1 to 255.
        /// </summary>
        private int _inquiryTimes;
        /// <summary>
        /// Chooses the BLE or classic discovery kind for every Discover call.
        /// </summary>
        private bool _withBLE;
        /// <summary>
        /// Prefix and suffix pairs that parseServiceUuid matches against the lowercase GUID text; a
        /// service UUID is kept only if it matches one full pair.
        /// </summary>
        private const string SPP_ID_BLE_MOBILE = "63380012";
        private const string SPP_ID_BLE_MOBILE_ENDING = "f89f718b";
        private const string SPP_ID_CLASSIC1 = "00001101";
        private const string SPP_ID_CLASSIC_ENDING = "-0000-1000-8000-00805f9b34fb";
        /// <summary>
        /// Separator between address bytes, used both to build Address and to parse saved
        /// addresses.
        /// </summary>
        private const string Divider = ":";
        /// <summary>
        /// All known devices keyed by the Address string; locked on itself because event handlers,
        /// commands and the public Devices getter all read or change it.
        /// </summary>
        private Dictionary<string, DiscoveredDevice> _devicesDictionary = new Dictionary<string, DiscoveredDevice>();
        /// <summary>
        /// Devices saved from earlier sessions plus the selected device; read only by
        /// GetConfigurationString.
        /// </summary>
        private List<DiscoveredDevice> _lastDevices = new List<DiscoveredDevice>();

        #endregion
        /// <summary>
        /// Reads the inquiry count and takes the shared BluetoothService; no radio work starts
        /// until StartDiscover.
        /// </summary>
        public BluetoothDiscover(bool withBLE = false)
        {
            this._inquiryTimes = this.getConfigValueInt("BT.DiscoverInquiryTimeoutTimes", BluetoothDiscover.DEFAULT_INQUIRY_TIMES, BluetoothDiscover.DEFAULT_INQUIRY_TIMES_MIN, BluetoothDiscover.DEFAULT_INQUIRY_TIMES_MAX);
            this._withBLE = withBLE;
            this._bluetoothService = BluetoothService.Get();
        }
        /// <summary>
        /// Returns a fresh address-to-name copy taken under the lock, so callers can enumerate it
        /// while discovery keeps changing the dictionary.
        /// </summary>
        public Dictionary<string, string> Devices
        {
            get
            {
                lock (this._devicesDictionary)
                {
                    return this._devicesDictionary.ToDictionary(p => p.Key, p => p.Value.Name);
                }
            }
        }

        /// <summary>
        /// Reads an integer app setting with a default and inclusive bounds. A missing key gives
        /// defVal; text that Convert.ToInt32 rejects, such as "abc", lands in the catch and also
        /// gives defVal. A parsed value outside the bounds, such as 300 against 1..255, is logged
        /// and replaced by defVal.
        /// </summary>
        private int getConfigValueInt(String item, int defVal, int minVal, int maxVal)
        {
            String value = ConfigurationManager.AppSettings[item];

            int retVal = 0;
            try
            {
                if (value != null)
                {
                    retVal = Convert.ToInt32(value);
                }
                else
                {
                    retVal = defVal;
                }
                if (retVal < minVal || retVal > maxVal)
                {
                    logger.LogError("Wrong configuration {0} should be {1} and {2} we read {3}", item, minVal, maxVal, defVal);
                    retVal = defVal;
                }
            }
            catch (Exception e)
            {
                logger.LogError("Wrong configuration {0}  read {1}, error:[{2}]", item, defVal, e.Message);
                retVal = defVal;
            }
            return retVal;
        }

        private readonly ILogger logger = ApplicationLogging.CreateLogger(typeof(BluetoothDiscover).Name);


        #region IDeviceDiscover Members

        public event DeviceDiscoveryEventHandler onDeviceFound;

        public event DeviceDiscoveryEventHandler onDeviceLost;

        /// <summary>
        /// Used by both the first and the periodic Discover calls.
        /// </summary>
        private wclBluetoothDiscoverKind GetBluetoothDiscoverKind()
        {
            return this._withBLE ? wclBluetoothDiscoverKind.dkBle : wclBluetoothDiscoverKind.dkClassic;
        }

        /// <summary>
        /// prev connected devices stored in config file.
        /// all devices connected before (even to another device) will remains here
        /// we sort then by time of connection %LastDiscovered%
        /// </summary>
        /// <param name="selectedDeviceAddress"></param>
        /// <returns></returns>
        public string GetConfigurationString(string selectedDeviceAddress)
        {
            //check if our connected device is still around
            //if not - add it
            if (!this._lastDevices.Any(p => p.Address.Equals(selectedDeviceAddress)))
            {
                DiscoveredDevice btDevice;
                lock (this._devicesDictionary)
                {
                    // The selected device must already be in the dictionary: First throws when no
                    // key equals selectedDeviceAddress.
                    btDevice = this._devicesDictionary.First(p => p.Key.Equals(selectedDeviceAddress)).Value;
                }
                // Adds the same object that the dictionary holds, so its later LastDiscovered
                // updates affect the sort below.
                this._lastDevices.Add(btDevice);
            }
            //take only 10 last connected device
            IEnumerable<DiscoveredDevice> deviceEnum = this._lastDevices.OrderByDescending(p => p.LastDiscovered).Take(10);

            // Builds entries of the form address|name|timestamp joined by commas, the layout
            // StartDiscover splits on, for example "00:a1:b2:c3:d4:e5:f6:00|Dev|time". The
            // timestamp comes from DateTime.ToString with the current culture, which
            // DateTime.Parse in StartDiscover reads back under the same culture.
            StringBuilder sbConfigutrationString = new StringBuilder();
            foreach (DiscoveredDevice device in deviceEnum)
            {
                if (sbConfigutrationString.Length > 0)
                {
                    sbConfigutrationString.Append(",");
                }
                sbConfigutrationString.Append(device.Address + "|" + device.Name + "|" + device.LastDiscovered.ToString());
            }

            return sbConfigutrationString.ToString();
        }
        /// <summary>
        /// Does nothing at all when the service reports a nonzero ErrorCode. Otherwise it seeds the
        /// dictionary from a string written by GetConfigurationString and then queues
        /// DiscoverCommand, which does the radio work through the service.
        /// </summary>
        public void StartDiscover(string prevConDev)
        {
            if (this._bluetoothService.ErrorCode == 0)
            {
                if (!String.IsNullOrEmpty(prevConDev))
                {
                    //each device is appended with commas
                    string[] devices = prevConDev.Split(',');
                    //split to each device info - addr  | name | lasttimeconnected
                    for (int i = 0; i < devices.Length; i++)
                    {  //go on each device
                        string deviceIfo = devices[i];
                        string[] splits = deviceIfo.Split('|');
                        // Entries without exactly three fields are skipped.
                        if (splits.Length == 3)
                        {
                            DiscoveredDevice btDevice = new DiscoveredDevice();
                            // A saved device may be gone, so checkDevRange asks the radio about
                            // range before the device is reported found.
                            btDevice.CheckInRange = true;
                            string parsedAddr = splits[0];
                            // Addresses written by DiscoveredDevice wrap hex bytes in a "00:"
                            // prefix and ":00" suffix. Example: "00:a1:b2:c3:d4:e5:f6:00" loses
                            // the prefix, then the suffix, giving "a1:b2:c3:d4:e5:f6", then the
                            // colons, and "a1b2c3d4e5f6" is parsed as hex back to the original
                            // number.
                            if (parsedAddr.Contains("00:"))  // auto detect BLE
                            {
                                if (parsedAddr.StartsWith("00" + Divider))
                                {
                                    parsedAddr = parsedAddr.Substring(("00" + Divider).Length);
                                }
                                if (parsedAddr.EndsWith(Divider + "00"))
                                {
                                    parsedAddr = parsedAddr.Substring(0, parsedAddr.Length - (Divider + "00").Length);
                                }
                                parsedAddr = parsedAddr.Replace("" + Divider, "");
                                btDevice.AddressLong = Convert.ToInt64(parsedAddr, 16);
                            }
                            else  // SPP mode no change
                            {
                                // Other entries are read as a decimal number; this conversion sits
                                // outside the try below, so its exception is not caught here.
                                btDevice.AddressLong = Convert.ToInt64(parsedAddr);
                            }
                            btDevice.Name = splits[1];
                            try
                            {
                                // Adding happens only after the timestamp parses, so an entry with
                                // a bad time is dropped. LastDiscovered keeps the saved time,
                                // which inquiryDone compares with its 60-second and 2-minute
                                // limits.
                                btDevice.LastDiscovered = DateTime.Parse(splits[2]);
                                if (!this._lastDevices.Contains(btDevice))
                                {
                                    this._lastDevices.Add(btDevice);
                                }
                                // A device already in the dictionary keeps its current object; the
                                // saved copy then lives only in _lastDevices.
                                if (!this._devicesDictionary.ContainsKey(btDevice.Address))
                                {
                                    this._devicesDictionary.Add(btDevice.Address, btDevice);
                                }
                            }
                            catch (Exception)
                            {
                                //not a valid time stamp.
                            }
                        }
                    }
                }
                // The returned command is not used; DiscoverCommand runs the first pass and starts
                // the inquiry.
                BTCommand r = this._bluetoothService.ExecuteCmd(new DiscoverCommand(this));
            }
        }
        /// <summary>
        /// Queues StopDiscoverCommand, so Dispose runs as a service command rather than directly on
        /// the caller.
        /// </summary>
        public void StopDiscover()
        {
            BTCommand r = BluetoothService.Get().ExecuteCmd(new StopDiscoverCommand(this));
        }

        #endregion

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Only the disposing path does work; nothing besides the flag and the event handlers
            // is released.
            Dispose(true);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// Value indicating whether this instance is being disposed
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Guards against running the unsubscribe twice.
            if (this.IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                // Setting the stop flag first makes a running inquiryDone loop or a queued command
                // stop at its next check.
                this._onBackgroundThead = true;
                // Removes the handlers DiscoverCommand added; removing a handler that was never
                // added does not throw, so disposing before discovery starts needs no special
                // case.
                this._bluetoothService.OnDeviceFound -= inquiryDone_TimerSimple;
                this._bluetoothService.OnDiscoveryComplete -= DiscoveryCompleted;
            }

            this.IsDisposed = true;
        }

        /// <summary>
        /// Finds SPP-style service UUIDs for a device. A device that already has a matching UUID is
        /// left alone. If the radio lists services, they are searched and a device with no match is
        /// blacklisted so inquiryDone skips it. A BLE device whose list cannot be read gets a
        /// queued ReadGattServicesCommand, and ReadGattServices blocks a second request until that
        /// command clears it.
        /// </summary>
        private void checkServices(DiscoveredDevice btDev)
        {
            if (btDev.ServiceGuids.Any())
            {
                return;
            }
            if (!btDev.ReadGattServices)
            {
                wclBluetoothService[] services;
                if (this._radio.EnumRemoteServices(btDev.AddressLong, Guid.Empty, out services) == 0 || services != null)
                {
                    foreach (var service in services)
                    {
                        parseServiceUuid(btDev, service.Uuid);
                        // The GATT profile entry is dropped again if parseServiceUuid had added
                        // its UUID, so that entry alone cannot keep a device.
                        if (service.Name.Equals("GenericAttributeProfile"))
                        {
                            btDev.ServiceGuids.Remove(service.Uuid.ToString());
                        }
                    }
                    if (!btDev.ServiceGuids.Any())
                    {
                        btDev.Blacklisted = true;

                        return;
                    }
                }
                else if (btDev.IsBLE)
                {
                    // Set before queueing so later passes do not queue a second GATT read for the
                    // same device.
                    btDev.ReadGattServices = true;
                    if (this._bluetoothService != null)
                    {
                        BTCommand t = this._bluetoothService.ExecuteCmd(new ReadGattServicesCommand(this, btDev));
                    }
                }
                else
                {
                    btDev.Blacklisted = true;
                }
            }
        }

        /// <summary>
        /// Adds the GUID's text to the device list only when it starts and ends with one of the SPP
        /// prefix and suffix pairs. Guid.ToString gives lowercase hyphenated text, matching the
        /// constants. Other UUIDs are ignored, and duplicates are not checked here.
        /// </summary>
        private static void parseServiceUuid(DiscoveredDevice btDev, Guid serviceGuid)
        {
            if ((serviceGuid.ToString().StartsWith(BluetoothDiscover.SPP_ID_CLASSIC1) && serviceGuid.ToString().EndsWith(BluetoothDiscover.SPP_ID_CLASSIC_ENDING)) ||
                (serviceGuid.ToString().StartsWith(BluetoothDiscover.SPP_ID_BLE_MOBILE) && serviceGuid.ToString().EndsWith(BluetoothDiscover.SPP_ID_BLE_MOBILE_ENDING)))
            {
                Console.WriteLine(serviceGuid);
                btDev.ServiceGuids.Add(serviceGuid.ToString());
            }
        }

        /// <summary>
        /// Asks the radio for the remote name and keeps the old Name when the reply is empty. The
        /// return code is passed back, but inquiryDone does not act on it.
        /// </summary>
        private int checkNameIntegrity(DiscoveredDevice btDev)
        {
            string name;
            int retVal = this._radio.GetRemoteName(btDev.AddressLong, out name);
            if (retVal == 0)
            {
                if (!string.IsNullOrEmpty(name))
                {
                    btDev.Name = name;
                }
            }
            //busy so skip the device will try agin later on
            else if (retVal == 331868)
            {
                // The counter grows only on this specific result; the third such result, each from
                // a separate pass, blacklists the device.
                btDev.NameFetchRetrys++;
                if (btDev.NameFetchRetrys == 3)
                {
                    btDev.Blacklisted = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Records pairing only on success; on failure IsPaired stays null and inquiryDone tries
        /// again once the device's LastDiscovered is more than 60 seconds old.
        /// </summary>
        private int checkPaired(DiscoveredDevice btDev)
        {
            bool paired;
            int retVal = this._radio.GetRemotePaired(btDev.AddressLong, out paired);
            if (retVal == 0)
            {
                btDev.IsPaired = paired ? true : false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns false only for a classic device that still needs a range check and that the
        /// radio, answering successfully, reports out of range. Once a device is seen in range,
        /// CheckInRange is cleared and later calls return true without asking; a failed range query
        /// also counts as in range.
        /// </summary>
        private bool checkDevRange(DiscoveredDevice btDev)
        {
            //skip ble we don't have checkin range api
            if (btDev.IsBLE)
            {
                return true;
            }
            if (btDev.CheckInRange)
            {
                bool isInRange;
                if (this._radio.IsRemoteDeviceInRange(btDev.AddressLong, out isInRange) == 0)
                {
                    if (isInRange)
                    {
                        btDev.CheckInRange = false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Walks a copy of the dictionary values taken under the lock, so handlers may add or
        /// remove devices while it runs. Devices in range get a name refresh, a pairing check and
        /// restamp when last seen over 60 seconds ago, a service check and a found event. Devices
        /// out of range and last seen over 2 minutes ago raise a lost event and are removed; a
        /// saved device stamped 10 minutes ago and out of range goes on the first pass.
        /// </summary>
        private void inquiryDone()
        {
            List<DiscoveredDevice> cloneList;
            lock (this._devicesDictionary)
            {
                cloneList = new List<DiscoveredDevice>(this._devicesDictionary.Values);
            }
            foreach (DiscoveredDevice BTDEvice in cloneList)
            {
                // Checked per device so a Dispose in the middle of the loop stops further radio
                // calls.
                if (_onBackgroundThead)
                {
                    return;
                }

                if (BTDEvice.Blacklisted)
                {
                    continue;
                }

                if (this.checkDevRange(BTDEvice))
                {
                    int nameIntegrity = checkNameIntegrity(BTDEvice);
                    // LastDiscovered moves forward only here, at most once a minute for a device
                    // in range: a device stamped at time T is restamped on the first pass after T
                    // plus 60 seconds.
                    if (DateTime.Now.Subtract(BTDEvice.LastDiscovered).TotalSeconds > 60)
                    {
                        if (_onBackgroundThead)
                        {
                            return;
                        }

                        if (_onBackgroundThead)
                        {
                            return;
                        }
                        // Pairing is read until one read succeeds; a known value is not queried
                        // again.
                        if (!BTDEvice.IsPaired.HasValue)
                        {
                            int pairedRes = checkPaired(BTDEvice);
                        }
                        BTDEvice.LastDiscovered = DateTime.Now;
                    }

                    this.checkServices(BTDEvice);
                    // The found event is raised for every in-range, non-blacklisted device on each
                    // pass, not only for new ones, so subscribers see repeats.
                    singelDeviceFoundDispatch(BTDEvice);
                }
                //remove lost devices
                else if (DateTime.Now.Subtract(BTDEvice.LastDiscovered).TotalMinutes > 2)
                {
                    // Only classic devices that still needed a range check can reach here, because
                    // BLE devices always count as in range.
                    singelDeviceLostDispatch(BTDEvice);
                    lock (_devicesDictionary)
                    {
                        if (_devicesDictionary.ContainsKey(BTDEvice.Address))
                            _devicesDictionary.Remove(BTDEvice.Address);
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a reported address is kept. A successful class-of-device read accepts
        /// only the three listed values. When that read returns 65536, the device type is read
        /// instead, and combo or low-energy devices are accepted and marked IsBLE. Any other result
        /// rejects the device.
        /// </summary>
        private static bool bluetoothDeviceFilter(wclBluetoothRadio radio, DiscoveredDevice btDev)
        {
            uint cod = 0;
            int retVal = radio.GetRemoteCod(btDev.AddressLong, out cod);
            if (retVal == 0)
            {
                switch (cod)
                {
                    case 8192:
                    case 12587288:
                    case 7936:
                        return true;
                }
            }
            else if (retVal == 65536)
            {
                wclBluetoothDeviceType type;
                retVal = radio.GetRemoteDeviceType(btDev.AddressLong, out type);
                if (retVal == 0)
                {
                    // filter errors & phones
                    if (type == wclBluetoothDeviceType.dtCombo || type == wclBluetoothDeviceType.dtLowEnergy)
                    {
                        btDev.IsBLE = true;
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Handler for the service's OnDeviceFound. It builds a device from the raw address and
        /// keeps it if the filter accepts it and the address is new; a repeated address keeps its
        /// existing object and state. It then reruns inquiryDone, so every found report triggers a
        /// full pass over all known devices.
        /// </summary>
        private void inquiryDone_TimerSimple(long address)
        {
            if (!_onBackgroundThead)
            {
                DiscoveredDevice btDev = new DiscoveredDevice();
                btDev.AddressLong = address;
                if (bluetoothDeviceFilter(_radio, btDev))
                {
                    lock (_devicesDictionary)
                    {
                        if (!_devicesDictionary.ContainsKey(btDev.Address))
                        {
                            _devicesDictionary.Add(btDev.Address, btDev);
                        }
                    }
                }
                this.inquiryDone();
            }


        }
        /// <summary>
        /// Handler for OnDiscoveryComplete: queues PeriodicDiscoverCommand, which runs a pass and
        /// starts the next inquiry, so discovery loops until Dispose sets the stop flag.
        /// </summary>
        private void DiscoveryCompleted()
        {
            if (!_onBackgroundThead)
            {
                BTCommand disposeCmd = BluetoothService.Get().ExecuteCmd(new PeriodicDiscoverCommand(this));
            }
        }
        /// <summary>
        /// Copies device state into event args; an unknown pairing state is reported as false and
        /// an empty GUID list as null, while a non-empty list is passed as the device's own list
        /// object.
        /// </summary>
        private void singelDeviceFoundDispatch(DiscoveredDevice btDev)
        {
            if (this.onDeviceFound != null)
            {
                DeviceDiscoveryEventArgs ee = new DeviceDiscoveryEventArgs();
                ee.Address = btDev.Address;
                ee.Name = btDev.Name;
                ee.IsPaired = btDev.IsPaired.HasValue ? btDev.IsPaired.Value : false;
                ee.RSSI = btDev.RSSI;
                ee.ServiceGuid = btDev.ServiceGuids.Any() ? btDev.ServiceGuids : null;
                this.onDeviceFound(this, ee);
            }
        }

        /// <summary>
        /// Lost events carry only the address and name.
        /// </summary>
        private void singelDeviceLostDispatch(DiscoveredDevice btDev)
        {
            if (this.onDeviceLost != null)
            {
                DeviceDiscoveryEventArgs ee = new DeviceDiscoveryEventArgs();
                ee.Address = btDev.Address;
                ee.Name = btDev.Name;
                this.onDeviceLost(this, ee);
            }
        }
        /// <summary>
        /// Per-device state kept across passes; Address, derived from AddressLong, is the
        /// dictionary key.
        /// </summary>
        private class DiscoveredDevice
        {
            private string _name;
            private List<string> _services = new List<string>();
            public string Address;
            public bool? IsPaired;  // in some weird state coule be false or IO error. isInRange may be used instead
            private SByte _rssi;
            public bool CheckInRange;
            public bool ReadGattServices;
            /// <summary>
            /// Set by failed name, service or GATT checks; blacklisted devices are skipped by
            /// inquiryDone and therefore stay in the dictionary.
            /// </summary>
            public bool Blacklisted;
            public int NameFetchRetrys;
            public bool IsBLE;
            /// <summary>
            /// Defaults to creation time, so a newly found device counts as just seen.
            /// </summary>
            public DateTime LastDiscovered = DateTime.Now;
            public string Name
            {
                get { return this._name; }
                set
                {
                    this._name = value;
                }
            }
            public List<string> ServiceGuids
            {
                get { return this._services; }
                set { this._services = value; }
            }
            public Int64 AddressLong
            {
                get { return this.addressLong; }
                // Setting the number also rebuilds Address: the value is written as 12 lowercase
                // hex digits, split into colon-separated pairs and wrapped in "00:" and ":00". For
                // example 0xA1B2C3D4E5F6 becomes "a1b2c3d4e5f6", then "a1:b2:c3:d4:e5:f6", then
                // "00:a1:b2:c3:d4:e5:f6:00", the form StartDiscover strips back.
                set
                {
                    this.addressLong = value;
                    String addressString = this.addressLong.ToString("x12");
                    StringBuilder sbAddress = new StringBuilder();
                    for (int i = 0; i < addressString.Length; i += 2)
                    {
                        if (sbAddress.Length > 0)
                            sbAddress.Append(Divider);
                        sbAddress.Append(addressString[i]);
                        sbAddress.Append(addressString[i + 1]);
                    }
                    sbAddress.Insert(0, "00" + Divider);
                    sbAddress.Append(Divider + "00");
                    this.Address = sbAddress.ToString();
                }
            }

            private Int64 addressLong;

            public sbyte RSSI
            {
                get => this._rssi;
                set => this._rssi = value;
            }
        }

        /// <summary>
        /// First command of a discovery. It fetches the radio into the provider, runs one pass over
        /// the seeded devices, then subscribes and starts an inquiry with DEFAULT_INQUIRY_TIMES
        /// rather than the configured count.
        /// </summary>
        class DiscoverCommand : BTCommand
        {
            /// <summary>
            /// BT provider object.
            /// </summary>
            private readonly BluetoothDiscover _BTProvider;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="provider">BT provider object</param>
            public DiscoverCommand(BluetoothDiscover provider)
            {
                this._BTProvider = provider;
            }

            /// <summary>
            /// BT operation execute.
            /// </summary>
            public override void Execute()
            {
                BluetoothService bluetoothService = BluetoothService.Get();
                // Assigned here because every check method and later command reads _radio from the
                // provider.
                this._BTProvider._radio = bluetoothService.Radio;
                if (this._BTProvider._radio == null)
                {
                    return;
                }
                this._BTProvider.inquiryDone();
                if (!this._BTProvider._onBackgroundThead)
                {
                    // Handlers are attached before Discover so that reports from this inquiry
                    // reach the provider.
                    bluetoothService.OnDeviceFound += this._BTProvider.inquiryDone_TimerSimple;
                    bluetoothService.OnDiscoveryComplete += this._BTProvider.DiscoveryCompleted;
                    int res = this._BTProvider._radio.Discover((byte)DEFAULT_INQUIRY_TIMES, this._BTProvider.GetBluetoothDiscoverKind());
                }
                this.Signal();
            }
        }
        /// <summary>
        /// Restarts discovery after each completed inquiry, using the configured _inquiryTimes,
        /// which the 1 to 255 bounds keep valid for the byte cast. It relies on _radio having been
        /// set by DiscoverCommand and leaves the stop-flag check to DiscoveryCompleted.
        /// </summary>
        class PeriodicDiscoverCommand : BTCommand
        {
            /// <summary>
            /// BT provider object.
            /// </summary>
            private BluetoothDiscover _BTProvider;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="provider">BT provider object</param>
            public PeriodicDiscoverCommand(BluetoothDiscover provider)
            {
                this._BTProvider = provider;
            }

            /// <summary>
            /// BT operation execute.
            /// </summary>
            public override void Execute()
            {
                this._BTProvider.inquiryDone();
                int res = this._BTProvider._radio.Discover((byte)this._BTProvider._inquiryTimes, this._BTProvider.GetBluetoothDiscoverKind());
                this.Signal();
            }
        }
        /// <summary>
        /// Runs Dispose as a service command and then signals.
        /// </summary>
        class StopDiscoverCommand : BTCommand
        {
            /// <summary>
            /// BT provider object.
            /// </summary>
            private BluetoothDiscover _BTProvider;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="provider">BT provider object</param>
            public StopDiscoverCommand(BluetoothDiscover provider)
            {
                this._BTProvider = provider;
            }

            /// <summary>
            /// BT operation execute.
            /// </summary>
            public override void Execute()
            {
                this._BTProvider.Dispose();
                this.Signal();
            }
        }
        /// <summary>
        /// Reads the GATT services of one BLE device over several runs of the same command object.
        /// The first run creates a client and connects; success re-queues the command, failure
        /// blacklists the device. A connected run reads services, keeps SPP-style long UUIDs,
        /// raises found or blacklists, then disconnects and clears ReadGattServices. A connecting
        /// run re-queues; in any other state the command only signals.
        /// </summary>
        class ReadGattServicesCommand : BTCommand
        {
            /// <summary>
            /// BT provider object.
            /// </summary>
            private BluetoothDiscover _BTProvider;
            private DiscoveredDevice _BTdEVICE;
            private wclBluetooth.wclGattClient _GATTClient = null;
            /// <summary>
            /// Set at construction, so the 60-second retry window counts from when checkServices
            /// queued the command.
            /// </summary>
            private DateTime _connectionStart = DateTime.Now;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="provider">BT provider object</param>
            public ReadGattServicesCommand(BluetoothDiscover provider, DiscoveredDevice btDevice)
            {
                this._BTProvider = provider;
                this._BTdEVICE = btDevice;
            }

            /// <summary>
            /// BT operation execute.
            /// </summary>
            public override void Execute()
            {
                if (this._GATTClient == null)
                {
                    lock (this)
                    {
                        this._GATTClient = new wclBluetooth.wclGattClient();
                    }
                    this._GATTClient.Address = this._BTdEVICE.AddressLong;

                    if (this._GATTClient.Connect(this._BTProvider._radio) == 0)
                    {
                        checkConnectionAndRetry();
                    }
                    else
                    {
                        this._GATTClient = null;
                        this._BTdEVICE.Blacklisted = true;
                    }
                }
                else if (this._GATTClient.State == wclClientState.csConnected)
                {
                    wclBluetooth.wclGattService[] services;
                    if (this._GATTClient.ReadServices(wclBluetooth.wclGattOperationFlag.goReadFromDevice, out services) == 0)
                    {
                        foreach (var service in services)
                        {
                            // Only long UUIDs are passed to parseServiceUuid.
                            if (!service.Uuid.IsShortUuid)
                            {
                                parseServiceUuid(_BTdEVICE, service.Uuid.LongUuid);
                            }
                        }
                        if (!this._BTdEVICE.ServiceGuids.Any())
                        {
                            this._BTdEVICE.Blacklisted = true;
                        }
                        else
                        {
                            this._BTProvider.singelDeviceFoundDispatch(this._BTdEVICE);
                        }
                    }
                    // Disconnect and clearing ReadGattServices run even when ReadServices fails;
                    // the device then has no GUIDs and is not blacklisted, so checkServices may
                    // queue a new read on a later pass.
                    int res = this._GATTClient.Disconnect();
                    this._GATTClient = null;
                    this._BTdEVICE.ReadGattServices = false;
                }
                else if (this._GATTClient.State == wclClientState.csConnecting)
                {
                    checkConnectionAndRetry();
                }
                this.Signal();
            }
            /// <summary>
            /// Re-queues this same object through the service while the provider is not stopped and
            /// less than 60 seconds have passed since construction. After that the command stops,
            /// leaving ReadGattServices set, so checkServices queues no further read for that
            /// device.
            /// </summary>
            private void checkConnectionAndRetry()
            {
                if (!this._BTProvider._onBackgroundThead)
                {
                    if (DateTime.Now.Subtract(_connectionStart).TotalSeconds < 60)
                    {  // too long a connection, likely offline
                        if (this._BTProvider._bluetoothService != null)
                        {
                            BTCommand getBHBTGattServicesCommandCommand = this._BTProvider._bluetoothService.ExecuteCmd(this);
                        }
                    }
                }
            }
        }
    }
}
