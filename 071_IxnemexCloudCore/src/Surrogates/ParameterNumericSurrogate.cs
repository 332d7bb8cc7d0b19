/*
 * Converts ParameterNumeric models to and from a protobuf-net surrogate. Going to the surrogate,
 * the numeric fields are set in the initializer, and then Copy fills the fields shared by all
 * parameters. Going back, the shared fields and the display settings become ParameterNumeric
 * constructor arguments, the values are set by the initializer, and Icon is set last.
 * ParameterSurrogate's operators reach these conversions by runtime type, under subtype tag 20.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class ParameterNumericSurrogate : ParameterSurrogate
    {
        [ProtoMember(1)]
        public string DisplayFormat { get; set; }

        [ProtoMember(2)]
        public string DisplayMask { get; set; }

        /// <summary>
        /// The value fields are nullable, so an unset value is not written and reads back as null
        /// rather than 0.
        /// </summary>
        [ProtoMember(3)]
        public double? ActualValue { get; set; }

        [ProtoMember(4)]
        public double? UserValue { get; set; }

        [ProtoMember(5)]
        public double? DefaultValue { get; set; }

        [ProtoMember(6)]
        public double? MinValue { get; set; }

        [ProtoMember(7)]
        public double? MaxValue { get; set; }

        public ParameterNumericSurrogate()
        { }

        public static implicit operator ParameterNumericSurrogate(ParameterNumeric source)
        {
            ParameterNumericSurrogate surrogate = null;
            if (source != null)
            {
                surrogate = new ParameterNumericSurrogate
                {
                    Id = source.Id,
                    Name = source.Name,
                    DisplayFormat = source.DisplayFormat,
                    DisplayMask = source.DisplayMask,
                    ActualValue = source.ActualValue,
                    UserValue = source.UserValue,
                    DefaultValue = source.DefaultValue,
                    MinValue = source.MinValue,
                    MaxValue = source.MaxValue
                };
                // Resolves to ParameterSurrogate.Copy(Parameter), which also sets Id and Name
                // again from the same source.
                surrogate.Copy(source);
            }

            return surrogate;
        }

        public static implicit operator ParameterNumeric(ParameterNumericSurrogate surrogate)
        {
            // The surrogate must be non-null; ParameterSurrogate's operator checks this before
            // calling here.
            var pn = new ParameterNumeric(surrogate.Id
                                          , surrogate.Name
                                          , surrogate.TextId
                                          , surrogate.Enum
                                          , surrogate.DisplayFormat
                                          , surrogate.DisplayMask
                                          , surrogate.HelpText
                                          , surrogate.Unit
                                          , surrogate.UserLevelRead
                                          , surrogate.UserLevelWrite
                                          , surrogate.ReadOnly)
            {
                ActualValue = surrogate.ActualValue,
                UserValue = surrogate.UserValue,
                DefaultValue = surrogate.DefaultValue,
                MinValue = surrogate.MinValue,
                MaxValue = surrogate.MaxValue
            };
            // Icon is not a constructor argument, so it is set on the built object.
            pn.Icon = surrogate.Icon;
            return pn;
        }
    }
}
