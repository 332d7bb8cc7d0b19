using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;

using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Nodes;

namespace App.RecordDecoding
{
    /// <summary>
    /// Группа узлов по умолчанию.
    /// </summary>
    internal class DeviceLogDefaultGroup
        : DeviceLogGroup, IDeviceLogDefault
    {
        #region - Статические элементы -

        /// <summary>
        /// Список дочерних допустимых элементов для узла
        /// </summary>
        private static readonly List<String> _validChildNodes = new List<string>() {
                            DeviceLogGroup.ClassNodeName(),
                            DeviceLogObject.ClassNodeName(),
                            DeviceLogEnum.ClassNodeName(),
                            DeviceLogEnumAlt.ClassNodeName(),
                            DeviceLogBits.ClassNodeName(),
                            DeviceLogDecibellAndDbTotalAnalog.ClassNodeName(),
                            DeviceLogDecibellAndDbTotalDigital.ClassNodeName(),
                            DeviceLogZero.ClassNodeName(),
                            DeviceLogCrc.ClassNodeName() };

        /// <summary>
        /// Список дочерних допустимых элементов для узла
        /// </summary>
        protected override List<String> ValidChildNodes => _validChildNodes;

        #endregion

        #region IDeviceLogNode Members -

        /// <summary>
        /// Имя элемента в потоке XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public static string ClassNodeName()
        {
            // The element name used both to recognise this node in the layout XML and to write it
            // back.
            return "Default";
        }

        /// <summary>
        /// Имя элемента в потоке XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public override string SerializeNodeName()
        {
            return DeviceLogDefaultGroup.ClassNodeName();
        }

        /// <summary>
        /// Заголовок элемента не обязателен
        /// </summary>
        protected override bool TitleIsMandatory => false;

        /// <summary>
        /// Декодирование данных. Обрабатывает потомков.
        /// </summary>
        /// <param name="reader">Утилита разбора на запрошенное    количество битов  </param>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            // A cancelled decode consumes nothing and returns zero bits, so the callers' running
            // total stays correct.
            if (token.IsCancellationRequested)
            {
                return 0;
            }
            return base.Decode(reader, consumer, token);
        }

        #endregion

        #region IDeviceLogBase Members -

        /// <summary>
        /// Загрузка объекта xml
        /// </summary>
        /// <param name="xmlNode">XML элемент</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
        }

        /// <summary>
        /// Формирование XML для объекта
        /// </summary>
        public override XElement SerializeXml(XElement xmlNode)
        {
            XElement xNode = base.SerializeXml(xmlNode);
            // The Hidden attribute is stripped because it has no meaning for a default group;
            // hidden state is kept on the individual value nodes.
            RemoveAttribute(xNode, "Hidden");
            return xNode;
        }

        #endregion

    }
}
