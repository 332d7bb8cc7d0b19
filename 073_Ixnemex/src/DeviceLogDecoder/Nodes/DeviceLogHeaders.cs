/*
 * Headers group whose decoded values bypass its own storage and go straight to its parent. It
 * always accounts for exactly its Bits size.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogHeaders : DeviceLogGroup, IDeviceLogHeaders
    {
        #region Public class properties
        protected override List<string> ValidChildNodes => _validChildNames;
        protected override bool TitleIsMandatory => false;
        #endregion

        #region Private class data
        private static readonly List<string> _validChildNames = new List<string> 
        { 
            "numeric", 
            "text", 
            "constant", 
            "timestamp", 
            "bitmap", 
            "variables", 
            "switch", 
            "enum",
            "float",
            "switch"
        };
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "headers";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        /// <summary>
        /// Every value, whatever its category, is forwarded to Parent with the same arguments.
        /// </summary>
        public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            Parent.AddValue(sender, logCategory, title, value, consumer, expression);
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            uint decodedBits = base.Decode(reader, consumer);
            // When the children used fewer than Bits bits, the remainder is read and discarded so
            // decoding continues after the header's full size. For example, Bits 128 with 96
            // decoded skips 32 bits.
            if (decodedBits < Bits)
            {
                reader.GetString((ushort)(Bits - decodedBits));
            }
            // The reported count is Bits, whatever the children returned.
            decodedBits = Bits;
            return decodedBits;
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // The hidden attribute is never written for headers.
            RemoveAttribute(node, "hidden");
            return node;
        }
        #endregion
    }
}
