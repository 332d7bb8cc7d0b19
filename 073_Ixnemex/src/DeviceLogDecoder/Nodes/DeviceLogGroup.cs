/*
 * Provides the base for container nodes. DeserXml asks the factory for one child node per XML
 * element, in document order, and allows only tags listed by the subclass. Decode runs the
 * children in that same order against one shared reader, adds up the bits they report, and reads
 * and discards padding until the total reaches Bits. SerializeXml writes the group's own element
 * and then each child under it.
 */
namespace Ixnemex.DeviceLogDecoder.Nodes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public abstract class DeviceLogGroup : DeviceLogConsuming, IDeviceLogGroup
    {
        /// <summary>
        /// Subclasses supply the element names DeserXml accepts as children; an empty list makes
        /// any child element an error.
        /// </summary>
        protected abstract List<String> ValidChildNodes { get; }

        private List<IDeviceLogNode> _nodes = new List<IDeviceLogNode>();

        public List<IDeviceLogNode> Nodes
        {
            get => _nodes;
            private set => _nodes = value;
        }

        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            uint decodedBits = 0;
            foreach (IDeviceLogNode node in Nodes)
            {
                if (token.IsCancellationRequested)
                {
                    // Bits already counted are dropped on cancellation, so callers see 0 rather
                    // than a partial total.
                    return 0;
                }

                decodedBits += node.Decode(reader, consumer, token);
            }

            // Example: Bits 64 and children reporting 48 read 16 more bits as a string and return
            // 64. A child total above Bits is returned unchanged.
            if (decodedBits < Bits)
            {
                // advance the bit-reader to the end of the node according the manual configuration change
                string dictatedPadding = reader.GetString((ushort)(Bits - decodedBits));
                decodedBits = Bits;
            }

            return decodedBits;
        }

        #region XML Node

        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);

            var validChildNodes = ValidChildNodes;
            foreach (XElement x in xmlNode.Elements())
            {
                if (validChildNodes.Contains(x.Name.LocalName))
                {
                    // The group is passed as the parent, so the new child resolves Factory,
                    // Formats and variables through this group.
                    IDeviceLogNode node = Factory.GetInstance(x.Name.LocalName, this);
                    node.DeserXml(x);
                    Nodes.Add(node);
                }
                else
                {
                    // Throwing stops deserialization partway through, and children added before
                    // the bad element remain in Nodes.
                    throw new ArgumentException($"{SerializeNodeName()} can not contain {x.Name.LocalName}");
                }
            }
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            foreach (var child in Nodes)
            {
                _ = child.SerializeXml(node);
            }

            return node;
        }

        #endregion XML Node
    }
}
