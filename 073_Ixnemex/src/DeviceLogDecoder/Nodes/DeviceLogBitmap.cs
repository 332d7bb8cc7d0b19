/*
 * Decodes a bit field into an integer plus a space-separated list of names for its set bits. The
 * names come from the node's values attribute and are written back to it when the node is
 * serialized.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogBitmap : DeviceLogNumeric, IDeviceLogBitmap
    {
        public new static string ClassNodeName()
        {
            return "bitmap";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        #region Public properties
        public IEnumerable<string> BitValues => _bitValues.AsEnumerable();
        #endregion

        #region Private class data
        private readonly List<string> _bitValues = new List<string>();
        #endregion

        #region Public class methods
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            // Reads Bits bits as one integer, treated as signed when Signed is set.
            int value = (int)reader.GetInt((ushort)Bits, Signed);

            var bitValues = new List<string>();
            // Bit i maps to the i-th name, so the values list needs a name for every bit that can
            // be set. With names A, B, C and the value 5, bits 0 and 2 are set, giving "A C".
            for (int i = 0; i < (long)Bits; i++)
            {
                if ((value & (1 << i)) != 0)
                    bitValues.Add(_bitValues[i]);
            }

            Parent.AddValue(this, LogCategory.None, Title, new ValueIntegerDecorated(value, string.Join(" ", bitValues), Hidden, DisplayUnit, Prefix, Suffix), consumer);
            return Bits;
        }
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            var bits = _bitValues;
            // The split uses only the first character of the culture's list separator. A missing
            // values attribute throws.
            var items = xmlNode.Attribute("values")?.Value?.Split(Formats.TextInfo.ListSeparator[0]);
            if (items == null) throw new System.Exception($"Bitmap must have values defined.");
            bits.AddRange(items);
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // Joining with the full separator matches the split above when the separator is a
            // single character.
            node.SetAttributeValue("values", string.Join(Formats.TextInfo.ListSeparator, _bitValues));
            RemoveAttribute(node, "factor");
            return node;
        }
        #endregion
    }
}
