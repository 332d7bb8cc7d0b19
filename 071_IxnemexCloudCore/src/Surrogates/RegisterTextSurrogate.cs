/*
 * Converts RegisterText to and from a protobuf-net contract that carries its string values under
 * tags 1 to 3, nested under tag 23 of RegisterSurrogate. The outgoing operator sets the values and
 * relies on RegisterSurrogate.Copy for the common register members. The incoming operator passes
 * those common members to the RegisterText constructor and assigns the values afterward.
 */
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class RegisterTextSurrogate : RegisterSurrogate
    {
        #region Properties
        [ProtoMember(1)]
        public string ActualValue { get; set; }

        [ProtoMember(2)]
        public string DefaultValue { get; set; }

        [ProtoMember(3)]
        public string UserValue { get; set; }
        #endregion

        #region Operators
        /// <summary>
        /// Null in gives null out, before Copy would dereference the source.
        /// </summary>
        public static implicit operator RegisterTextSurrogate(RegisterText source)
        {
            if (source == null) return null;
            var surrogate = new RegisterTextSurrogate()
            {
                ActualValue = source.ActualValue,
                DefaultValue = source.DefaultValue,
                UserValue = source.UserValue
            };
            surrogate.Copy(source);
            return surrogate;
        }

        public static implicit operator RegisterText(RegisterTextSurrogate surrogate)
        {
            // Unlike the numeric register, no limits or Unit are passed. The constructor takes Id,
            // Name and the common members in the same order RegisterSurrogate declares them,
            // ending with AddressType.
            return new RegisterText(surrogate.Id, surrogate.Name,  surrogate.RegisterCount, 
                surrogate.DataType, surrogate.Address, surrogate.ArrayIndex, surrogate.ScalingFactor,
                surrogate.DeviceReadOnly, surrogate.Artificial, surrogate.NotUsed, surrogate.Active,
                surrogate.CommissioningRegister, surrogate.ResetAtSetupVariantChange, surrogate.AddressType)
            {
                ActualValue = surrogate.ActualValue,
                DefaultValue = surrogate.DefaultValue,
                UserValue = surrogate.UserValue
            };
        }
        #endregion
    }
}
