/*
 * Abstract protobuf-net base for parameter surrogates, holding the fields that numeric and text
 * parameters share. Subtype tags 20 and 21 tell the reader which concrete surrogate to build.
 * Subtype conversions call Copy to fill these fields. The two implicit operators here convert
 * between the abstract Parameter and ParameterSurrogate types by testing the runtime type.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models;
using Newtonsoft.Json;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    [ProtoInclude(20, typeof(ParameterNumericSurrogate))]
    [ProtoInclude(21, typeof(ParameterTextSurrogate))]
    public abstract class ParameterSurrogate : ModelIdSurrogate
    {
        [ProtoMember(1)]
        public string HelpText { get; set; }

        [ProtoMember(2)]
        public Unit Unit { get; set; }

        [ProtoMember(3)]
        public int UserLevelRead { get; set; }

        [ProtoMember(4)]
        public int UserLevelWrite { get; set; }

        [ProtoMember(5)]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The setter is protected, so outside the subtypes only Copy assigns Enum.
        /// </summary>
        [ProtoMember(6)]
        public EnumType Enum { get; protected set; }

        [ProtoMember(7)]
        public string Icon { get; set; }

        [ProtoMember(8)]
        public string TextId { get; set; }

        protected ParameterSurrogate()
        { }

        /// <summary>
        /// Because it takes a Parameter, this overload wins over ModelIdSurrogate.Copy for
        /// parameter models; base.Copy sets Id and Name before the shared fields.
        /// </summary>
        protected virtual void Copy(Parameter source)
        {
            base.Copy(source);
            HelpText = source.HelpText;
            Unit = source.Unit;
            UserLevelRead = source.UserLevelRead;
            UserLevelWrite = source.UserLevelWrite;
            ReadOnly = source.ReadOnly;
            Enum = source.Enum;
            Icon = source.Icon;
            TextId = source.TextId;
        }

        public static implicit operator ParameterSurrogate(Parameter source)
        {
            // Numeric is tested before text; a null source or any other Parameter subtype yields
            // null.
            if (source as ParameterNumeric != null)
            {
                return (ParameterNumericSurrogate)(source as ParameterNumeric);
            } else if ( source as ParameterText != null) {
                return (ParameterTextSurrogate)(source as ParameterText);
            }
            return null;
        }

        public static implicit operator Parameter(ParameterSurrogate surrogate)
        {
            // A null surrogate fails both tests and returns null, so the subtype operators never
            // receive null from here.
            if (surrogate as ParameterNumericSurrogate != null) {
                return (ParameterNumeric)(surrogate as ParameterNumericSurrogate);
            } else if ( surrogate as ParameterTextSurrogate != null) {
                return (ParameterText)(surrogate as ParameterTextSurrogate);
            }
            return null;
        }
    }
}
