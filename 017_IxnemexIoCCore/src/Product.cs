using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.SmartHome;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Represents a product type, abstracting hardware-specific implementations.
    /// Concrete implementations inherit from this class and implement device creation logic.
    /// </summary>
    public abstract class Product
    {
        /// <summary>
        /// Unique identifier for the product.
        /// </summary>
        private Guid _id;

        /// <summary>
        /// Human-readable name of the product.
        /// </summary>
        private string _name;

        /// <summary>
        /// Map of alarm severities to visual colors.
        /// </summary>
        private AlarmSeverityColorMap _alarmSeverityColorMap = new();

        /// <summary>
        /// List of alarm types supported by the product.
        /// </summary>
        private AlarmType[] _alarmTypes;

        /// <summary>
        /// List of communications supported by the product.
        /// </summary>
        private Communication[] _communications;

        /// <summary>
        /// Indicates whether individual alarms can be cleared separately.
        /// </summary>
        private bool _canClearIndividualAlarms;

        /// <summary>
        /// List of commands that can be sent to the device.
        /// </summary>
        private Command[] _commands;

        /// <summary>
        /// Smart home device metadata associated with the product.
        /// </summary>
        private SmartHomeDevice _smartHomeDevice;

        /// <summary>
        /// Abstract method to create a device instance with gateway ID.
        /// Implemented by derived classes.
        /// </summary>
        /// <param name="gatewayId">ID of the gateway the device is connected through</param>
        /// <param name="deviceId">Unique device ID</param>
        /// <param name="timeZoneName">Time zone name for the device</param>
        /// <param name="protocol">Communication protocol (if applicable)</param>
        /// <returns>New <see cref="Device"/> instance</returns>
        public abstract Device CreateDevice(int gatewayId, int deviceId, string timeZoneName, string protocol);

        /// <summary>
        /// Abstract method to create a device instance without gateway ID.
        /// </summary>
        /// <param name="deviceId">Unique device ID</param>
        /// <param name="timeZoneName">Time zone name for the device</param>
        /// <param name="protocol">Communication protocol (if applicable)</param>
        /// <returns>New <see cref="Device"/> instance</returns>
        public abstract Device CreateDevice(int deviceId, string timeZoneName, string protocol);


        /// <summary>
        /// Initializes a new instance of <see cref="Product"/>.
        /// </summary>
        protected Product()
        {
        }

        /// <summary>
        /// Unique identifier for the product.
        /// </summary>
        public Guid Id { get => _id; set => _id = value; }

        /// <summary>
        /// Display name of the product.
        /// </summary>
        public string Name { get => _name; set => _name = value; }

        /// <summary>
        /// List of alarm types supported by the product.
        /// </summary>
        public AlarmType[] AlarmTypes { get => _alarmTypes; set => _alarmTypes = value; }

        /// <summary>
        /// List of communications supported by the product.
        /// </summary>
        public Communication[] Communications { get => _communications; set => _communications = value; }

        /// <summary>
        /// Map of alarm severities to visual colors.
        /// </summary>
        public AlarmSeverityColorMap AlarmSeverityColors { get => _alarmSeverityColorMap; set => _alarmSeverityColorMap = value; }

        /// <summary>
        /// Indicates whether individual alarms can be cleared separately.
        /// </summary>
        public bool CanClearIndividualAlarms { get => _canClearIndividualAlarms; set => _canClearIndividualAlarms = value; }

        /// <summary>
        /// List of commands that can be sent to the device.
        /// </summary>
        public Command[] Commands { get => _commands; set => _commands = value; }

        /// <summary>
        /// Smart home device metadata for the product.
        /// </summary>
        public SmartHomeDevice SmartHomeDevice { get => _smartHomeDevice; set => _smartHomeDevice = value; }
    }
}
