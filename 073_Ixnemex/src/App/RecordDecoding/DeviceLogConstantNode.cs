/*
 * Emits a fixed string, read from XML, as a decoded value without consuming any input bits.
 */
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Helpers;
using Ixnemex.DeviceLogDecoder.Nodes;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.Threading;
using System.Xml.Linq;

namespace App.RecordDecoding
{
    internal class DeviceLogConstantNode : DeviceLogTitle, IDeviceLogConstant
    {
        public DeviceLogConstantNode()
        {
        }

        private string _Value;

        public string Value { get => _Value; private set => _Value = value; }

        public static string ClassNodeName() => "Constant";
        public override string SerializeNodeName() => ClassNodeName();

        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            Parent.AddValue(this, LogCategory.None, Title, new ValueString(Value), consumer);

            // Zero bits consumed: the reader position stays where it was.
            return 0;
        }

        public override void DeserXml(XElement xmlNode)
        {
            try
            {
                base.DeserXml(xmlNode);
                // A missing Value attribute gives an empty string rather than null.
                Value = xmlNode.Attribute("Value")?.Value ?? string.Empty;
            }
            catch (Exception ex)
            {
                throw new DeviceLogDeserializtionException($"Invalid element {xmlNode}", ex);
            }
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var retVal = base.SerializeXml(xmlNode);
            // Empty or whitespace-only values are not written, so they come back as an empty
            // string on the next load.
            if (!string.IsNullOrWhiteSpace(Value))
                retVal.SetAttributeValue("Value", Value);
            // Drops any MaxValue attribute from the base output.
            RemoveAttribute(retVal, "MaxValue");
            return retVal;
        }
    }
}
