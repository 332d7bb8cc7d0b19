/*
 * This group is what DeviceLogSwitch decodes as its fallback when no case matches. It accepts the
 * listed child node kinds and needs no title. It decodes, loads and saves exactly as its base
 * group does, except that hidden is left out of the written XML.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogDefault : DeviceLogGroup, IDeviceLogDefault
    {
        #region Public class properties
        protected override List<string> ValidChildNodes => _validChildNames;
        #endregion

        #region Private class data
        /// <summary>
        /// These are the child node names accepted under a default. "case" is not among them,
        /// though a nested "switch" is.
        /// </summary>
        private static List<string> _validChildNames = new List<string> 
        { 
            "numeric", 
            "text", 
            "constant", 
            "timestamp", 
            "bitmap", 
            "variables", 
            "switch", 
            "enum",
            "float"
        };
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "default";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        protected override bool TitleIsMandatory => false;
        /// <summary>
        /// This override and DeserXml only pass straight through to the base group.
        /// </summary>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            return base.Decode(reader, consumer);
        }
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            RemoveAttribute(node, "hidden");
            return node;
        }
        #endregion
    }
}
