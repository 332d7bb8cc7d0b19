/*
 * Defines a group that decodes its children between reader.LockPosition and reader.UnlockPosition
 * and then reports zero consumed bits. Its children still send their values up the tree as they
 * decode. The zero result means a parent group counts nothing for this node, so any bits the
 * parent expects are covered by the parent's own padding step. Serialization drops the title
 * attribute.
 */
namespace App.RecordDecoding
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Ixnemex.DeviceLogDecoder;
    using Ixnemex.DeviceLogDecoder.Nodes;
    using Ixnemex.DeviceLogDecoder.Values;

    internal class DeviceLogLockedGroup : DeviceLogGroup, IDeviceLogLockedRead
    {
        private static readonly List<String> childrenNodesTagList = new List<String>
            {
                DeviceLogTags.CharIntTag,
                DeviceLogTags.DescriptionTag,
                DeviceLogTags.StringTag,
                DeviceLogTags.UintTag,
                DeviceLogTags.FloatTag,
    };
        protected override List<String> ValidChildNodes => childrenNodesTagList;

        protected override bool TitleIsMandatory => false;

        public static string ClassNodeName() => DeviceLogTags.LockedReadTag;
        public override string SerializeNodeName() => ClassNodeName();

        #region DeviceLogNode

        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            // We should not end up here when cancellation is requested
            if (token.IsCancellationRequested)
            {
                return 0;
            }

            // The lock and unlock calls are paired by try/finally, so UnlockPosition runs even
            // when a child's Decode throws.
            reader.LockPosition();
            try
            {
                // The children's bit total is discarded on purpose, because the method reports
                // zero regardless of what they read.
                _ = base.Decode(reader, consumer, token);
            }
            finally
            {
                reader.UnlockPosition();
            }

            // Example: a parent group with Bits 32 whose other child reports 16 bits sums to 16
            // and pads the remaining 16 bits itself, since this node adds 0.
            return 0;
        }

        #region Xml Node

        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // a locked read cannot have a title
            RemoveAttribute(node, DeviceLogTags.TitleTag);
            return node;
        }

        #endregion Xml Node
        #endregion DeviceLog Node
    }
}
