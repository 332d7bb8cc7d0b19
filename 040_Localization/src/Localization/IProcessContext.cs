/*
 * Declares what each state processor shares: a replaceable current state, a device helper, an
 * index, Modbus register request lists and a logger.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Communication.Modbus;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;

namespace Localization
{
    internal interface IProcessContext
    {
        IStateProcessor State { get; set; }
        DeviceHelper DeviceHelper { get; set; }

        int Index { get; set; }
        List<ModbusRegisterInfo[]> MonitoringReadRequest { get; set; }
        /// <summary>
        /// Get-only, so callers cannot swap the list itself, though they can still change its
        /// entries.
        /// </summary>
        List<ModbusRegisterInfo[]> ReadRequest { get; }
        ModbusRegisterInfo[] MPRegisters { get; }

        ILogger Log { get; }
    }
}
