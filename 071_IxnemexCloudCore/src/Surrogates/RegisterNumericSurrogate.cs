/*
 * Maps RegisterNumeric to and from a protobuf-net contract that holds its nullable limits, values
 * and Unit under tags 1 to 9. The shared register members come from RegisterSurrogate. For
 * serialization, the outgoing operator copies the numeric members, then calls
 * RegisterSurrogate.Copy for the common ones. The incoming operator reverses this. Nullable
 * doubles are only written when they have a value, so an unset limit stays null and is never read
 * back as zero.
 */
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class RegisterNumericSurrogate : RegisterSurrogate
    {
        #region Properties
        /// <summary>
        /// These tags only need to be unique within this class. protobuf-net nests subtype members
        /// in their own message under RegisterSurrogate's ProtoInclude tag 22, so they do not clash
        /// with the base tags 1 to 12.
        /// </summary>
        [ProtoMember(1)]
        public double? DeviceMaxValue { get; set; }

        [ProtoMember(2)]
        public double? DeviceMinValue { get; set; }

        [ProtoMember(3)]
        public double? ActualValue { get; set; }

        [ProtoMember(4)]
        public double? DefaultValue { get; set; }

        [ProtoMember(5)]
        public double? UserValue { get; set; }

        [ProtoMember(6)]
        public double? MinValue { get; set; }

        [ProtoMember(7)]
        public double? MaxValue { get; set; }

        [ProtoMember(8)]
        public double? DeviceDefaultValue { get; set; }

        [ProtoMember(9)]
        public Unit Unit { get; set; }
        #endregion

        #region Operators
        /// <summary>
        /// Null in gives null out, before Copy would read the source.
        /// </summary>
        public static implicit operator RegisterNumericSurrogate(RegisterNumeric source)
        {
            if (source == null) return null;
            var surrogate = new RegisterNumericSurrogate()
            {
                DeviceMaxValue = source.DeviceMaxValue,
                DeviceMinValue = source.DeviceMinValue,
                DeviceDefaultValue = source.DeviceDefaultValue,
                ActualValue = source.ActualValue,
                DefaultValue = source.DefaultValue,
                UserValue = source.UserValue,
                MinValue = source.MinValue,
                MaxValue = source.MaxValue,
                Unit = source.Unit
            };
            surrogate.Copy(source);
            return surrogate;
        }

        /// <summary>
        /// The device limits, the device default and Unit go into the constructor along with the
        /// common register members. ActualValue, DefaultValue, UserValue, MinValue and MaxValue are
        /// assigned afterward from the surrogate as they are, nulls included.
        /// </summary>
        public static implicit operator RegisterNumeric(RegisterNumericSurrogate surrogate)
        {
            return new RegisterNumeric(surrogate.Id, surrogate.Name, surrogate.RegisterCount,
                surrogate.DataType, surrogate.Address, surrogate.ArrayIndex, surrogate.ScalingFactor,
                surrogate.DeviceReadOnly, surrogate.Artificial, surrogate.NotUsed, surrogate.Active,
                surrogate.CommissioningRegister, surrogate.ResetAtSetupVariantChange,
                surrogate.DeviceMinValue, surrogate.DeviceMaxValue, surrogate.DeviceDefaultValue,
                surrogate.Unit, surrogate.AddressType)
            {
                ActualValue = surrogate.ActualValue,
                DefaultValue = surrogate.DefaultValue,
                UserValue = surrogate.UserValue,
                MinValue = surrogate.MinValue,
                MaxValue = surrogate.MaxValue
            };
        }
        #endregion
    }
}
