using System;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Flags definitions on registers
    /// </summary>
    [Flags]
    public enum RegisterFlags
    {
        /// <summary> No flags </summary>
        None = 0,
        /// <summary> Device readonly flag </summary>
        DeviceReadOnly = 1,
        /// <summary> Artificial, not sent to device</summary>
        Artificial = 1 << 1,
        /// <summary> No menu </summary>
        NotUsed = 1 << 2,
        /// <summary> Commissioning Parameters, Save at Setup Variant change </summary>
        CommissioningRegister = 1 << 3,
        /// <summary>
        /// Bit value 16, distinct from the other flags, so it can be combined with
        /// CommissioningRegister or any other flag in a single register's flags.
        /// </summary>
        ResetAtSetupVariantChange = 1 << 4,
    }
}
