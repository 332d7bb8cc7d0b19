/*
 * Decodes a bit field into its integer value plus a label naming its set bits, and loads and
 * stores those bit names through a BitValues XML attribute. DeserXml fills _BitValues, which
 * Decode then indexes by bit position, so it must run first; the value and label go to the parent
 * through AddValue.
 */
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Helpers;
using Ixnemex.DeviceLogDecoder.Nodes;
using Ixnemex.DeviceLogDecoder.Values;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace App.RecordDecoding
{
    internal class DeviceLogBitmapNode : DeviceLogNumeric, IDeviceLogBitmap
    {
        public DeviceLogBitmapNode()
        {
        }

        /// <summary>
        /// Bit names in bit order: entry i labels bit i, counting from the least significant bit.
        /// </summary>
        private readonly List<string> _BitValues = new List<string>();

        public static string ClassNodeName() => "Bitmap";
        public override string SerializeNodeName() => ClassNodeName();

        public IEnumerable<string> BitValues => _BitValues.AsEnumerable();


        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            int val = (int)reader.GetInt((ushort)Bits, Signed);
            List<string> bits = new List<string>();

            for (int i = 0; i < Bits; ++i)
            {
                // For Bits = 3, val = 5 (binary 101) and names A, B, C, bits 0 and 2 are set and
                // the label becomes "A/C".
                if ((val & (1 << i)) != 0)
                {
                    bits.Add(_BitValues[i]);
                }
            }

            Parent.AddValue(this, LogCategory.None, Title, new ValueIntegerDecorated(val, string.Join("/", bits), Hidden, DisplayUnit, Prefix, Suffix), consumer);
            // Reports the number of bits consumed from the reader.
            return (uint)Bits;
        }

        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            try
            {
                // Splits on only the first character of the culture's list separator; a missing
                // attribute throws and is rewrapped below with the element text.
                _BitValues.AddRange(xmlNode.Attribute("BitValues")?.Value?.Split(Formats.TextInfo.ListSeparator[0]) ?? throw new System.Exception("Invalid BitValue"));
            }
            catch (System.Exception ex)
            {
                throw new DeviceLogDeserializtionException($"Invalid element {xmlNode}", ex);
            }
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var retVal = base.SerializeXml(xmlNode);
            retVal.SetAttributeValue("BitValues", string.Join(Formats.TextInfo.ListSeparator, _BitValues));
            // Drops any Formula attribute from the base output.
            RemoveAttribute(retVal, "Formula");

            return retVal;

        }
    }
}
