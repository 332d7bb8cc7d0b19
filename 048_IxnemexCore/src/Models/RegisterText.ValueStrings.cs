using System.Collections.Generic;

namespace Ixnemex.Core.Models
{
    public partial class RegisterText
    {
        /// <summary>
        /// Builds a text register without values from its description and Modbus items; the
        /// flag arguments make up the register flags.
        /// </summary>
        public RegisterText
            (
            string id,
            string name,
            DataType dataType,
            int? arrayIndex,
            double scalingfactor,
            bool deviceReadOnly,
            bool artificial,
            bool notUsed,
            bool allowedActive,
            bool commissioningRegister,
            bool resetAtSetupVariantChange,
            string dataFormat,
            List<ModbusInfo> modbusItems,
            WriteConditionType writeCondition
            ) :
            this
            (
            new RegisterInfoText(id, name,
                (deviceReadOnly ? RegisterFlags.DeviceReadOnly : RegisterFlags.None)
                | (artificial ? RegisterFlags.Artificial : RegisterFlags.None)
                | (notUsed ? RegisterFlags.NotUsed : RegisterFlags.None)
                | (commissioningRegister ? RegisterFlags.CommissioningRegister : RegisterFlags.None)
                | (resetAtSetupVariantChange ? RegisterFlags.ResetAtSetupVariantChange : RegisterFlags.None),
                dataType, modbusItems, arrayIndex, scalingfactor, dataFormat, writeCondition),
            allowedActive,
            null,
            false,
            null,
            null,
            null
            )
        {
        }

        /// <summary>The actual text as shown; empty when there is none.</summary>
        public string ActualValueString => ActualValue ?? string.Empty;

        /// <summary>The entered text as shown; empty when there is none.</summary>
        public string UserValueString => UserValue ?? string.Empty;

        /// <summary>The default text as shown; empty when there is none.</summary>
        public string DefaultValueString => DefaultValue ?? string.Empty;
    }
}
