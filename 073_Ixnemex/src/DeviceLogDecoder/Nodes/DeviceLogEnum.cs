/*
 * Numeric node that maps a decoded integer to text through a table loaded from the Values
 * attribute. Decode reads Bits bits, signed as configured, looks the number up and falls back
 * first to the Dec default and then to the number's decimal digits. It passes a decorated integer
 * value to the parent. SerializeXml writes the table back in the same key=text form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    /// <summary>
    /// Перечисление
    /// </summary>
    public class DeviceLogEnum : DeviceLogNumeric, IDeviceLogEnum
    {
        #region - (Db) Значения свойств -

        /// <summary>
        /// Значения для перечисления
        /// </summary>
        private readonly Dictionary<int, string> _enumValues = new Dictionary<int, string>();

        /// <summary>
        /// Значение для перечисления если при декодировании значение не найдено
        /// </summary>
        private string? _defaultEnumValueStr;

        #endregion

        #region - IDeviceLogBasic -
        

        /// <summary>
        /// Enum columns are Text, so in the definition's column search, a column shared with a node
        /// of another type also ends up Text.
        /// </summary>
        public override ColumnValueType ValueType => ColumnValueType.Text;
        #endregion

        #region IDeviceLogNode Members -

        /// <summary>
        /// ИМЯ ЭЛЕМЕНТА В ПОТОКЕ XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public static string ClassNodeName()
        {
            return "Enum";
        }

        /// <summary>
        /// ИМЯ ЭЛЕМЕНТА В ПОТОКЕ XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public override string SerializeNodeName()
        {
            return DeviceLogEnum.ClassNodeName();
        }

        #endregion

        #region - IDeviceLogEnum -

        /// <summary>
        /// Значения для перечислений
        /// </summary>
        public IImmutableDictionary<int, string> EnumValues => _enumValues.ToImmutableDictionary();

        /// <summary>
        /// Значение для перечисления если при декодировании значение не найдено
        /// </summary>
        public string? DefaultEnumValueStr
        {
            get { return _defaultEnumValueStr; }
            private set { _defaultEnumValueStr = value; }
        }
        #endregion

        #region - IDeviceLogNode -

        /// <summary>
        /// Декодирование данных
        /// </summary>
        /// <param name="reader">Утилита разбора на запрошенное количество битов  </param>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            // The raw reading is cast to int so it can key the table.
            int value = (int)reader.GetInt((ushort)Bits, Signed);

            // The lookup order is exact key, then the Dec text, then the value's own digits. For
            // example, with "0=Off, 1=On, Dec=Unknown", a reading of 2 gives "Unknown"; without
            // Dec it gives "2".
            if (!_enumValues.TryGetValue(value, out string? sValue))
                if (DefaultEnumValueStr != null)
                    sValue = DefaultEnumValueStr; 
                else
                    sValue = value.ToString();

            // Both the integer and its text are passed up, along with the node's hidden flag,
            // unit, prefix, suffix and expression.
            Parent.AddValue(
                sender: this, logCategory: Values.LogCategory.None,
                title: Title, value: new ValueIntegerDecorated(value,
                sValue, Hidden, DisplayUnit, Prefix, Suffix), consumer, Expression);
            // Exactly Bits bits are reported as consumed, whether or not the lookup found a match.
            return Bits;
        }
        #endregion

        #region - IDeviceLogBase -

        /// <summary>
        /// Загрузка объекта xml
        /// </summary>
        /// <param name="xmlNode">XML элемент</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            try
            {
                // The title is checked only after the base has loaded it; an enum without one is
                // rejected.
                if(string.IsNullOrEmpty(Title))
                {
                    throw new InvalidDataException("Обязаны быть у перечисления свойство Title");
                }

                XAttribute? xmlAttribute = xmlNode.Attribute("Values");
                if (xmlAttribute == null)
                {
                    throw new InvalidDataException("Обязаны быть атрибуты Values у перечисления");
                }

                string stringValues = xmlAttribute.Value;
                // Entries are comma-separated; each one is split on '=' and trimmed, and its first
                // and last pieces are used. So "a=b=c" maps a to c, and "5" maps key 5 to the text
                // "5". An empty entry, such as after a trailing comma, fails int.Parse and is
                // reported as a deserialization error.
                string[] words = stringValues.Split(',').Select(piece => piece?.Trim() ?? string.Empty).ToArray();
                for (int i = 0; i < words.Length; i++)
                {
                    string word = words[i];
                    IEnumerable<string> pieces = word.Split('=').Select(piece => piece.Trim());
                    // A Dec key, matched case-insensitively, sets the fallback text, and a later
                    // Dec replaces an earlier one. A repeated numeric key makes Dictionary.Add
                    // throw.
                    if (pieces.First().Equals("Dec", StringComparison.InvariantCultureIgnoreCase))
                        DefaultEnumValueStr = pieces.Last();
                    else
                        _enumValues.Add(int.Parse(pieces.First()), pieces.Last());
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

            // Dec is written first, then the pairs in dictionary enumeration order as key=text,
            // with the trailing separator trimmed; for example "Dec=Unknown, 0=Off, 1=On".
            StringBuilder sbValues = new StringBuilder();
            if (DefaultEnumValueStr != null)
                sbValues.Append("Dec=" + DefaultEnumValueStr + ", ");
            foreach (KeyValuePair<int, string> kvp in _enumValues) 
            { 
                sbValues.Append(string.Format("{1}={0}, ", kvp.Value, kvp.Key));
            }
            xNode.SetAttributeValue("Values", sbValues.ToString().TrimEnd(',', ' '));

            // Any ValueStyle attribute set by the base serializer is removed, so saved enums never
            // carry it.
            RemoveAttribute(xNode, "ValueStyle");

            return xNode;
        }
        #endregion
    }
}
