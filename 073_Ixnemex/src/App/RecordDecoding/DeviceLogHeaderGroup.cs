/*
 * Defines the header group: it accepts a fixed set of child tags, sends every value it receives
 * straight up to its parent, and reports exactly its configured bit width to its caller unless
 * cancellation was requested. Decoding runs the children through the base group, then reads any
 * remaining bits as a string and discards them. Serialization writes the base group element and
 * then strips the title attribute.
 */
namespace App.RecordDecoding
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.Linq;
    using Ixnemex.DeviceLogDecoder;
    using Ixnemex.DeviceLogDecoder.Nodes;
    using Ixnemex.DeviceLogDecoder.Values;

    internal class DeviceLogHeaderGroup : DeviceLogGroup, IDeviceLogHeaders
    {
        /// <summary>
        /// Element names allowed as children; DeviceLogGroup.DeserXml throws ArgumentException for
        /// any child element whose name is not in this list.
        /// </summary>
        private static readonly List<String> childrenNodesTagList = new List<String>
            {
                DeviceLogTags.CharIntTag,
                DeviceLogTags.DescriptionTag,
                DeviceLogTags.StaticTextTag,
                DeviceLogTags.StaticUintTag,
                DeviceLogTags.StringTag,
                DeviceLogTags.TableTag,
                DeviceLogTags.UintListTag,
                DeviceLogTags.UintTag,
                DeviceLogTags.FloatTag,
                DeviceLogTags.UintListTag,
                DeviceLogTags.EmptyTag,
    };
        protected override List<String> ValidChildNodes => childrenNodesTagList;

        protected override bool TitleIsMandatory => false;

        public static string ClassNodeName() => DeviceLogTags.HeadersTag;
        public override string SerializeNodeName() => ClassNodeName();

        #region DeviceLogNode

        /// <summary>
        /// Forwards to the parent directly instead of going through the base-class override, so
        /// values decoded inside the header reach the parent unchanged.
        /// </summary>
        public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            Parent.AddValue(sender, logCategory, title, value, consumer, expression);
        }

        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            // We should not end up here when cancellation is requested
            if (token.IsCancellationRequested)
            {
                return 0;
            }

            var decodedBits = base.Decode(reader, consumer, token);

            // On a normal pass the base group has already padded its result up to Bits, so this
            // branch is reached when the base returned 0 after cancellation was seen between
            // children.
            if(decodedBits < Bits)
            {
                // advance the bit-reader to the end of the node according the manual configuration change
                string dictatedPadding = reader.GetString((ushort)(Bits - decodedBits));
            }

            // Surplus bits are clipped: children reporting 40 bits with Bits set to 32 make this
            // method return 32, while the reader stays where the children left it.
            decodedBits = Bits;

            return decodedBits;
        }

        #region XML Node

        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // The base serializer may have written a title; it is removed because TitleIsMandatory
            // is false and the header element is written without one.
            RemoveAttribute(node, DeviceLogTags.TitleTag);
            return node;
        }

        #endregion XML Node
        #endregion DeviceLogNode
    }
}
