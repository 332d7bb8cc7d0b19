/*
 * Gates register reads and writes by the access level the device reports in its
 * Bluetooth.ParamAccess register. Until that register's first value arrives, every register is
 * readable and writable. Afterwards, reads need the Read or ReadWrite level, and writes need
 * ReadWrite, except the password register, which stays writable.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using System;

namespace Ixnemex.Best.Products.Device
{
    public abstract class DeviceRegisterAccess : IDeviceRegisterAccessExtensionPoint
    {
        #region Constants

        public const string RegisterIdBluetoothPassword = @"Bluetooth.Password";
        public const string RegisterIdBluetoothParamAccess = @"Bluetooth.ParamAccess";

        /// <summary>
        /// Any reported value other than 1 or 2 denies reads and all writes except the password.
        /// </summary>
        public const uint BluetoothParamAccessNone = 0;
        public const uint BluetoothParamAccessRead = 1;
        public const uint BluetoothParamAccessReadWrite = 2;

        #endregion

        #region Event

        public event EventHandler<EventArgs> DeviceRegisterAccessChanged;

        #endregion

        #region Private fields

        private bool _subscribedToEvents = false;

        #endregion

        #region Constructors

        protected DeviceRegisterAccess()
        {
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Starts at ReadWrite, so a first report of 2 raises no event, while a first report of 1
        /// does.
        /// </summary>
        private uint _bluetoothParamAccess = BluetoothParamAccessReadWrite;

        #endregion

        #region Public methods

        /// <summary>
        /// The transport of the current connection; the project context sets it on each connect.
        /// </summary>
        public object TransportConfig { set => _transportConfig = value; }

        private object _transportConfig;

        public void ClearDeviceRegisterAccessChangedSubscriptions()
        {
            // Drops every handler at once, not just one subscriber.
            DeviceRegisterAccessChanged = null;
        }

        public bool HasDeviceRegisterReadAccess(Register register) => !_subscribedToEvents
                    || _bluetoothParamAccess == BluetoothParamAccessRead
                    || _bluetoothParamAccess == BluetoothParamAccessReadWrite;

        public bool HasDeviceRegisterWriteAccess(Register register)
        {
            // Example: after the device reports 1, writing the password register still succeeds,
            // while other writes are refused.
            return !_subscribedToEvents
                || _bluetoothParamAccess == BluetoothParamAccessReadWrite
                || register.Id == RegisterIdBluetoothPassword;
        }

        public void NotifyRegisterActualValueUpdated(Register register)
        {
            // Returns early for a null register or any other Id, so only the access register
            // changes the level.
            if (!register?.Id.Equals(RegisterIdBluetoothParamAccess) ?? true)
            {
                return;
            }

            // Keeps the current level when the register has no actual value, is not numeric, or
            // its value is null; a value outside uint range makes Convert throw before any state
            // changes.
            var newValue = register.HasActualValue 
                ? Convert.ToUInt32((register as RegisterNumeric)?.ActualValue ?? _bluetoothParamAccess) 
                : _bluetoothParamAccess;

            _subscribedToEvents = true;

            if (newValue != _bluetoothParamAccess)
            {
                _bluetoothParamAccess = newValue;

                // The flag is set above once the device reports its level, so each change is raised.
                if (_subscribedToEvents)
                {
                    DeviceRegisterAccessChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
