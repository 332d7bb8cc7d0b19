/*
 * Defines a group branch that applies when a value falls in an explicit list or an inclusive
 * range, read from XML and written back in the same form. It can carry a log category, which
 * Decode pushes onto the nearest IDeviceLogRecords ancestor and AddValue substitutes for
 * LogCategory.None on values reported by its children. Matches, Value and MinValue/MaxValue
 * attributes are checked in that order, so each case stores only one form.
 */
using App.RecordDecoding;
using Ixnemex.Common.Functional;
using Ixnemex.DeviceLogDecoder.Helpers;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    public class DeviceLogCase : DeviceLogGroup, IDeviceLogCase
    {
        public DeviceLogCase()
        {
        }

       /// <summary>
       /// Explicit match list from the Matches attribute; when non-null it overrides the range in
       /// both Matches and SerializeXml.
       /// </summary>
       private List<long> _CaseValues;
       private LogCategory _logCategory;
       private long _MaxValue;
       private long _MinValue;

        private LogCategory _logCategory2;

        /// <summary>
        /// Names of the node kinds this case accepts as children, exposed through ValidChildNodes.
        /// </summary>
        private static readonly List<string> _validChildNodes = new List<string>{
            DeviceLogColumn.ClassNodeName(),
            DeviceLogDynamicDataObjectSegment.ClassNodeName(),
            DeviceLogNumeric.ClassNodeName(),
            DeviceLogTitle.ClassNodeName(),
            DeviceLogBitmapNode.ClassNodeName(),
            DeviceLogConstantNode.ClassNodeName(),
            DeviceLogFormula.ClassNodeName(),
            DeviceLogPadding.ClassNodeName(),
            DeviceLogRawValue.ClassNodeName()};


        public LogCategory LogCategory => _logCategory;

        public long MaxValue { get => _MaxValue; private set => _MaxValue = value; }
        public long MinValue { get => _MinValue; private set => _MinValue = value; }
        public LogCategory logCategory { get => _logCategory2; private set => _logCategory2 = value; }

        public IEnumerable<long> CaseValues => _CaseValues.AsEnumerable();
        protected override bool TitleIsMandatory => false;

        protected override List<string> ValidChildNodes => _validChildNodes;

        public static string ClassNodeName() => "Case";
        public override string SerializeNodeName() => ClassNodeName();

        public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            // A child reporting None inherits this case's category; an explicit child category, or
            // a case without one, passes through unchanged. For example, a case with category C
            // forwards C for a child's None.
            if ((logCategory == LogCategory.None) && (LogCategory != LogCategory.None))
                Parent.AddValue(sender, LogCategory, title, value, consumer, expression);
            else
                Parent.AddValue(sender, logCategory, title, value, consumer, expression);
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, CancellationToken token)
        {
            // Cancellation returns zero bits consumed before anything is read.
            if (token.IsCancellationRequested)
                return 0;
            if (LogCategory!=LogCategory.None)
            {
                IDeviceLogNode node = this;
                // Climbs until the parent is an IDeviceLogRecords; assumes such an ancestor exists
                // above this case.
                while(node.Parent.AsInstanceOf<IDeviceLogRecords>()==null)
                {
                    node = node.Parent;
                }
                node.Parent.AsInstanceOf<IDeviceLogRecords>().SetCategory(LogCategory);
            }

            return base.Decode(reader, consumer, token);
        }

        public override void DeserXml(XElement xmlNode)
        {
            try
            {
                var tmp = xmlNode.Attribute("LogCategory");

                if (tmp != null)
                {
                    // Parsing ignores case; an unknown name falls back to None instead of failing.
                    if (!Enum.TryParse(tmp.Value, true, out _logCategory)) 
                        _logCategory = LogCategory.None;
                }
                else
                {
                    _logCategory = LogCategory.None;
                }
                    if (xmlNode.Attribute("Matches")!=null)
                {
                    // Comma-separated longs, e.g. "1,5,9"; any non-number makes long.Parse throw,
                    // which is rewrapped below.
                    _CaseValues = xmlNode.Attribute("Matches").Value.Split(',').Select(long.Parse).ToList();
                }
                else
                {
                    tmp = xmlNode.Attribute("Value");
                    if (tmp != null)
                    {
                        MinValue = long.Parse(tmp.Value);
                        // A single Value is stored as the range [v, v].
                        MaxValue = MinValue;
                    }
                    else
                    {
                        var tmpMin = xmlNode.Attribute("MinValue");
                        var tmpMax = xmlNode.Attribute("MaxValue");


                        if (tmpMin != null || tmpMax != null)
                        {
                            // A missing bound becomes open: MinValue="10" alone yields [10,
                            // long.MaxValue].
                            if (tmpMin != null)
                                MinValue = long.Parse(tmpMin.Value);
                            else
                                MinValue = long.MinValue;

                            if (tmpMax != null)
                                MaxValue = long.Parse(tmpMax.Value);
                            else
                                MaxValue = long.MaxValue;
                        }
                        else
                            throw new System.Exception("Missing Match/Value/Min/Max attibute(s)");
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new DeviceLogDeserializtionException($"Invalid element {xmlNode}", ex);
            }
            // Runs after the case attributes and outside the try, so base errors are not wrapped
            // here.
            base.DeserXml(xmlNode);
        }

        public override XElement SerializeXml(XElement xmlNode)
        {
            var retVal = base.SerializeXml(xmlNode);
            if (_CaseValues != null)
            {
                retVal.SetAttributeValue("Matches", string.Join(",", _CaseValues));
            }
            else  if (MinValue == MaxValue)
            {
                // Equal bounds write a single Value, the form DeserXml reads back into [v, v].
                retVal.SetAttributeValue("Value", MinValue);
            }
            else
            {
                // Open bounds are omitted so they reload as the long.MinValue and long.MaxValue
                // defaults.
                if (MinValue > long.MinValue)
                    retVal.SetAttributeValue("MinValue", MinValue);
                if (MaxValue < long.MaxValue)
                    retVal.SetAttributeValue("MaxValue", MaxValue);
            }
            if (LogCategory != LogCategory.None)
            {
                retVal.SetAttributeValue("LogCategory", LogCategory.ToString());
            }
            RemoveAttribute(retVal, "Hidden");
            return retVal;
        }

        public bool Matches(long value)
        {
            if (_CaseValues != null)
                return _CaseValues.Contains(value);

            // Inclusive at both ends: range [3, 7] matches 3 and 7 but not 8.
            return ((value >= MinValue) && (value <= MaxValue));
        }
    }
}
