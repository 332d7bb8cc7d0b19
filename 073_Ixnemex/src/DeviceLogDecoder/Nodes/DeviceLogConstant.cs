/*
 * Emits a fixed string, taken from the XML value attribute, as a log value without reading any
 * bits from the input.
 */
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogConstant : DeviceLogTitle, IDeviceLogConstant
    {
        #region Public class properties
        public string Value { get; private set; }
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "constant";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            Parent.AddValue(this, LogCategory.None, Title, new ValueString(Value), consumer);
            // Reports zero bits consumed, so the bit totals of enclosing nodes are unaffected.
            return 0;
        }
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            // Value is null when the attribute is absent.
            Value = xmlNode.Attribute("value")?.Value;
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            if (!string.IsNullOrWhiteSpace(Value))
                node.SetAttributeValue("value", Value);
            // The bits attribute is dropped because a constant occupies no bits. An empty or
            // whitespace value is not written at all.
            RemoveAttribute(node, "bits");
            return node;
        }
        #endregion
    }
}
