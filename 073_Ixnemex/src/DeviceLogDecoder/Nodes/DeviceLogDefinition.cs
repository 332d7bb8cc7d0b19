/*
 * Root of a log definition. One XML element supplies the timestamp column name, the declared
 * columns, the header group and the record group, and the root then drives decoding of a whole
 * log. Decode first extends the column list by walking the record nodes and hands the columns to
 * the consumer. It then decodes headers and records in that order from the same bit reader and
 * sums the bits they report. Values passed up to this node are reported as header events, with
 * hidden ones dropped. Factory must be set, as DeserializeDefinition does, before DeserXml runs,
 * because every child node is created through it.
 */
using System;
using System.Xml.Linq;

using System.Collections.Immutable;
using System.Collections.Generic;
using System.Threading;

using System.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    // Определение
    public class DeviceLogDefinition : DeviceLogNode, IDeviceLogDefinition
    {
        #region - (Db) Значения свойств -

        /// <summary>
        /// Заголовки
        /// </summary>
        private IDeviceLogHeaders _headers;
        /// <summary>
        /// Null until DeserXml runs; Decode and SerializeXml both accept a null here.
        /// </summary>
        public IDeviceLogHeaders Headers
        {
            get { return _headers; }
            set { _headers = value; }
        }

        /// <summary>
        /// Значения данных 
        /// </summary>
        private IDeviceLogRecords _records;
        /// <summary>
        /// Unlike Headers, Records is dereferenced without a null check in Decode and
        /// FindAdditionalColumns, so it must be loaded before either is called.
        /// </summary>
        public IDeviceLogRecords Records
        {
            get { return _records; }
            set { _records = value; }
        }

        /// <summary>
        /// Имена колонок
        /// </summary>
        private readonly List<IDeviceLogColumn> _columns = new List<IDeviceLogColumn>();
        /// <summary>
        /// Holds both the columns declared in XML and those added by FindAdditionalColumns; the
        /// live list is returned, not a copy.
        /// </summary>
        public List<IDeviceLogColumn> Columns => _columns;

        #endregion

        /// <summary>
        /// The table of named functions from a raw 64-bit value to text is only stored here;
        /// nothing in this class reads it.
        /// </summary>
        public DeviceLogDefinition(ImmutableDictionary<string, Func<UInt64, string>> customFunctions)
        {
            _customFunctions = customFunctions;
        }

        #region IDeviceLogNode Members -

        /// <summary>
        /// Имя элемента в потоке XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public static string ClassNodeName()
        {
            return "Definition";
        }

        /// <summary>
        /// Имя элемента в потоке XML
        /// </summary>
        /// <returns>Имя элемента</returns>
        public override string SerializeNodeName()
        {
            return DeviceLogDefinition.ClassNodeName();
        }

        #endregion

        #region - IDeviceLogNode -

        /// <summary>
        /// Передаёт значение заголовка потребителю, если оно не скрыто.
        /// </summary>
        /// <param name="sender">Узел который просит добавить результат</param>
        /// <param name="logCategory">Категория записи</param>
        /// <param name="title">Заголовок выдаваемого значения</param>
        /// <param name="value">Выдаваемое значение</param>
        /// <param name="expression">Выражение сгенерировавшее значение</param>
        public override void AddValue(
            IDeviceLogNode sender, Values.LogCategory logCategory, String title,
            Values.IValue value, IDeviceLogConsumer consumer, String expression = "")
        {
            // Hidden values never reach the consumer; visible ones go to HeaderEvent with the
            // sending node and title.
            if (value.Hidden)
            {
                return;
            }
            consumer?.HeaderEvent(sender, title, value);
        }

        /// <summary>
        /// Декодирование данных
        /// </summary>
        /// <param name="reader">Утилита разбора на запрошенное количество битов  </param>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            // A cancelled token returns zero before any columns are built, and neither Initialize
            // nor DecodeComplete is called.
            if (token.IsCancellationRequested)
            {
                return 0;
            }
            uint e = 0;
            // Columns must be complete before Initialize, because the consumer receives copies
            // made at that moment and would not see columns added later.
            FindAdditionalColumns();

            // Each column is copied into a plain Column carrying its title, hidden flag, display
            // unit and parameter id; ValueType is not passed on.
            consumer?.Initialize(
                Columns.Select(c => new Column
                {
                    Title=c.Title,
                    Hidden=c.Hidden,
                    DisplayUnit=c.DisplayUnit,
                    ParameterId=c.Parameter
                }).ToList());
            
            // A definition without headers contributes zero bits, and records are then read from
            // where the reader stands.
            e = (uint)(Headers?.Decode(reader, consumer, token) ?? 0);
            // Records are skipped if cancellation arrived during the headers, but DecodeComplete
            // still fires after a cancelled run.
            if (!token.IsCancellationRequested)
            {
                e += Records.Decode(reader, consumer, token);
            }
            consumer?.DecodeComplete(this);
            // The result is the total of the bits reported by headers and records; for example, 64
            // header bits plus 960 record bits return 1024.
            return e;
        }

        /// <summary>
        /// Walks only the top-level record nodes and their descendants, so header nodes never
        /// create columns. Repeated calls add no duplicates, because existing columns are matched
        /// by title.
        /// </summary>
        public void FindAdditionalColumns()
        {
            foreach (IDeviceLogNode item in Records.Nodes)
            {
                FindAdditionalColumns(item);
            }

        }
        /// <summary>
        /// Загрузка определения из XML документа
        /// </summary>
        /// <param name="xmlDefinition">XML документ определения</param>
        /// <param name="factory">Фабрика узлов</param>
        public void DeserializeDefinition(XDocument xmlDefinition, IDeviceLogFactory factory)
        {
            // Factory is set first because DeserXml creates every column, header and record node
            // through it.
            Factory = factory;
            DeserXml(xmlDefinition.Root);
        }

        #endregion

        #region - IDeviceLogBase -

        /// <summary>
        /// Загрузка объекта xml
        /// </summary>
        /// <param name="xmlNode">XML элемент</param>
        public override void DeserXml(XElement xmlNode)
        {
            try
            {
                // TimeStampColumnName is required; if it is absent, the exception raised is
                // wrapped by the catch below.
                _timeStampColumnName = xmlNode.Attribute("TimeStampColumnName")?.Value
                    ?? throw new Exception("Нет атрибута TimeStampColumnName");

                // Загрузка раздела "Columns"
                XElement xColumns = xmlNode.Element("Columns") ?? 
                    throw new Exception("Не могу найти узел с названиями колонок для грида");

                XElement? xmlElement;
                // Every child of Columns becomes a Column node whatever its element name. Columns
                // are appended, so loading into the same instance twice duplicates them.
                _columns.AddRange(xColumns.Elements().Select(xColumn =>
                {
                    IDeviceLogNode node = Factory.GetInstance("Column", this);
                    node.DeserXml(xColumn);
                    return node as IDeviceLogColumn;
                }));

                // Загрузка раздела "Определение заголовка файла"
                xmlElement = xmlNode.Element("Header") ?? throw new Exception("Не могу найти заголовка");
                // The header group is created through the factory and then loads its own subtree.
                Headers = Factory.GetInstance("Header", this) as IDeviceLogHeaders;
                Headers.DeserXml(xmlElement);
            }
            catch (Exception e)
            {
                // Errors in the timestamp, column and header sections are wrapped together with
                // the offending element text.
                throw new DeviceLogDeserializtionException(string.Format(
                    "Ошибка разбора элемента определения из XML\r\n{0}", xmlNode), e);
            }

            // Загрузка раздела "Определение структуры файла"
            XElement xEntries = xmlNode.Element(global::App.RecordDecoding.DeviceLogRecordGroup.ClassNodeName()) ?? throw new Exception("Не могу найти определения данных");
            // The records section is loaded outside the try, so a missing element or a failure in
            // Records.DeserXml propagates without the wrapper.
            Records = Factory.GetInstance(global::App.RecordDecoding.DeviceLogRecordGroup.ClassNodeName(), this) as IDeviceLogRecords;
            Records.DeserXml(xEntries);
        }

        /// <summary>
        /// Формирование XML для объекта
        /// </summary>
        public override XElement SerializeXml(XElement xmlNode)
        {
            // Сохранение раздела "Definition"
            xmlNode.SetAttributeValue("Version", "1.0");
            // These fixed attributes are written on every save, whatever the loaded document held.
            xmlNode.SetAttributeValue("Copyright", "(c) ООО «Промтех-ЛОДАМ», г. Чебоксары, 2014");

            xmlNode.SetAttributeValue(
                    "TimeStampColumnName", TimeStampColumnName);

            // Сохранения раздела "Columns"
            if (Columns.Any())
            {
                // The Columns element is added only when at least one column exists, and it
                // includes columns found by FindAdditionalColumns if Decode ran before saving.
                XElement xColumns = new("Columns");
                xmlNode.Add(xColumns);
                foreach (IDeviceLogColumn column in Columns)
                {
                    // Each column is handed the Columns element as its parent; the returned
                    // element is not used further.
                    XElement xColumn = column.SerializeXml(xColumns);
                }
            }

            // Сохранение раздела записи "Header"
            Headers?.SerializeXml(xmlNode);

            // Сохранение раздела записи "Records"
            Records?.SerializeXml(xmlNode);

            // The saved order is columns, then header, then records, matching the sections
            // DeserXml expects.
            return xmlNode;
        }

        #endregion

        #region - Пользовательские методы -

        /// <summary>
        /// Рекурсивно дополняет список колонок по узлам
        /// </summary>
        private void FindAdditionalColumns(IDeviceLogNode sender)
        {
            // Only consuming nodes with a non-empty title create or update a column; other nodes
            // are only descended into if they are groups.
            IDeviceLogConsuming? valueNode = sender as IDeviceLogConsuming;
            if (valueNode is not null && !string.IsNullOrEmpty(valueNode.Title))
            {
                // Titles are matched by exact, case-sensitive equality.
                IDeviceLogColumn? wColumn = Columns.FirstOrDefault(column => column.Title.Equals(valueNode.Title));
                if (wColumn == null)
                {
                    // A new column takes its type and hidden flag from the first node with that
                    // title; later nodes with the same title never change Hidden.
                    wColumn = Factory.GetInstance(DeviceLogColumn.ClassNodeName(), this) as IDeviceLogColumn;
                    wColumn.Title = valueNode.Title;
                    wColumn.ValueType = valueNode.ValueType;
                    wColumn.Hidden = valueNode.Hidden;
                    Columns.Add(wColumn);
                }
                else
                {
                    // Подмена типа данных, так как невозможно сходу определить тип колонки.
                    switch (wColumn.ValueType)
                    {
                        // An Undefined column adopts the node's type. Otherwise any mismatch
                        // collapses the column to Text. That includes a node reporting Undefined,
                        // so a column first typed by one node kind and then met by a node of
                        // another kind ends as Text and stays Text.
                        case ColumnValueType.Undefined:
                            wColumn.ValueType = valueNode.ValueType;
                            break;
                        default:
                            if (wColumn.ValueType != valueNode.ValueType)
                            {
                                wColumn.ValueType = ColumnValueType.Text;
                            }
                            break;
                    }
                }

                // Units are set for new and found columns alike. UnitLess clears the unit;
                // otherwise each numeric node overwrites it, so the last numeric node with that
                // title decides the unit.
                if (wColumn.UnitLess)
                {
                    wColumn.DisplayUnit = string.Empty;
                }
                else if (sender as IDeviceLogNumeric is IDeviceLogNumeric numeric)
                {
                    wColumn.DisplayUnit = numeric.DisplayUnit;
                }
            }

            // Groups are descended after their own column handling, so parents are added before
            // their children.
            if (sender as IDeviceLogGroup is IDeviceLogGroup logNode)
            {
                foreach (IDeviceLogNode item in logNode.Nodes)
                {
                    FindAdditionalColumns(item);
                }
            }
        }
        #endregion
    }
}
