/*
 * Base for nodes that take bits from the decoded stream. It adds a bit count and a hidden flag to
 * the titled node. Both are read from optional XML attributes after the base class has loaded its
 * own, and they are written back only when they differ from their defaults. Subclasses override
 * ValueType to report the type of column they feed.
 */
using System;
using System.Xml;
using System.Xml.Linq;

using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    public abstract class DeviceLogConsuming
        : DeviceLogTitle, IDeviceLogConsuming
    {
        #region - (Db) Значения свойств -

        /// <summary>
        /// Количество бит данных
        /// </summary>
        private uint _bits;

        /// <summary>
        /// Флаг означающий что значение не надо отображать
        /// </summary>
        private bool _hidden;

        #endregion

        protected DeviceLogConsuming()
            : base()
        {
        }

        #region - IDeviceLogConsuming -

        /// <summary>
        /// Количество бит данных
        /// </summary>
        public virtual uint Bits { get => _bits; set => _bits = value; }

        /// <summary>
        /// флаг означающий что значение не надо отображать
        /// </summary>
        public bool Hidden { get => _hidden; set => _hidden = value; }

        /// <summary>
        /// Undefined here means the definition's column search leaves a column typed by other nodes
        /// that share the title, or fixes its type later.
        /// </summary>
        public virtual ColumnValueType ValueType => ColumnValueType.Undefined;

        #endregion

        #region - IDeviceLogBase -

        /// <summary>
        /// Загрузка объекта xml
        /// </summary>
        /// <param name="xmlNode">XML элемент</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            // Parse errors from XmlConvert, such as a Hidden value other than true, false, 1 or 0,
            // or a negative Bits, are rethrown with the whole element text attached.
            try
            {
                XAttribute xmlAttribute = xmlNode.Attribute("Hidden");
                if (xmlAttribute != null)
                {
                    Hidden = XmlConvert.ToBoolean(xmlAttribute.Value);
                }
                xmlAttribute = xmlNode.Attribute("Bits");
                if (xmlAttribute != null)
                {
                    Bits = XmlConvert.ToUInt32(xmlAttribute.Value);
                }
            }
            catch (Exception e)
            {
                throw new DeviceLogDeserializtionException(string.Format(
                    "Ошибка разбора элемента определения из XML\r\n{0}", xmlNode), e);
            }
        }

        /// <summary>
        /// Формирование XML для объекта
        /// </summary>
        public override XElement SerializeXml(XElement xmlNode)
        {
            XElement xNode = base.SerializeXml(xmlNode);
            // A zero bit count is left out, so a node loaded without Bits gains no attribute on
            // saving; Hidden is likewise written only when true.
            if (Bits != 0)
            {
                xNode.SetAttributeValue("Bits", Bits);
            }
            if (Hidden)
                xNode.SetAttributeValue("Hidden", Hidden);
            return xNode;
        }

        #endregion
    }
}
