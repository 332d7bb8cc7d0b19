/*
 * Chooses one branch of decoding from a number, taken either from a named variable or from an
 * expression. The first matching case node decodes; if none matches, the last default node does.
 * The result is then padded to Bits. The expression attribute decides the mode: a fully bracketed
 * name is a variable, and anything else is an expression.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogSwitch : DeviceLogGroup, IDeviceLogSwitch
    {
        #region Public class properties
        public string Expression { get; private set; }
        public string Variable { get; private set; }
        protected override bool TitleIsMandatory => false;
        protected override List<string> ValidChildNodes => _validChildNames;
        #endregion

        #region Private class data
        private static List<string> _validChildNames = new List<string> { "case", "default" };
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "switch";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            IValue value;
            if (!string.IsNullOrEmpty(Variable))
            {
                value = GetSpecificVariable(Variable);
                // A variable that cannot be found is switched on as the integer 0.
                if (value == null)
                    value = new ValueInteger(0, true, "", "", "", consumer != null ? consumer.UnitToText : null, 0);
            }
            else
            {
                value = ParseExpression(this, null, Expression, consumer != null ? consumer.UnitToText : null);
            }

            long condition;
            // Integers are used as they are. Floats are rounded away from zero, so 2.5 gives 3 and
            // -2.5 gives -3. Strings are parsed as a long, so "12" gives 12 and "abc" throws. Any
            // other value type throws.
            if (value is IValueInteger valueInteger)
                condition = valueInteger.Value;
            else if (value is IValueFloat valueFloat)
                condition = (long)System.Math.Round(valueFloat.Value, System.MidpointRounding.AwayFromZero);
            else if (value is IValueString valueString)
            {
                if (!long.TryParse(valueString.Value, out condition))
                    throw new System.Exception("No numeric content in switch value: " + valueString.Value);
            }
            else
            {
                throw new System.Exception("Cannot switch on " + value.ToString(Formats));
            }

            uint decodedBits = 0;
            var matched = false;
            // Cases are tried in child order, and only the first match decodes.
            foreach (var node in Nodes)
            {
                if (node is IDeviceLogCase caseNode && caseNode.Matches(condition))
                {
                    decodedBits += node.Decode(reader, consumer);
                    matched = true;
                    break;
                }
            }

            if (!matched)
            {
                // When there are several defaults, only the last one runs. When there are none,
                // this step decodes no bits.
                var defaultNode = Nodes.LastOrDefault(n => n is IDeviceLogDefault);
                if (defaultNode != null)
                    decodedBits += defaultNode.Decode(reader, consumer);
            }

            // Leftover bits up to Bits are read and discarded. With Bits 0, nothing is padded.
            if (decodedBits < Bits)
            {
                reader.GetString((ushort)(Bits - decodedBits));
                decodedBits = Bits;
            }

            return decodedBits;
        }
        public override void DeserXml(XElement xmlNode)
        {
            base.DeserXml(xmlNode);
            var attr = xmlNode.Attribute("expression") ?? throw new System.Exception($"Switch must have an expression");
            // "[Speed]" sets Variable to "Speed". "[a]+1" does not match the whole pattern, so it
            // is kept as an Expression.
            var variableRegex = new Regex(@"^\[([^\]]*)\]$", RegexOptions.CultureInvariant);
            if (variableRegex.Match(attr.Value).Success)
                Variable = variableRegex.Replace(attr.Value, @"$1");
            else
                Expression = attr.Value;
        }
        public override XElement SerializeXml(XElement xmlNode)
        {
            var node = base.SerializeXml(xmlNode);
            // Expression takes priority. A Variable is wrapped back in brackets so that it is read
            // in as a variable again.
            if (!string.IsNullOrWhiteSpace(Expression))
                node.SetAttributeValue("expression", Expression);
            else if (!string.IsNullOrWhiteSpace(Variable))
                node.SetAttributeValue("expression", $"[{Variable}]");
            // The bits attribute is written only when non-zero, and hidden is never written.
            if (Bits == 0)
                RemoveAttribute(node, "bits");
            RemoveAttribute(node, "hidden");
            return node;
        }
        #endregion
    }
}
