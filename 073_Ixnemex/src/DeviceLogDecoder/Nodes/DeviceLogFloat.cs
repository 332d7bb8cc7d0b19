/*
 * Defines the leaf node that reads a 32-bit float and passes it to its parent as a ValueFloat
 * carrying decimals, display unit, prefix, suffix and a numeric unit id. A UnitEnum value and the
 * display-unit string are kept in step: assigning text that parses to a non-None unit also sets
 * the enum, and the enum's name overrides the stored text except for None, PPK and CPK. DeserXml
 * reads decimals and the unit from attributes and derives the display unit from the unit when that
 * attribute is absent. SerializeXml writes both only when they differ from defaults, and
 * SerializeDisplayUnit suppresses a display unit that only repeats the enum name.
 */
namespace Ixnemex.DeviceLogDecoder.Nodes
{
    using System;
    using System.Xml.Linq;
    using Ixnemex.DeviceLogDecoder.Values;
    using System.IO;
    using Ixnemex.Core.Models;
    using System.Xml;

    public class DeviceLogFloat : DeviceLogPrefixSuffix, IDeviceLogFloat
    {
        /// <summary>
        /// Used as the initial value and as the fallback when the decimals attribute is missing;
        /// SerializeXml omits the attribute when Decimals equals it, so 2 stays implicit across a
        /// round trip.
        /// </summary>
        private const int DefaultDecimals = 2;

        private int _decimals = DefaultDecimals;
        private UnitEnum _unit;
        public int Decimals
        {
            get => _decimals;
            private set => _decimals = value;
        }

        public UnitEnum FumoUnit
        {
            get => _unit;
            private set => _unit = value;
        }


        /// <summary>
        /// For None, PPK and CPK the stored string is returned; for any other unit the enum name
        /// wins, so assigning free text afterwards does not change what this getter returns.
        /// </summary>
        public override string DisplayUnit
        {
            get
            {
                switch (FumoUnit)
                {
                    case UnitEnum.None:
                    case UnitEnum.PPK:
                    case UnitEnum.CPK:
                        return base.DisplayUnit;
                    default:
                        return FumoUnit.ToString();
                }
            }
            // Text that does not parse becomes None, and None never overwrites FumoUnit, so
            // assigning "mm" keeps an earlier unit; the raw text is stored in the base either way.
            set
            {
                if (!Enum.TryParse<UnitEnum>(value, out var unit))
                {
                    unit = UnitEnum.None;
                }

                if (unit != UnitEnum.None)
                {
                    FumoUnit = unit;
                }

                base.DisplayUnit = value;
            }
        }
        /// <summary>
        /// Any prefix or suffix makes the value text, because the decoded number is then shown with
        /// extra characters around it.
        /// </summary>
        public override ColumnValueType ValueType
        {
            get
            {
                ColumnValueType v;
                if (string.IsNullOrEmpty(Prefix) && string.IsNullOrEmpty(Suffix))
                {
                    v = ColumnValueType.Numeric;
                }
                else
                {
                    v = ColumnValueType.Text;
                }

                return v;
            }
        }

        /// <summary>
        /// Example: FumoUnit PPK with display unit "PPK" is not written, because DeserXml
        /// regenerates "PPK" from the unit attribute when the display-unit attribute is absent.
        /// </summary>
        protected override bool SerializeDisplayUnit
        {
            get
            {
                if (FumoUnit != UnitEnum.None && DisplayUnit == FumoUnit.ToString())
                {
                    return false;
                }

                return true;
            }
        }

        public static string ClassNodeName() => DeviceLogTags.FloatTag;
        public override string SerializeNodeName() => ClassNodeName();

        #region DeviceLogNode

        /// <summary>
        /// Always reads 32 bits but returns the configured Bits, so the parent group's sum follows
        /// the configuration rather than the read width. The cancellation token is not checked
        /// here.
        /// </summary>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            var v = reader.GetFloat32();
            Parent.AddValue(
                this,
                LogCategory.None,
                Title,
                new ValueFloat(
                    v,
                    Decimals,
                    Hidden,
                    DisplayUnit,
                    Prefix,
                    Suffix,
                    consumer != null ? consumer.UnitToText : null,
                    (int)FumoUnit),
                consumer);
            return Bits;
        }

        #region XML Node

        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            try
            {
                var decimalsAttr = xmlNode.Attribute(DeviceLogTags.DecimalsTag);
                if (decimalsAttr != null)
                {
                    // XmlConvert.ToInt32 throws on non-integer text, and the catch below wraps
                    // that failure.
                    Decimals = XmlConvert.ToInt32(decimalsAttr.Value);
                }
                else
                {
                    Decimals = DefaultDecimals;
                }

                var unitAttr = xmlNode.Attribute(DeviceLogTags.FumoUnitTag);
                if (unitAttr != null)
                {
                    // exception if Fumo Unit tag could not be parsed correctly
                    if (!Enum.TryParse<UnitEnum>(unitAttr.Value, out var unit))
                    {
                        throw new InvalidDataException($"cannot parse Fumo Unit attribute '{unitAttr.Value}' in Float tag");
                    }

                    // Parsing uses Enum.TryParse with default options, so the name must match the
                    // enum's case.
                    FumoUnit = unit;

                    // if Fumo Unit != None and the display unit attribute is empty/missing set the
                    // display unit attribute to the Fumo Unit value (a short hand version to save
                    // having to explicitly state the display unit)
                    if (unit != UnitEnum.None && xmlNode.Attribute(DeviceLogTags.DisplayUnitTag) is null)
                    {
                        DisplayUnit = unit.ToString();
                    }
                }
                else
                {
                    // Resetting to None lets the same instance be deserialized again without
                    // keeping a unit from earlier XML.
                    FumoUnit = UnitEnum.None;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the InvalidDataException above, is rethrown with the
                // whole element's text in the message.
                throw new DeviceLogDeserializtionException(
                    $"Error deserializing node {xmlNode}",
                    ex);
            }
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // Only non-default values are written, which keeps the output minimal and matches the
            // defaults DeserXml applies.
            if (Decimals != DefaultDecimals)
            {
                node.SetAttributeValue(DeviceLogTags.DecimalsTag, Decimals);
            }

            if (FumoUnit != UnitEnum.None)
            {
                node.SetAttributeValue(DeviceLogTags.FumoUnitTag, FumoUnit.ToString());
            }

            return node;
        }

        #endregion XML Node
        #endregion DeviceLogNode
    }
}
