using System.Collections.Generic;

namespace Ixnemex.Core.Models
{
    public partial class RegisterNumeric
    {
        /// <summary>
        /// Wraps the flat Modbus address data into a single ModbusInfo entry for this register;
        /// registerCount sets how many registers the value spans.
        /// </summary>
        public RegisterNumeric
            (
            string id,
            string name,
            int registerCount,
            DataType dataType,
            int? address,
            int? arrayIndex,
            double scalingfactor,
            bool deviceReadOnly,
            bool artificial,
            bool notUsed,
            bool allowedActive,
            bool commissioningRegister,
            bool resetAtSetupVariantChange,
            double? deviceMinValue,
            double? deviceMaxValue,
            double? deviceDefaultValue,
            Unit unit,
            AddressType? addressType = null,
            string dataFormat = null,
            WriteConditionType writeCondition = WriteConditionType.NotWhileRunning
            ) :
            this
            (
            id,
            name,
            dataType,
            arrayIndex,
            scalingfactor,
            deviceReadOnly,
            artificial,
            notUsed,
            allowedActive,
            commissioningRegister,
            resetAtSetupVariantChange,
            deviceMinValue,
            deviceMaxValue,
            deviceDefaultValue,
            unit,
            dataFormat,
            new List<ModbusInfo> { new ModbusInfo(address, addressType, 1, registerCount) },
            writeCondition
            )
        {
        }
    }
}
