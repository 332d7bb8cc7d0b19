/*
 * Abstract protobuf-net base for register surrogates. It holds the members common to every
 * register kind under tags 1 to 12 and declares the numeric and text subtypes under tags 22 and
 * 23. Each subtype operator builds its own instance, then calls Copy to fill these common members,
 * and Copy first calls the ModelIdSurrogate base. The implicit operators here dispatch on runtime
 * type, so code holding only a Register or a RegisterSurrogate still reaches the matching subtype
 * conversion.
 */
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Tags 22 and 23 record which subtype a message holds. Changing them, or reusing them for
    /// members, breaks reading data that was already written.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(22, typeof(RegisterNumericSurrogate))]
    [ProtoInclude(23, typeof(RegisterTextSurrogate))]
    public abstract class RegisterSurrogate : ModelIdSurrogate
    {
        #region Properties
        [ProtoMember(1)]
        public int RegisterCount { get; set; }

        [ProtoMember(2)]
        public DataType DataType { get; set; }

        [ProtoMember(3)]
        public int? Address { get; set; }

        [ProtoMember(4)]
        public int? ArrayIndex { get; set; }

        [ProtoMember(5)]
        public double ScalingFactor { get; set; }

        [ProtoMember(6)]
        public bool DeviceReadOnly { get; set; }

        [ProtoMember(7)]
        public bool Artificial { get; set; }

        [ProtoMember(8)]
        public bool NotUsed { get; set; }

        [ProtoMember(9)]
        public bool Active { get; set; }

        [ProtoMember(10)]
        public bool CommissioningRegister { get; set; }

        [ProtoMember(11)]
        public bool ResetAtSetupVariantChange { get; set; }

        [ProtoMember(12)]
        public AddressType? AddressType { get; set; }
        #endregion

        #region Constructors
        protected RegisterSurrogate() { }
        #endregion

        #region Operators
        /// <summary>
        /// The source is read without a null check, so callers must pass a non-null register. The
        /// subtype operators do this by guarding against null before calling it.
        /// </summary>
        public virtual void Copy(Register source)
        {
            base.Copy(source);
            RegisterCount = source.RegisterCount;
            DataType = source.DataType;
            Address = source.Address;
            ArrayIndex = source.ArrayIndex;
            ScalingFactor = source.ScalingFactor;
            DeviceReadOnly = source.DeviceReadOnly;
            Artificial = source.Artificial;
            NotUsed = source.NotUsed;
            Active = source.Active;
            CommissioningRegister = source.CommissioningRegister;
            ResetAtSetupVariantChange = source.ResetAtSetupVariantChange;
            AddressType = source.AddressType;
        }

        /// <summary>
        /// A RegisterNumeric goes through RegisterNumericSurrogate's operator and a RegisterText
        /// through RegisterTextSurrogate's. Null and any other subtype fail both is-patterns and
        /// yield null.
        /// </summary>
        public static implicit operator RegisterSurrogate(Register source) {
            if (source is RegisterNumeric numeric)
                return (RegisterNumericSurrogate)numeric;
            if (source is RegisterText @text)
                return (RegisterTextSurrogate)@text;
            return null;
        }

        /// <summary>
        /// This mirrors the outgoing dispatch for deserialization: null, or a surrogate of neither
        /// known subtype, yields null.
        /// </summary>
        public static implicit operator Register(RegisterSurrogate surrogate) {
            if (surrogate is RegisterNumericSurrogate numeric) 
                return (RegisterNumeric)numeric;
            if (surrogate is RegisterTextSurrogate text)
                return (RegisterText)text;
            return null;
        }
        #endregion
    }
}
