/*
 * Converts ParameterText to and from a protobuf-net contract that carries its three string values
 * under tags 1 to 3. The outgoing operator fills those values and then passes the source to the
 * inherited Copy. The incoming operator rebuilds the model through its constructor from the
 * inherited members, then assigns the values and Icon.
 */
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class ParameterTextSurrogate : ParameterSurrogate
    {
        #region Properties
        [ProtoMember(1)]
        public string ActualValue { get; set; }

        [ProtoMember(2)]
        public string UserValue { get; set; }

        [ProtoMember(3)]
        public string DefaultValue { get; set; }
        #endregion

        #region Operators
        /// <summary>
        /// Null in gives null out. Only the three values are set in the initializer; the remaining
        /// members are left to the inherited Copy.
        /// </summary>
        public static implicit operator ParameterTextSurrogate(ParameterText source)
        {
            if (source == null) return null;
            var surrogate = new ParameterTextSurrogate()
            {
                ActualValue = source.ActualValue,
                UserValue = source.UserValue,
                DefaultValue = source.DefaultValue
            };
            surrogate.Copy(source);
            return surrogate;
        }

        public static implicit operator ParameterText(ParameterTextSurrogate surrogate)
        {
            // Icon is not a constructor argument, so it is the one inherited member restored by
            // assignment, next to the three values.
            return new ParameterText(surrogate.Id, surrogate.Name, surrogate.TextId, surrogate.HelpText,
                surrogate.Unit, surrogate.UserLevelRead, surrogate.UserLevelWrite, surrogate.ReadOnly,
                surrogate.Enum)
            {
                ActualValue = surrogate.ActualValue,
                UserValue = surrogate.UserValue,
                DefaultValue = surrogate.DefaultValue,
                Icon = surrogate.Icon
            };
        }
        #endregion
    }
}
