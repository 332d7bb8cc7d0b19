/*
 * Runs all Bluetooth library work on one dedicated thread owning a Dispatcher, shared by every
 * caller through reference-counted ServiceObject handles from Get. The first handle constructs the
 * service, which starts the thread, waits for its dispatcher and queues setup that opens the
 * manager and picks a radio, retrying each second while none is found. Callers post BTCommand
 * objects with ExecuteCmd and wait on them; releasing the last handle shuts the dispatcher down,
 * and the thread closes the manager as it exits. Pairing prompts are answered from the number of
 * the last numeric comparison.
 */
using System.Collections.Generic;
using System.Management;
using System.Threading;
using wclBluetooth;
using System;
using System.Linq;
using System.Text;
using System.Windows.Threading;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.BT
{
    /// <summary>
    /// The whole Bluetooth can't work on different Dispatchers.
    /// Establish service as thread containing the single Dispatcher.
    /// Use commands of type BTCommand to send commands to Dispatcher,
    /// and use ExecuteCmd to post commands to Dispatcher. 
    /// </summary>
    public class BluetoothService : IDisposable
    {
        private static readonly Microsoft.Extensions.Logging.ILogger _log = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger("Ixnemex.Communication.BT.BluetoothService");

        private wclBluetoothRadio _wclRadio;

        private Dispatcher _dispatcher;
        private wclBluetoothManager _manager;

        private Thread _thread;
        private readonly AutoResetEvent _threadStartedEvent = new AutoResetEvent(false);

        /// <summary>
        /// Set by each numeric comparison and returned by later PIN and passkey requests.
        /// </summary>
        private string _passNumber = string.Empty;

        #region Nested class ServiceObject - the whole stuff is instance counted to enable sharing of the Bluetooth serice
        /// <summary>
        /// Object to gain access to Bluetooth service object, when used need to be Disposed.
        /// Use or Get to obtain one...
        /// </summary>
        public sealed class ServiceObject : IDisposable
        {
            private static BluetoothService _serviceInstance;
            /// <summary>
            /// Shared by all handles: the first acquire (0 to 1) constructs the service and the
            /// release back to 0 disposes it; two ports hold 2, the first dispose leaves the
            /// service running, the second shuts it down.
            /// </summary>
            private static int _serviceRefCount = 0;
            private static object _serviceLock = new object();

            public BluetoothService Service
            {
                get;
                private set;
            }

            public ServiceObject()
            {
                Service = AcquireService();
            }

            public void Dispose()
            {
                if (Service != null)
                {
                    // Clearing Service first makes a second Dispose of the same handle skip the
                    // release, so each handle decrements once.
                    Service = null;
                    ReleaseService();
                }
            }

            private static BluetoothService AcquireService()
            {
                lock (_serviceLock)
                {
                    if (_serviceRefCount++ == 0)
                    {
                        // Built inside the lock, so concurrent Get calls block until the thread
                        // has started and the first setup attempt has finished or its wait timed
                        // out.
                        _serviceInstance = new BluetoothService();
                    }
                    return _serviceInstance;
                }
            }

            private static void ReleaseService()
            {
                lock (_serviceLock)
                {
                    if (--_serviceRefCount == 0)
                    {
                        _serviceInstance.Dispose();
                        _serviceInstance = null;
                    }
                }
            }
        }
        #endregion

        #region Nested class InitCommand - intializes the Bluetooth service stuff from a thread
        private class InitCommand : BTCommand
        {
            private BluetoothService _provider;
            public InitCommand(BluetoothService provider)
            {
                _provider = provider;
            }
            public override void Execute()
            {
                // On failure it sleeps a second on the dispatcher thread and reposts itself until
                // a radio is found, but signals after every attempt, so the constructor's Wait
                // returns after the first even if Radio is still null.
                if (!_provider.InitializeBluetooth())
                {
                    Thread.Sleep(1000);
                    _provider.ExecuteCmd(this);
                }
                Signal();
            }
        }
        #endregion

        #region Public static members to access this service code
        /// <summary>
        /// Null only while no radio is selected, which after setup means the manager listed none.
        /// </summary>
        public wclBluetoothRadio Radio { get { return _wclRadio; } }
        /// <summary>
        /// Establish new service access
        /// </summary>
        /// <returns></returns>
        public static ServiceObject Get()
        {
            return new ServiceObject();
        }

        #endregion

        #region Private constructor... to obtain an instance use Get()
        private BluetoothService()
        {
            // CurrentDispatcher belongs to the thread calling Get, created there if needed; its
            // shutdown disposes the service whatever handles remain.
            Dispatcher.CurrentDispatcher.ShutdownStarted += new EventHandler(CurrentDispatcher_ShutdownStarted);
            _thread = new Thread(new ThreadStart(ThreadProc));
            _thread.Start();
            // Waits until ThreadProc has stored _dispatcher; otherwise ExecuteCmd could see null
            // and signal setup without running it.
            _threadStartedEvent.WaitOne();

            InitCommand cmd = new InitCommand(this);
            ExecuteCmd(cmd);
            cmd.Wait();
        }

        private void CurrentDispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            Dispose();
        }
        #endregion

        public enum ErrorCodes
        {
            NO_ERROR = 0,
            NO_RADIO
        }

        public ErrorCodes ErrorCode { get; set; }

        private bool InitializeBluetooth()
        {
            // A failed attempt resets _manager to null, which lets the retry from InitCommand pass
            // this check.
            if (_manager != null)
                throw new ArgumentException("Service already initialized");

            _manager = new wclBluetoothManager();

            _manager.OnDiscoveringCompleted += new wclBluetoothResultEvent(_manager_OnDiscoveringCompleted);
            _manager.OnDeviceFound += new wclBluetoothDeviceEvent(_manager_OnDeviceFound);

            // Handle authentication events
            _manager.OnAuthenticationCompleted += new wclBluetoothDeviceResultEvent(_manager_OnAuthenticationCompleted);
            _manager.OnNumericComparison += new wclBluetoothNumericComparisonEvent(_manager_OnNumericComparison);
            _manager.OnPasskeyNotification += new wclBluetoothPasskeyNotificationEvent(_manager_OnPasskeyNotification);
            _manager.OnPasskeyRequest += new wclBluetoothPasskeyRequestEvent(_manager_OnPasskeyRequest);
            _manager.OnPinRequest += new wclBluetoothPinRequestEvent(_manager_OnPinRequest);

            _manager.Open();


            ErrorCode = ErrorCodes.NO_ERROR;
            _wclRadio = GetBTRadio();
            if (_wclRadio == null)
            {
                ErrorCode = ErrorCodes.NO_RADIO;

                // Closed and dropped on failure so the next attempt opens a fresh manager.
                _manager.Close();
                _manager = null;
            }

            return ErrorCode == ErrorCodes.NO_ERROR;
        }

        /// <summary>
        /// Logs the API name, event, parameter and value separated by spaces, at Debug level only;
        /// the name part is empty when Radio is null.
        /// </summary>
        private void TraceEvent(wclBluetoothRadio Radio, String Event, String Parameter, String Value)
        {
            String ApiName;
            if (Radio != null)
                ApiName = Radio.ApiName;
            else
                ApiName = "";

            StringBuilder sb = new StringBuilder();
            sb.Append(ApiName);
            sb.Append(" ");
            sb.Append(Event);
            sb.Append(" ");
            sb.Append(Parameter);
            sb.Append(" ");
            sb.Append(Value);
            if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                _log.LogDebug(sb.ToString());
        }
        void _manager_OnPinRequest(object Sender, wclBluetoothRadio Radio, long Address, out string Pin)
        {
            // The PIN is masked in the log while the Address goes out as 12 hex digits.
            Pin = _passNumber;

            TraceEvent(Radio, "PinRequest", "Address", Address.ToString("X12"));
            TraceEvent(null, "", "PIN", "****");
        }

        void _manager_OnPasskeyRequest(object Sender, wclBluetoothRadio Radio, long Address, out uint Passkey)
        {
            try
            {
                // Text that is not a valid unsigned integer makes Parse throw, and the catch
                // answers with 0.
                Passkey = uint.Parse(_passNumber);
            }
            catch (System.Exception)
            {
                Passkey = 0;
            }

            TraceEvent(Radio, "PasskeyRequest", "Address", Address.ToString());
            TraceEvent(null, "", "Passkey", "****");

        }

        void _manager_OnPasskeyNotification(object Sender, wclBluetoothRadio Radio, long Address, uint Passkey)
        {
            TraceEvent(Radio, "PasskeyNotification", "Address", Address.ToString("X12"));
            TraceEvent(null, "", "Passkey", Passkey.ToString());

        }

        void _manager_OnNumericComparison(object Sender, wclBluetoothRadio Radio, long Address, uint Number, out bool Confirm)
        {
            // Each comparison is confirmed without checking the number, which is kept for later
            // PIN or passkey requests.
            Confirm = true;
            _passNumber = Number.ToString();

            TraceEvent(Radio, "NumericComparison", "Address", Address.ToString("X12"));
            TraceEvent(null, "", "Number", Number.ToString());
            TraceEvent(null, "", "Confirm", Confirm.ToString());
        }

        void _manager_OnAuthenticationCompleted(object Sender, wclBluetoothRadio Radio, long Address, int Error)
        {
            TraceEvent(Radio, "AuthenticationCompleted", "Address", Address.ToString("X12"));
            TraceEvent(null, "", "Error", "0x" + Error.ToString("X8"));

        }

        public delegate void OnDeviceFoundDelegate(long Address);
        public event OnDeviceFoundDelegate OnDeviceFound;

        public delegate void OnDiscoveryCompleteDelegate();
        public event OnDiscoveryCompleteDelegate OnDiscoveryComplete;

        void _manager_OnDeviceFound(object Sender, wclBluetoothRadio Radio, long Address)
        {
            OnDeviceFound?.Invoke(Address);
        }

        void _manager_OnDiscoveringCompleted(object Sender, wclBluetoothRadio Radio, int Error)
        {
            // The discovery error code is not passed on; subscribers learn only that discovery
            // ended.
            OnDiscoveryComplete?.Invoke();
        }
        public IEnumerable<WMIBTRadio> GetWMIRadios()
        {
            List<WMIBTRadio> infos = new List<WMIBTRadio>();
            try
            {
                string query = "SELECT * FROM win32_PNPEntity where Service='BthEnum'";

                ManagementObjectSearcher power = new ManagementObjectSearcher(@"root\CIMV2", query);
                // BTHUSB entities are listed only when at least one BthEnum entity exists;
                // otherwise the list stays empty.
                if (power.Get().Count > 0)
                {
                    query = "SELECT * FROM win32_PNPEntity where Service='BTHUSB'";

                    ManagementObjectSearcher power2 = new ManagementObjectSearcher(@"root\CIMV2", query);
                    foreach (ManagementObject mo in power2.Get())
                    {
                        WMIBTRadio info = new WMIBTRadio
                        {
                            Description = mo["Description"].ToString(),
                            Manufacturer = mo["Manufacturer"].ToString()
                        };
                        infos.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null Description or Manufacturer, is logged and the
                // radios collected so far are returned.
                _log.LogError(ex.Message);
            }

            return infos;
        }

        public void Terminate()
        {
            // Shutdown ends Dispatcher.Run in ThreadProc, which then closes the manager; the join
            // waits at most 5 seconds and continues if the thread is still running.
            _dispatcher?.InvokeShutdown();
            _dispatcher = null;
            _thread?.Join(5000);
            _thread = null;
        }

        // Select radio with the best Bluetooth version. Supported API is BlueSoleil, WIDCOMM and Microsoft Bluetooth stacks.
        private wclBluetoothRadio GetBTRadio()
        {
            wclBluetoothRadio R = null;
            for (int i = 0; i < _manager.Count; i++)
            {
                R = _manager[i];
                byte lmpVersion;
                ushort ManufacturerName;
                int Res = R.GetLmpVersion(out lmpVersion, out ManufacturerName);
                // Stops at the first radio whose LMP version query succeeds with version 4 or
                // higher; otherwise R keeps the last radio tried, e.g. of two radios where the
                // first reports 3, the second is returned whatever it reports, so null means the
                // manager listed none.
                if ((Res == 0) && (lmpVersion >= 4))
                    break;
            }

            if (R != null)
            {
                if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    _log.LogDebug("BT stack is: " + R.Api.ToString());
            }
            else
            {
                if (_log.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Debug))
                    _log.LogDebug("No suitable radio found");
            }

            return R;
        }


        /// <summary>
        /// post a command to the Bluetooth dispatcher. all access to Bluetooth should be through this
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public BTCommand ExecuteCmd(BTCommand cmd)
        {
            // BeginInvoke queues without waiting and commands run in posting order; with no
            // dispatcher, before start or after shutdown, the command is signalled without running
            // and its result fields keep their defaults.
            if (_dispatcher != null)
                _dispatcher.BeginInvoke(((Action)(() => { cmd.Execute(); })));
            else
                cmd.Signal();
            return cmd;
        }
        #region this is the actual Bluetooth thread containing the dispatcher
        private void ThreadProc()
        {
            // Captures the dispatcher created for this new thread, so all work posted through
            // ExecuteCmd runs here.
            _dispatcher = Dispatcher.CurrentDispatcher;

            _threadStartedEvent.Set();

            Dispatcher.Run();

            _dispatcher = null;

            // Reached after InvokeShutdown ends the loop; the manager is closed on the thread that
            // opened it.
            _manager?.Close();
            _manager = null;
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // Dient zur Erkennung redundanter Aufrufe.

        protected virtual void Dispose(bool disposing)
        {
            // Makes Terminate run at most once, whether reached from the last handle release or
            // from the caller's dispatcher shutdown.
            if (!disposedValue)
            {
                if (disposing)
                {
                    Terminate();
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

}
