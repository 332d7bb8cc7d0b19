using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Nodes;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace App.RecordDecoding
{
    class DeviceLogSwitch : DeviceLogGroup, IDeviceLogSwitch
    {
        public DeviceLogSwitch()
        {
        }

        /// <summary>
        /// Only Case and Default elements are accepted as children of a Switch.
        /// </summary>
        static List<string> validChildNodes = new List<string> { "Case", "Default" };

        /// <summary>
        /// Expression which describes the variable(s) to use in the BIT switch
        /// </summary>
        public string Expression { get; private set; }
        /// <summary>
        /// Variable name of which value to use in the BIT switch
        /// </summary>
        public string Variable { get; private set; }
        /// <summary>
        /// A Switch may have no title, unlike the DeviceLogTitle default.
        /// </summary>
        protected override bool TitleIsMandatory => false;

        protected override List<string> ValidChildNodes => validChildNodes;

        public static string ClassNodeName()
        {
            return "Switch";
        }

        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }

        /// <summary>
        /// Decode the switch.
        /// </summary>
        /// <param name="reader">Reader to read data from.</param>
        /// <param name="consumer">Consumer who keeps track of field definitions.</param>
        /// <param name="token">Signals cancellation.</param>
        /// <returns>Moved bits.</returns>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            IValue switchValue;

            // We have to fetch the value for the variable or expression first
            if (!String.IsNullOrEmpty(Variable))
            {
                switchValue = GetSpecificVariable(Variable);

                if (switchValue == null)
                {
                    // An unresolved variable is treated as integer 0, so the case matching 0, or
                    // else the default, is decoded instead of failing.
                    switchValue = new ValueInteger(0L, true, "", "", "", consumer != null ? consumer.UnitToText : null, 0);
                }
            }
            else
            {
                switchValue = ParseExpression(this, null, Expression, consumer != null ? consumer.UnitToText : null);
            }

            // We find the int value of the variable.
            long newValue;
            if (switchValue is IValueInteger integer)
            {
                newValue = integer.Value;
            }
            else if (switchValue is IValueFloat Float)
            {
                // Float values are rounded half away from zero before matching, so 2.5 selects
                // case 3 and -2.5 selects case -3.
                newValue = (long)Math.Round(Float.Value, MidpointRounding.AwayFromZero);
            }
            else if (switchValue is IValueString text)
            {
                // String values must parse as a whole Int64; text such as "12a" or "1.5" throws
                // instead of falling through to the default.
                if (!Int64.TryParse(text.Value, out newValue))
                {
                    throw new Exception(string.Format("Wasnt possible to convert {0} to an integer.", text.Value));
                }
            }
            else
            {
                throw new Exception(string.Format("Wasn't possible to interpret value {0} as an integer", switchValue.ToString(Formats)));
            }

            uint movedBits = 0;
            bool caseFound = false;

            // We try to find a matching case
            foreach (var log in Nodes)
            {
                if (token.IsCancellationRequested)
                {
                    // On cancellation the bits consumed so far are returned without the default
                    // branch or the padding to Bits.
                    return movedBits;
                }
                if (log is IDeviceLogCase thisCase)
                {
                    if (thisCase.Matches(newValue))
                    {
                        movedBits += log.Decode(reader, consumer, token);
                        caseFound = true;
                        break;
                    }
                }
            }

            // If we didnt find a matching case we use the default case.
            if (!caseFound)
            {
                // The default is found by searching the whole node list, so its position among the
                // cases does not matter; with several defaults only the last one is used.
                IDeviceLogNode defaultCase = Nodes.LastOrDefault(o => o is DeviceLogDefaultGroup);
                if (defaultCase != null)
                {
                    movedBits += defaultCase.Decode(reader, consumer, token);
                }
            }

            // If we haven't moved as many bits as this node says we should,
            // we move the rest. 
            if (movedBits < Bits)
            {
                // The cast limits the skipped remainder to the ushort range, so a gap above 65535
                // bits wraps instead of being skipped in full.
                string notMoved = reader.GetString((ushort)(Bits - movedBits));
                movedBits = Bits;
            }

            return movedBits;
        }

        /// <summary>
        /// Deserialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to deserialize.</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            try
            {
                var exp = xmlNode.Attribute("Expression") ?? throw new Exception("Expression is a required attribute on Switch elements.");
                // An expression that starts with "$" followed by a word character, digit, '-' or
                // '_' is taken as a variable reference.
                var regexp = new System.Text.RegularExpressions.Regex(@"^\$[\w-_\d]", System.Text.RegularExpressions.RegexOptions.CultureInvariant);
                if (regexp.Match(exp.Value).Success)
                {
                    // Replace removes only the two matched characters, "$" and the first name
                    // character, so "$Mode" leaves "ode" in Variable.
                    Variable = regexp.Replace(exp.Value, "");
                }
                else
                {
                    Expression = exp.Value;
                }
            }
            catch (Exception e)
            {
                throw new DeviceLogDeserializtionException(string.Format("Deserialization of Node {0} failed.", xmlNode), e);
            }
        }

        /// <summary>
        /// Seriialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to serialize to.</param>
        /// <returns>Serialized node.</returns>
        public override XElement SerializeXml(XElement xmlNode)
        {
            XElement node = base.SerializeXml(xmlNode);

            // Expression wins over Variable; a variable is written back with a "$" prefix so it
            // reads back through the same regex check.
            if (!string.IsNullOrWhiteSpace(Expression))
            {
                node.SetAttributeValue("Expression", Expression);
            }
            else if (!string.IsNullOrWhiteSpace(Variable))
            {
                node.SetAttributeValue("Expression", string.Format("${0}", Variable));
            }

            // Hidden is removed from the written Switch element even when it was set on the node.
            // Bits stays, so a reloaded switch is padded to its size again.
            RemoveAttribute(node, DeviceLogPlugin.XmlHidden);

            return node;
        }
    }
}
namespace Ixnemex.DeviceLogDecoder.Nodes
{
    /// <summary>
    /// Interpretation of a sequence of bits as string value.
    /// </summary>
    public class DeviceLogText : DeviceLogPrefixSuffix, IDeviceLogText
    {
        public DeviceLogText() { }

        public override ColumnValueType ValueType => ColumnValueType.Text;

        public static new string ClassNodeName()
        {
            return "Text";
        }

        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }

        /// <summary>
        /// Decode Text from an IBitReader.
        /// </summary>
        /// <param name="reader">Reader to read data from.</param>
        /// <param name="consumer">Consumer who keeps track of field definitions.</param>
        /// <param name="token">Signals cancellation.</param>
        /// <returns>Moved bits.</returns>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            // The cast limits the read length to 65535 bits, while the returned Bits is the full
            // declared width.
            string nodeValue = reader.GetString((ushort)Bits);

            // A hidden field is still read so the reader advances; its value is only left out of
            // the consumer.
            if (!Hidden)
            {
                Parent.AddValue(this, LogCategory.None, Title, new ValueString(nodeValue, Hidden), consumer);
            }

            return Bits;
        }

        /// <summary>
        /// Deserialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to deserialize.</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);

            try
            {
                // Title and a non-zero Bits are required; the first failing check is reported and
                // wrapped with the element text.
                if (string.IsNullOrEmpty(Title))
                {
                    throw new InvalidDataException("Node must contain a title attribute.");
                }
                else if (Bits == 0)
                {
                    throw new InvalidDataException("Node must contain a Bits attribute.");
                }
            }
            catch (Exception ex)
            {
                throw new DeviceLogDeserializtionException(string.Format("Deserialization of Node {0} failed.", xmlNode), ex);
            }
        }

        /// <summary>
        /// Seriialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to serialize to.</param>
        /// <returns>Serialized node.</returns>
        public override XElement SerializeXml(XElement xmlNode)
        {
            return base.SerializeXml(xmlNode);
        }
    }
    /// <summary>
    /// Interpretation of a sequence of bits as a list of text values.
    /// </summary>
    public class DeviceLogTextList : DeviceLogPrefixSuffix, IDeviceLogText
    {
        public DeviceLogTextList() { }
        public override ColumnValueType ValueType => ColumnValueType.Text;

        public static new string ClassNodeName()
        {
            return "TextList";
        }

        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }

        /// <summary>
        /// Decode Text from an IBitReader.
        /// </summary>
        /// <param name="reader">Reader to read data from.</param>
        /// <param name="consumer">Consumer who keeps track of field definitions.</param>
        /// <param name="token">Signals cancellation.</param>
        /// <returns>Moved bits.</returns>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            string nodeValue = reader.GetStringList((ushort)Bits);
            if (!Hidden)
            {
                bool sucessState = true;
                // The list is split on NUL; empty segments, for instance from a trailing NUL, have
                // no '=' and so fail the pair check.
                var values = nodeValue.Split(new char[] { '\0' });
                List<(string, string)> multiValues = new List<(string, string)>();
                foreach (var value in values)
                {
                    var keyValue = value.Split(new char[] { '=' });
                    // A segment counts as a pair only when it has exactly one '='; "a=b=c" or
                    // "flag" fail the whole list.
                    if (keyValue.Length == 2)
                    {
                        multiValues.Add((keyValue[0], keyValue[1]));
                    }
                    else
                    {
                        sucessState = false;
                    }
                }

                // Pairs are reported only when every segment is a valid pair, each under its key
                // as title; otherwise the raw text is reported once under Title.
                if (sucessState)
                {
                    foreach (var value in multiValues)
                    {
                        Parent.AddValue(this, LogCategory.None, value.Item1, new ValueString(value.Item2, Hidden), consumer);
                    }
                }
                else
                {
                    Parent.AddValue(this, LogCategory.None, Title, new ValueString(nodeValue, Hidden), consumer);
                }
            }

            return Bits;
        }

        /// <summary>
        /// Deserialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to deserialize.</param>
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);

            try
            {
                if (string.IsNullOrEmpty(Title))
                {
                    throw new InvalidDataException("Node must contain a title attribute.");
                }
                else if (Bits == 0)
                {
                    throw new InvalidDataException("Node must contain a Bits attribute.");
                }
            }
            catch (Exception ex)
            {
                throw new DeviceLogDeserializtionException(string.Format("Deserialization of Node {0} failed.", xmlNode), ex);
            }
        }

        /// <summary>
        /// Seriialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to serialize to.</param>
        /// <returns>Serialized node.</returns>
        public override XElement SerializeXml(XElement xmlNode)
        {
            return base.SerializeXml(xmlNode);
        }
    }

    public class DeviceLogTimeStamp : DeviceLogGroup, IDeviceLogTimeStamp
    {
        /// <summary>
        /// List of values that make up the TimeStamp.
        /// </summary>
        public List<IDeviceLogPrefixSuffix> Values { get; set; } = new List<IDeviceLogPrefixSuffix>();
        /// <summary>
        /// The single empty name is the only allowed child name; how it is matched depends on
        /// DeviceLogGroup.
        /// </summary>
        static List<string> validChildNodes = new List<string> { "" };

        public override ColumnValueType ValueType => ColumnValueType.DateTime;

        public static new string ClassNodeName()
        {
            return "TimeStamp";
        }

        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }

        protected override List<string> ValidChildNodes => validChildNodes;

        /// <summary>
        /// Convert a given value for a field into a new type.
        /// </summary>
        /// <param name="sender">IDeviceLogNode sending the value.</param>
        /// <param name="logCategory">LogCategory of the DeviceLogNode.</param>
        /// <param name="title">Title being sent.</param>
        /// <param name="value">Value being sent.</param>
        /// <param name="consumer">Consumer consuming the value.</param>
        /// <param name="expression">Expression to evaluate.</param>
        public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            long innerValue;
            if (value is IValueInteger integer)
            {
                innerValue = integer.Value;
            }
            else if (value is IValueFloat Float)
            {
                // Convert.ToInt64 rounds to even, so 2.5 becomes 2 and 3.5 becomes 4, unlike the
                // Switch rounding.
                innerValue = Convert.ToInt64(Float.Value);
            }
            else
            {
                // Only integer and float parts are accepted; a string child throws from inside the
                // child's Decode.
                throw new InvalidDataException(string.Format("Value '{0}' contained invalid format and could not be used for interpretation as part of a datetime object", title));
            }

            if (String.CompareOrdinal(title, nameof(Year)) == 0)
            {
                // The ushort cast wraps values outside 0 to 65535, for instance -1 becomes 65535,
                // and the date check below then rejects it.
                Year = (ushort)innerValue;
            }

            if (String.CompareOrdinal(title, nameof(Month)) == 0)
            {
                Month = (ushort)innerValue;
            }

            if (String.CompareOrdinal(title, nameof(Day)) == 0)
            {
                Day = (ushort)innerValue;
            }

            if (String.CompareOrdinal(title, nameof(Hour)) == 0)
            {
                Hour = (ushort)innerValue;
                HasTimePart = true;
            }

            // "Min" is accepted as a short form of Minute; all title matches are ordinal and case
            // sensitive.
            if (String.CompareOrdinal(title, nameof(Minute)) == 0 || String.CompareOrdinal(title, "Min") == 0)
            {
                Minute = (ushort)innerValue;
                HasTimePart = true;
            }

            if (String.CompareOrdinal(title, nameof(Second)) == 0)
            {
                Second = (ushort)innerValue;
                HasTimePart = true;
            }
        }

        /// <summary>
        /// Decode DeviceLogTimeStamp from an IBitReader.
        /// </summary>
        /// <param name="reader">Reader to read data from.</param>
        /// <param name="consumer">Consumer who keeps track of field definitions.</param>
        /// <param name="token">Signals cancellation.</param>
        /// <returns>Moved bits.</returns>
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
        {
            DateTime timeStamp;

            if (token.IsCancellationRequested)
            {
                return 0;
            }

            // HasTimePart is reset before decoding the children so an earlier record's time does
            // not carry over; the date parts keep their previous values when a record does not
            // send them.
            HasTimePart = false;

            uint movedBits = base.Decode(reader, consumer, token);
            
            bool isDateTime = this.CheckIsDateTime();

            try
            {
                if (isDateTime)
                {
                    timeStamp = new DateTime(Year, Month, Day);
                }
                else
                {
                    // Without a valid date, any time part is added to DateTime's default value and
                    // is reported as a time only.
                    timeStamp = default(DateTime);
                }

                if (HasTimePart)
                {
                    // An out-of-range part such as Hour 25 is not rejected by TimeSpan; it rolls
                    // the value forward, so 25:00 on a date moves to 01:00 the next day.
                    timeStamp = timeStamp.Add(new TimeSpan(Hour, Minute, Second));
                }

                if (isDateTime && HasTimePart)
                {
                    Parent.AddValue(this, LogCategory.None, Title, new ValueDateTime(timeStamp, Hidden), consumer);
                }
                else if (isDateTime)
                {
                    Parent.AddValue(this, LogCategory.None, Title, new ValueDate(timeStamp, Hidden), consumer);
                }
                else if (HasTimePart)
                {
                    Parent.AddValue(this, LogCategory.None, Title, new ValueTime(timeStamp, Hidden), consumer);
                }
                else
                {
                    Parent.AddValue(this, LogCategory.None, Title, new ValueString(string.Empty, Hidden), consumer);
                }
            }
            catch
            {
                Parent.AddValue(this, LogCategory.None, Title, new ValueString(string.Empty, Hidden), consumer); ;
            }

            return movedBits;
        }

        private bool CheckIsDateTime()
        {
            // Year must be above 1 and Day at most 31; month lengths are not checked here, so Feb
            // 30 reaches the DateTime constructor and ends up in the catch.
            return this.Year > 1 &&
                   (int)this.Month > 0 && (int)this.Month < 13 &&
                   (int)this.Day > 0 && (int)this.Day <= 31;
        }

        private ushort Day { get; set; }
        private bool HasTimePart { get; set; }
        private ushort Hour { get; set; }
        private ushort Minute { get; set; }
        private ushort Month { get; set; }
        private ushort Second { get; set; }
        private ushort Year { get; set; }

        /// <summary>
        /// Deserialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to deserialize.</param>
        public override void DeserXml(XElement xmlNode)
        {
            // Title is required here even though the base checks it too; Bits defaults to 0 and
            // Hidden to false when missing.
            try
            {
                var titleAttribute = xmlNode.Attribute(DeviceLogPlugin.XmlTitle);
                if (titleAttribute != null)
                {
                    Title = titleAttribute.Value;
                }
                else
                {
                    throw new InvalidDataException("Node must contain a title attribute.");
                }

                var bitsAttribute = xmlNode.Attribute(DeviceLogPlugin.XmlBits);
                if (bitsAttribute != null)
                {
                    Bits = XmlConvert.ToUInt32(bitsAttribute.Value);
                }
                else
                {
                    Bits = 0;
                }

                var hiddenAttribute = xmlNode.Attribute(DeviceLogPlugin.XmlHidden);
                if (hiddenAttribute != null)
                {
                    Hidden = XmlConvert.ToBoolean(hiddenAttribute.Value);
                }
                else
                {
                    Hidden = false;
                }
            }
            catch (Exception e)
            {
                throw new DeviceLogDeserializtionException(string.Format("Deserialization of Node {0} failed.", xmlNode), e);
            }
            // Base deserialization runs after the local attributes and outside the try block, so
            // its errors are not wrapped here.
            base.DeserXml(xmlNode);
        }

        /// <summary>
        /// Seriialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to serialize to.</param>
        /// <returns>Serialized node.</returns>
        public override XElement SerializeXml(XElement xmlNode)
        {
            return base.SerializeXml(xmlNode);
        }
    }
    public abstract class DeviceLogTitle : DeviceLogNode, IDeviceLogTitle
    {
        protected DeviceLogTitle() { }

        /// <summary>
        /// Title of the DeviceLogTitle.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Unit of the value of the Node
        /// </summary>
        public virtual string DisplayUnit { get; set; }

        /// <summary>
        /// Signals if Title attribute is mandatory 
        /// </summary>
        protected virtual bool TitleIsMandatory => true;

        /// <summary>
        /// Signals if the display unit should be serialized 
        /// </summary>
        protected virtual bool SerializeDisplayUnit => true;

        /// <summary>
        /// Deserialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to deserialize.</param>
        public override void DeserXml(XElement xmlNode)
        {
            try
            {
                var titleAttribute = xmlNode.Attribute(DeviceLogPlugin.XmlTitle);
                // A missing title is an error only when TitleIsMandatory; an empty Title attribute
                // is accepted.
                if (titleAttribute != null)
                {
                    Title = titleAttribute.Value;
                }
                else if (TitleIsMandatory)
                {
                    throw new ArgumentException(string.Format("Node {0} must contain a title attribute", this.GetType().Name));
                }

                var displayUnit = xmlNode.Attribute(nameof(DisplayUnit));
                if(displayUnit != null)
                {
                    DisplayUnit = displayUnit.Value;
                }
            }
            catch (Exception ex)
            {
                throw new DeviceLogDeserializtionException(string.Format("Deserialization of Node {0} failed.", xmlNode), ex);
            }
        }

        /// <summary>
        /// Seriialize this node.
        /// </summary>
        /// <param name="xmlNode">Node to serialize to.</param>
        /// <returns>Serialized node.</returns>
        public override XElement SerializeXml(XElement xmlNode)
        {
            XElement node = base.SerializeXml(xmlNode);

            // An empty Title or DisplayUnit is not written, so it reads back as a missing
            // attribute.
            if (!string.IsNullOrEmpty(Title))
            {
                node.SetAttributeValue(DeviceLogPlugin.XmlTitle, Title);
            }

            if (!string.IsNullOrEmpty(DisplayUnit))
            {
                if (SerializeDisplayUnit)
                {
                    node.SetAttributeValue(nameof(DisplayUnit), DisplayUnit);
                }
            }

            return node;
        }
    }
}
