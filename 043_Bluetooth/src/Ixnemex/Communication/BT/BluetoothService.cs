/*
 * Wraps a Bluetooth manager from the wclBluetooth library in a lazily created singleton that opens
 * and closes the library on one dedicated thread with its own WPF dispatcher. Work reaches that
 * thread as BTCommand objects posted through ExecuteCmd, and callers hold the returned command and
 * call Wait, which the command's Signal releases. Construction starts the thread and waits on an
 * AutoResetEvent until the dispatcher exists. It then posts an open-radio command, which requeues
 * itself after each failed attempt. Manager callbacks log pairing traffic, share a PIN or passkey
 * through one string field, and forward device-found and discovery-complete notifications to
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Management;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Windows.Threading;
using Ixnemex.Common.Logging;
using wclBluetooth;

namespace Ixnemex.Communication.BT
{
    public class BluetoothService
    {
        /// <summary>
        /// Result of the last Initialize call: NO_ERROR when a radio was selected, NO_RADIO when
        /// none was.
        /// </summary>
        public enum ErrorCodes : int
        {
            NO_ERROR = 0,
            NO_RADIO = 1
        }

        /// <summary>
        /// Radio chosen by SelectRadio; it stays null until Initialize finds one, and is exposed
        /// through Radio.
        /// </summary>
        private wclBluetoothRadio m_radio;
        /// <summary>
        /// Dispatcher of the Bluetooth thread; BTThread sets and clears it, and ExecuteCmd treats
        /// null as meaning no thread is running.
        /// </summary>
        private Dispatcher m_dispatcher;
        private wclBluetoothManager m_manager;
        private Thread m_thread;

        private static BluetoothService m_instance;
        private ErrorCodes m_errorCode;

        private OnDeviceFoundDelegate m_OnDeviceFound;
        private OnDiscoveryCompleteDelegate m_OnDiscoveryComplete;

        private readonly ILogger m_logger = ApplicationLogging.CreateLogger(typeof(BluetoothService).ToString());

        // Aux variables
        AutoResetEvent m_SignalEvent = new AutoResetEvent(false);
        /// <summary>
        /// PIN shared between pairing callbacks: it is empty until a numeric comparison stores its
        /// passkey here, and later PIN and passkey requests return it.
        /// </summary>
        string m_pin = string.Empty;

        /// <summary>
        /// Runs on the thread calling Get and blocks that thread until the Bluetooth thread has
        /// started and the first open attempt has signaled.
        /// </summary>
        private BluetoothService()
        {
            // Dispatcher.CurrentDispatcher creates a dispatcher for the calling thread if it has
            // none; when that dispatcher shuts down, Terminate tears down the Bluetooth thread as
            // well.
            Dispatcher.CurrentDispatcher.ShutdownStarted += DispatcherShutdown_EventHandle;

            // The wait after Start matters: ExecuteCmd only posts when m_dispatcher is set, so
            // without the wait the open command could be signaled without ever running.
            m_thread = new Thread(BTThread);
            m_thread.Start();

            // Block calling thread until dispatcher thread is initialized
            bool ret = m_SignalEvent.WaitOne();
                        
            // Start initialization
            BTCommand cmd = ExecuteCmd(new OpenRadioCommand(this));
            // OpenRadioCommand calls Signal after its first Initialize attempt, on both the
            // success path and the retry path.
            cmd.Wait();            
        }

        public wclBluetoothRadio Radio
        {
            get { return m_radio; }
        }

        /// <summary>
        /// Lazily creates the single instance; the first call blocks while the Bluetooth thread
        /// starts and opens the radio.
        /// </summary>
        public static BluetoothService Get()
        {
            if (m_instance == null)
            {
                m_instance = new BluetoothService();
            }
            return m_instance;
        }

        private void DispatcherShutdown_EventHandle(object sender, EventArgs e)
        {
            Terminate();
        }

        public ErrorCodes ErrorCode
        {
            get
            {
                return m_errorCode;
            }
            set
            {
                m_errorCode = value;
            }
        }

        /// <summary>
        /// Runs on the Bluetooth thread. All handlers are attached before Open(true), then a radio
        /// is picked, and the method returns true only when ErrorCode is still NO_ERROR.
        /// </summary>
        private bool Initialize()
        {
            // A failed attempt clears m_manager further down, so a requeued OpenRadioCommand can
            // call this again without hitting the exception.
            if (m_manager != null)
            {
                throw new ArgumentException("Bluetooth already initialized");
            }
            m_manager = new wclBluetoothManager();
            m_manager.OnDiscoveringCompleted += Manager_OnDiscoveringCompleted;
            m_manager.OnDeviceFound += Manager_OnDeviceFound;
            m_manager.OnAuthenticationCompleted += Manager_OnAuthenticationCompleted;
            m_manager.OnNumericComparison += Manager_OnNumericComparison;
            m_manager.OnPasskeyNotification += Manager_OnPasskeyNotification;
            m_manager.OnPasskeyRequest += Manager_OnPasskeyRequest;
            m_manager.OnPinRequest += Manager_OnPinRequest;
            int ret = m_manager.Open(true);
            ErrorCode = ErrorCodes.NO_ERROR;
            m_radio = SelectRadio();
            if (m_radio == null)
            {
                // With no radio, the manager is closed and dropped so the next retry starts with a
                // fresh manager.
                ErrorCode = ErrorCodes.NO_RADIO;
                ret = m_manager.Close();
                m_manager = null;
            }
            return ErrorCode == ErrorCodes.NO_ERROR;
        }

        /// <summary>
        /// Joins API name, call name, label and value with single spaces. A null sender and an
        /// empty call name therefore give two leading spaces, as in "  Value:  1234".
        /// </summary>
        private void DebugMessage(wclBluetoothRadio sender, string callName, string parm1, string retval)
        {
            string apiName;
            if (sender != null)
                apiName = sender.ApiName;
            else
                apiName = "";
            
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(apiName).Append(" ").Append(callName).Append(" ").Append(parm1).Append(" ").Append(retval);
            if (m_logger.IsEnabled(LogLevel.Debug))
            {
                m_logger.LogDebug(builder.ToString());
            }
        }

        /// <summary>
        /// Answers a PIN request with m_pin, which is empty unless a numeric comparison ran
        /// earlier. The address is logged as 12 uppercase hex digits, so 0x1A2B3C becomes
        /// 0000001A2B3C.
        /// </summary>
        private void Manager_OnPinRequest(object Sender, wclBluetoothRadio Radio, long Address, out string Pin)
        {
            Pin = m_pin;            
            DebugMessage(Radio, "OnPinRequest", "Address: ", Address.ToString("X12"));
            DebugMessage(null, "", "Value: ", Pin);
        }

        private void Manager_OnPasskeyRequest(object Sender, wclBluetoothRadio Radio, long Address, out uint Passkey)
        {
            try
            {
                // An empty or non-numeric m_pin makes uint.Parse throw, and the passkey falls back
                // to 0; after a comparison that stored "123456", this yields 123456.
                Passkey = uint.Parse(m_pin);
            }
            catch (Exception)
            {
                Passkey = 0;
            }
            DebugMessage(Radio, "OnPasskeyRequest", "Address: ", Address.ToString());
            DebugMessage(null, "", "Value: ", Passkey.ToString());
        }

        private void Manager_OnPasskeyNotification(object Sender, wclBluetoothRadio Radio, long Address, uint Passkey)
        {
            DebugMessage(Radio, "OnPasskeyNotification", "Address: ", Address.ToString("X12"));
            DebugMessage(null, "", "Value: ", Passkey.ToString());
        }

        /// <summary>
        /// Accepts every numeric comparison without user input and keeps the displayed passkey in
        /// m_pin, so a later passkey or PIN request reuses it.
        /// </summary>
        private void Manager_OnNumericComparison(object Sender, wclBluetoothRadio Radio, long Address, uint Passkey, out bool Confirm)
        {
            Confirm = true;
            m_pin = Passkey.ToString();

            DebugMessage(Radio, "OnNumericComparison", "Address: ", Address.ToString("X12"));
            DebugMessage(null, "", "Passkey: ", Passkey.ToString());
            DebugMessage(null, "", "Confirmed: ", Confirm.ToString());
        }

        private void Manager_OnAuthenticationCompleted(object Sender, wclBluetoothRadio Radio, long Address, int ErrorCode)
        {
            DebugMessage(Radio, "OnAuthenticationCompleted", "Address: ", Address.ToString("X12"));
            DebugMessage(null, "", "ErrorCode: ", wclCommon.wclHelpers.IntToHex(ErrorCode, 8));
        }

        /// <summary>
        /// Lock-free add: it reads the current delegate, builds the combined one, and swaps it in
        /// with CompareExchange only if the field still holds what was read. If another thread
        /// changed the field meanwhile, the loop retries with the newer value, and remove works the
        /// same way with Delegate.Remove.
        /// </summary>
        public event OnDeviceFoundDelegate OnDeviceFound
        {
            add { OnDeviceFoundDelegate InternalEvent = m_OnDeviceFound; OnDeviceFoundDelegate WantedEvent; do { WantedEvent = InternalEvent; OnDeviceFoundDelegate NewEvent = (OnDeviceFoundDelegate)System.Delegate.Combine(WantedEvent, value); InternalEvent = System.Threading.Interlocked.CompareExchange(ref m_OnDeviceFound, NewEvent, WantedEvent); } while (InternalEvent != WantedEvent); }
            remove { OnDeviceFoundDelegate InternalEvent = m_OnDeviceFound; OnDeviceFoundDelegate WantedEvent; do { WantedEvent = InternalEvent; OnDeviceFoundDelegate NewEvent = (OnDeviceFoundDelegate)System.Delegate.Remove(WantedEvent, value); InternalEvent = System.Threading.Interlocked.CompareExchange(ref m_OnDeviceFound, NewEvent, WantedEvent); } while (InternalEvent != WantedEvent); }
        }

        /// <summary>
        /// Same compare-and-swap pattern as OnDeviceFound, applied to the discovery-complete
        /// handlers.
        /// </summary>
        public event OnDiscoveryCompleteDelegate OnDiscoveryComplete
        {
            add { OnDiscoveryCompleteDelegate InternalEvent = m_OnDiscoveryComplete; OnDiscoveryCompleteDelegate WantedEvent; do { WantedEvent = InternalEvent; OnDiscoveryCompleteDelegate NewEvent = (OnDiscoveryCompleteDelegate)System.Delegate.Combine(WantedEvent, value); InternalEvent = System.Threading.Interlocked.CompareExchange(ref m_OnDiscoveryComplete, NewEvent, WantedEvent); } while (InternalEvent != WantedEvent); }
            remove { OnDiscoveryCompleteDelegate InternalEvent = m_OnDiscoveryComplete; OnDiscoveryCompleteDelegate WantedEvent; do { WantedEvent = InternalEvent; OnDiscoveryCompleteDelegate NewEvent = (OnDiscoveryCompleteDelegate)System.Delegate.Remove(WantedEvent, value); InternalEvent = System.Threading.Interlocked.CompareExchange(ref m_OnDiscoveryComplete, NewEvent, WantedEvent); } while (InternalEvent != WantedEvent); }
        }
        /// <summary>
        /// Copies the field to a local before the null check, so a concurrent unsubscribe cannot
        /// null it between the check and the call. Only the device address is forwarded.
        /// </summary>
        private void Manager_OnDeviceFound(object Sender, wclBluetoothRadio Radio, long Address)
        {
            OnDeviceFoundDelegate ev = m_OnDeviceFound;
            if (null == ev)
            {
                return;
            }
            ev(Address);
        }

        /// <summary>
        /// The library's error code is not forwarded; subscribers only learn that discovery ended.
        /// </summary>
        private void Manager_OnDiscoveringCompleted(object Sender, wclBluetoothRadio Radio, int ErrorCode)
        {
            OnDiscoveryCompleteDelegate ev = m_OnDiscoveryComplete;
            if (null == ev)
            {
                return;
            }
            ev();
        }



        /// <summary>
        /// Reads radio descriptions from WMI, independent of the wclBluetooth manager and its
        /// thread.
        /// </summary>
        public IEnumerable<WMIBTRadio> GetWMIRadios()
        {
            List<WMIBTRadio> btRadios = new List<WMIBTRadio>();
            try
            {
                string query = "SELECT * FROM Win32_OperatingSystem";
                ManagementObjectSearcher os = new ManagementObjectSearcher(@"\root\CIMV2", query);
                // MSBT_Radio is queried only if the operating system query returns at least one
                // object.
                if (os.Get().Count > 0)
                {
                    query = "SELECT * FROM MSBT_Radio";
                    ManagementObjectSearcher search = new ManagementObjectSearcher(@"\root\CIMV2", query);
                    // Each radio becomes a WMIBTRadio, with Description and Manufacturer converted
                    // to strings.
                    foreach (ManagementObject share in search.Get())
                    {
                        WMIBTRadio wmiRadio = new WMIBTRadio
                        {
                            Description = share["Description"].ToString(),
                            Manufacturer = share["Manufacturer"].ToString(),
                        };
                        btRadios.Add(wmiRadio);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the search and is logged. Radios already added are still
                // returned, so the result can be partial or empty but is never null.
                m_logger.LogError(ex.Message);
            }
            return btRadios;
        }

        /// <summary>
        /// Order matters: the shutdown command has to run on the Bluetooth thread before that
        /// thread's dispatcher is stopped. If m_dispatcher is already null, ExecuteCmd signals
        /// without running the command and Wait returns at once.
        /// </summary>
        public void Terminate()
        {
            m_logger.LogInformation("Terminating");
            BTCommand cmd = ExecuteCmd(new ShutdownCommand(this));
            cmd.Wait();
            // Terminate dispatcher
            if (m_dispatcher != null)
            {
                // Stops Dispatcher.Run in BTThread, which then clears m_dispatcher and lets the
                // thread end.
                m_dispatcher.InvokeShutdown();
            }
            m_dispatcher = null;
            if (m_thread != null)
            {
                // Waits at most five seconds for the thread; the Join result is not acted on.
                bool ret = m_thread.Join(TimeSpan.FromSeconds(5));
            }
            m_thread = null;
        }
        
        /// <summary>
        /// Opening command posted by the constructor. On failure it sleeps one second and posts
        /// itself again, so attempts repeat about once a second until a radio is found.
        /// </summary>
        private class OpenRadioCommand : BTCommand
        {
            private BluetoothService m_provider;
            public OpenRadioCommand(BluetoothService provider)
            {
                m_provider = provider;
            }
            public override void Execute()
            {
                if (!m_provider.Initialize())
                {
                    //Delay for 1 sec. since we what to know if server discovered or to inform user.
                    Thread.Sleep(1000);
                    // Try later.
                    BTCommand cmd = m_provider.ExecuteCmd(this);
                }
                // Reached on both paths, including right after the retry has been posted.
                Signal();
            }
        }

        /// <summary>
        /// Releases the radio and closes the manager on the Bluetooth thread; the null-conditional
        /// calls let it run even if Initialize never succeeded.
        /// </summary>
        private class ShutdownCommand : BTCommand
        {
            private BluetoothService m_provider;
            public ShutdownCommand(BluetoothService provider)
            {
                m_provider = provider;
            }

            public override void Execute()
            {
                m_provider?.m_radio?.Terminate();
                m_provider?.m_manager?.Close();
                Signal();
            }
        }

        /// <summary>
        /// Walks the manager's radios and stops at the first one whose GetLmpVersion call returns 0
        /// with a major version of 4 or more.
        /// </summary>
        private wclBluetoothRadio SelectRadio()
        {
            wclBluetoothRadio ret = null;
            for (int i = 0; i < m_manager.Count; i++)
            {
                ret = m_manager[i];
                // Check version, Radio can be in version 2.0 ("Classic" BT) or 4.0 version (LE based)
                // Both Win API and this program support 2.0 and 4.0 radios, but being out program based on LE services we need a 4.0 radio
                byte majorVersion = 0;
                ushort minorVersion = 0;
                if ((ret.GetLmpVersion(out majorVersion, out minorVersion) == 0) && (majorVersion >= 4))
                {
                    break;
                }
            }

            if (ret != null)
            {
                if (m_logger.IsEnabled(LogLevel.Debug))
                {
                    m_logger.LogDebug($"Selected Radio: {ret.Api}");
                }
            }
            else 
            {
                if (m_logger.IsEnabled(LogLevel.Debug))
                    m_logger.LogDebug($"Radio not found");
            }
            return ret;
        }

        /// <summary>
        /// Body of the Bluetooth thread: Dispatcher.CurrentDispatcher creates this thread's
        /// dispatcher, which is stored in m_dispatcher before the event wakes the constructor.
        /// Dispatcher.Run processes posted commands until InvokeShutdown, after which m_dispatcher
        /// is cleared so later ExecuteCmd calls take the signal-only path.
        /// </summary>
        private void BTThread()
        {
            m_dispatcher = Dispatcher.CurrentDispatcher;

            // Flag calling thread
            bool ret = m_SignalEvent.Set();

            // Dispatcher start running
            Dispatcher.Run();

            // Dispatcher exit running (due to DispatcherExit)
            m_dispatcher = null;
        }

        /// <summary>
        /// Posts the command asynchronously with BeginInvoke and returns it at once so the caller
        /// can Wait. With no dispatcher, the command is signaled without running, so waiters are
        /// not left blocked.
        /// </summary>
        public BTCommand ExecuteCmd(BTCommand cmd)
        {
            if (m_dispatcher != null)
            {
                DispatcherOperation dop = m_dispatcher.BeginInvoke((Action)(() => cmd.Execute()));
            }
            else
            {
                cmd.Signal();
            }
            return cmd;
        }
    }
}
