using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Models;

namespace Localization
{
    /// <summary>
    /// Generic host for activities.
    /// </summary>
    /// <remarks>
    /// The <see cref="DeviceStep"/> class is the superclass for all activities.
    /// It contains a number of lengthy definitions for registers used in various activities.
    /// </remarks>
    internal abstract class DeviceStep : IStateProcessor
    {
        /// <summary>
        /// Register ID of the access control identifier (ACID).
        /// </summary>
        public const int ACCESS_CONTROL_IDENTIFIER = 10; // 0x0a

        
        /// <summary>
        /// Processes this activity according to the current state and determines the state of the next step. 
        /// </summary>
        /// <returns>The new status of this activity.</returns>
        public abstract ProcessResult Process(IProcessContext context);

        #region Trafics info
        /// <summary>
        /// The register ID of the control variable.
        /// </summary>
        public static ModbusRegisterInfo TBL_BUSY = new ModbusRegisterInfo("TBL_BUSY", 3449, 1, typeof(float), 8, ModbusRegisterType.Holding);
        /// <summary>
        /// The register ID of the table number.
        /// </summary>
        public static ModbusRegisterInfo TBL_TBL = new ModbusRegisterInfo("TBL_TBL", 4329, 1, typeof(short), 4, ModbusRegisterType.Holding);
        /// <summary>
        /// The register ID of the table row.
        /// </summary>
        public static ModbusRegisterInfo TBL_TRW = new ModbusRegisterInfo("TBL_TRW", 4331, 1, typeof(short), 4, ModbusRegisterType.Holding);
        /// <summary>
        /// The register ID of the table column.
        /// </summary>
        public static ModbusRegisterInfo TBL_CLMN = new ModbusRegisterInfo("TBL_CLMN", 4347, 1, typeof(short), 4, ModbusRegisterType.Holding);
        #endregion
        
        /// <summary>
        /// Register used for reading and writing registers.
        /// </summary>
        public static Register reg = null;
    }
}
