using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Abstract base class representing a device.
    /// Implements <see cref="IDevice"/> and provides common properties and lifecycle methods.
    /// Concrete implementations handle protocol-specific operations.
    /// </summary>
    public abstract class Device : ModelId, IDevice, IDisposable
    {
        /// <summary>
        /// Indicates whether the device is currently online/reachable.
        /// Nullable to represent unknown/unchecked state.
        /// </summary>
        private bool? _online;

        /// <summary>
        /// Timestamp of the last online/offline status change.
        /// </summary>
        private DateTimeOffset _onlineChangedTimeStamp;

        /// <summary>
        /// Array of configured views available for this device.
        /// </summary>
        private View[] _views;

        /// <summary>
        /// Array of configurable parameters for this device.
        /// </summary>
        private Parameter[] _parameters;

        /// <summary>
        /// Array of registers for this device.
        /// </summary>
        private Register[] _registers;

        /// <summary>
        /// List of localized text resources specific to this device.
        /// </summary>
        private List<TextResource> _textResources = [];

        /// <summary>
        /// Array of generic alarms applicable to this device.
        /// </summary>
        private GenericAlarm[] _genericAlarms;

        /// <summary>
        /// Array of widgets associated with this device.
        /// </summary>
        private Widget[] _widgets;

        /// <summary>
        /// Abstract method to return the unique instance ID of the device.
        /// Implemented by concrete device classes.
        /// </summary>
        protected abstract int GetInstanceId();

        /// <summary>
        /// Initializes a new instance of the <see cref="Device"/> class.
        /// </summary>
        /// <param name="id">Unique device ID.</param>
        /// <param name="name">Display name of the device.</param>
        public Device(int id, string name) : base(id.ToString(), name)
        {
        }

        /// <summary>
        /// Gets or sets the configured views for the device.
        /// </summary>
        public View[] Views { get => _views; set => _views = value; }

        /// <summary>
        /// Gets or sets the configurable parameters for the device.
        /// </summary>
        public Parameter[] Parameters { get => _parameters; set => _parameters = value; }

        /// <summary>
        /// Gets or sets the registers for the device.
        /// </summary>
        public Register[] Registers { get => _registers; set => _registers = value; }

        /// <summary>
        /// Gets or sets the generic alarms for the device.
        /// </summary>
        public GenericAlarm[] GenericAlarms { get => _genericAlarms; set => _genericAlarms = value; }

        /// <summary>
        /// Gets or sets the localized text resources for the device.
        /// </summary>
        public List<TextResource> TextResources { get => _textResources; set => _textResources = value; }

        /// <summary>
        /// Gets the unique instance ID of the device.
        /// </summary>
        public int InstanceId => GetInstanceId();

        /// <summary>
        /// Gets or sets whether the device is currently online/reachable.
        /// Raises PropertyChanged when the value changes.
        /// </summary>
        public bool Online
        {
            // An unknown state (null) reads as offline; callers that must tell "offline" from
            // "never checked" have to use IsOnlineValid instead.
            get => _online ?? false;
            set
            {
                // Comparing against the nullable field means the first assignment always counts as
                // a change, even assigning false, so it moves the state from unknown to known and
                // raises PropertyChanged once.
                if (value != _online)
                {
                    // The field is set before notifying so handlers that read Online see the new
                    // value.
                    _online = value;
                    // Notification fires only on a real change; repeated assignments of the same
                    // value raise nothing.
                    OnPropertyChanged(nameof(Online));
                }
            }
        }

        /// <summary>
        /// Gets or sets the timestamp when the device's online status last changed.
        /// </summary>
        public DateTimeOffset OnlineChangedTimeStamp
        {
            // This setter is independent of Online: changing Online never updates this timestamp,
            // so whoever sets Online must also set the time if it should stay in step.
            get => _onlineChangedTimeStamp;
            set => _onlineChangedTimeStamp = value;
        }

        /// <summary>
        /// Gets whether the online status is known (not null).
        /// </summary>
        public bool IsOnlineValid => _online.HasValue;

        /// <summary>
        /// Gets or sets the widgets associated with the device.
        /// </summary>
        public Widget[] Widgets
        {
            // Null until assigned; unlike TextResources, which starts as an empty list, the array
            // properties here have no default, so readers must allow for null.
            get => _widgets;
            set => _widgets = value;
        }

        /// <summary>
        /// Returns the string identifier of the device (inherited from ModelId).
        /// </summary>
        string IDevice.Id => base.Id;

        /// <summary>
        /// Abstract method to perform a data transfer operation with the device.
        /// </summary>
        /// <param name="token">Cancellation token for the operation.</param>
        /// <returns>True if transfer succeeds; false otherwise.</returns>
        public abstract Task<bool> TransferAsync(CancellationToken token = default);

        /// <summary>
        /// Abstract method to clean up device resources.
        /// </summary>
        public abstract void Dispose();

        /// <summary>
        /// Abstract method to set the communication protocol for the device.
        /// </summary>
        /// <param name="protocol">Protocol identifier.</param>
        public abstract void SetProtocol(string protocol);

        /// <summary>
        /// Abstract method to clear a specific generic alarm asynchronously.
        /// </summary>
        /// <param name="genericAlarm">Alarm to clear.</param>
        /// <param name="token">Cancellation token.</param>
        /// <returns>True if cleared successfully.</returns>
        public abstract Task<bool> ClearAlarmsAsync(GenericAlarm genericAlarm, CancellationToken token = default);

        /// <summary>
        /// Abstract synchronous method to clear a specific generic alarm.
        /// </summary>
        /// <param name="genericAlarm">Alarm to clear.</param>
        /// <returns>True if cleared successfully.</returns>
        public abstract bool ClearAlarms(GenericAlarm genericAlarm);

        /// <summary>
        /// Abstract method to set the currently active view synchronously.
        /// </summary>
        /// <param name="viewId">ID of the view to activate.</param>
        public abstract void SetActiveView(ViewId viewId);

        /// <summary>
        /// Abstract method to set the currently active view asynchronously.
        /// </summary>
        /// <param name="viewId">ID of the view to activate.</param>
        /// <returns>Task representing the async operation.</returns>
        public abstract Task SetActiveViewAsync(ViewId viewId);

        /// <summary>
        /// Abstract method to execute a command on the device synchronously.
        /// </summary>
        /// <param name="commandId">ID of the command to execute.</param>
        /// <param name="statusAction">Callback for status updates.</param>
        public abstract void ExecuteCommand(string commandId, Action<int, bool> statusAction);

        /// <summary>
        /// Abstract method to execute a command asynchronously.
        /// </summary>
        /// <param name="commandId">Command ID.</param>
        /// <param name="statusAction">Callback for status updates.</param>
        /// <param name="token">Cancellation token.</param>
        /// <returns>Task representing the async operation.</returns>
        public abstract Task ExecuteCommandAsync(string commandId, Action<int, bool> statusAction, CancellationToken token = default);

        /// <summary>
        /// Abstract method to asynchronously get historical values for specified parameters.
        /// </summary>
        /// <param name="begin">Start time.</param>
        /// <param name="end">End time.</param>
        /// <param name="parameterIds">Array of parameter IDs to query.</param>
        /// <param name="resolution">Resolution/interval for data sampling.</param>
        /// <param name="token">Cancellation token.</param>
        /// <returns>Dictionary mapping timestamps to value arrays.</returns>
        public abstract Task<Dictionary<DateTimeOffset, double[]>> GetValuesAsync(DateTimeOffset begin, DateTimeOffset end, string[] parameterIds, ValuesResolution resolution, CancellationToken token);
    }
}
