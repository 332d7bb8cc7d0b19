/*
 * Decodes its children between LockPosition and UnlockPosition calls on the reader and reports
 * zero bits, so enclosing nodes count nothing for it. Only numeric, text, bitmap, enum and float
 * children are accepted.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogLockedRead : DeviceLogGroup, IDeviceLogLockedRead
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
            "bitmap", 
            "enum",
            "float"
        };
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "lockedread";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            // The finally block pairs each LockPosition with an UnlockPosition, even when a child
            // decode throws.
            reader.LockPosition();
            try
            {
                base.Decode(reader, consumer);
            }
            finally
            {
                reader.UnlockPosition();
            }
            // Any bits counted by the base decode are discarded here, and this node never pads to
            // Bits.
            return 0;
        }
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // The hidden attribute is left out of the written XML.
            RemoveAttribute(node, "hidden");
            return node;
        }
        #endregion
    }
}
