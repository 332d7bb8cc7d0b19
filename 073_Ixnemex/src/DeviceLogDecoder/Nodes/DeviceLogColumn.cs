/*
 * Holds display metadata for a column, read from and written to XML attributes; it reads no input,
 * so Decode always reports zero bits consumed. SerializeXml writes only values that differ from
 * the defaults DeserXml gives to absent attributes, so a load-save cycle keeps the XML minimal.
 */
using Ixnemex.Common.Functional;
using System;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    public class DeviceLogColumn : DeviceLogNode, IDeviceLogColumn
    {
        public DeviceLogColumn()
        {
        }


        private string _DisplayUnit;
        private bool _Hidden;
        private string _Parameter;
        private bool _UnitLess;
        private int _UserLevel;
        private ColumnValueType _ValueType;
        private string _title;

        public string DisplayUnit { get => _DisplayUnit; set => _DisplayUnit = value; }
        public bool Hidden { get => _Hidden; set => _Hidden = value; }
        public string Parameter { get => _Parameter; set => _Parameter = value; }
        public bool UnitLess { get => _UnitLess; set => _UnitLess = value; }
        public int UserLevel { get => _UserLevel; set => _UserLevel = value; }
        public ColumnValueType ValueType { get => _ValueType; set => _ValueType = value; }
        public string Title { get => _title; set => _title = value; }

        public static string ClassNodeName() => "Column";
        public override string SerializeNodeName() => ClassNodeName();

        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            return 0;
        }

        public override void DeserXml(XElement xmlNode)
        {
            try
            {
                // Title is the only required attribute; its absence throws and is rewrapped below
                // with the element text.
                Title = xmlNode.Attribute("Title")?.Value ?? throw new System.Exception("Missing Title attribute");
                // The ?. chain skips parsing when the attribute is absent, leaving null for ?? to
                // replace with false; a present but invalid value makes bool.Parse throw.
                Hidden = xmlNode.Attribute("Hidden")?.Value.
                    Apply(bool.Parse) ?? default;
                Parameter = xmlNode.Attribute("Parameter")?.Value ?? string.Empty;
                // Absent UserLevel becomes 0, which SerializeXml then omits.
                UserLevel = xmlNode.Attribute("UserLevel")?.Value.
                    Apply(int.Parse) ?? default;
                // DisplayUnit stays null when absent.
                DisplayUnit = xmlNode.Attribute("DisplayUnit")?.Value;
                UnitLess = xmlNode.Attribute("UnitLess")?.Value.
                    Apply(bool.Parse) ?? false;
            }
            catch (System.Exception ex)
            {
                throw new DeviceLogDeserializtionException($"Invalid element {xmlNode}", ex);
            }
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var retVal= base.SerializeXml(xmlNode);
            if (!string.IsNullOrWhiteSpace(Title))
                retVal.SetAttributeValue("Title", Title);
            // Only true is written; false is the default on reload.
            if (Hidden)
                retVal.SetAttributeValue("Hidden", true);
            if (!string.IsNullOrWhiteSpace(Parameter))
                retVal.SetAttributeValue("Parameter", Parameter);
            if (UserLevel != 0)
                retVal.SetAttributeValue("UserLevel", UserLevel);
            // UnitLess takes precedence: when it is true DisplayUnit is not written even if set,
            // so it reloads as null.
            if(UnitLess)
                retVal.SetAttributeValue("UnitLess", true);
            else if (!string.IsNullOrWhiteSpace(DisplayUnit))
                retVal.SetAttributeValue("DisplayUnit", DisplayUnit);
            return retVal;
        }
    }
}
