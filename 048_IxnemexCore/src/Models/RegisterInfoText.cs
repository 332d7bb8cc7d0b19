namespace Ixnemex.Core.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines a text register information class
    /// </summary>
    public class RegisterInfoText : RegisterInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The unique id for this register</param>
        /// <param name="name">The register name</param>
        /// <param name="flags">Device read only, shall not be handled in the configuration</param>
        /// <param name="dataType">The data type</param>
        /// <param name="modbusItems">The modbus items</param>
        /// <param name="arrayIndex">The first value of the array. It is wanted to go from 0 to 65 values. The array value in modbus is used as offset when using that
        /// value as input value for text. This spans over 40001-40127 for frame text 1. If we start at 0 then that is the address to use (as real modbus),
        /// start value < 0, then add (value + 0x8000) for register start and </param>
        /// <param name="scalingFactor">The floating value to divide configuration values with</param>
        /// <param name="dataFormat">The register precision when used from a text box</param>
        /// <param name="writeCondition">The write condition</param>
        public RegisterInfoText(
            string id,
            string name,
            RegisterFlags flags,
            DataType dataType,
            List<ModbusInfo> modbusItems,
            int? arrayIndex,
            double scalingFactor,
            string dataFormat,
            WriteConditionType writeCondition)
            : base(id, name, flags, dataType, modbusItems, arrayIndex, scalingFactor, dataFormat, writeCondition)
        {
        }
    }
}
