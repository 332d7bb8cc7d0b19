/*
 * Builds a log's column list from its description. Declared columns come first, in declaration
 * order. Then each titled record item is added once by title, including items nested under
 * switches. An ordered dictionary keyed by title keeps that order and merges repeated titles. The
 * recursive walk gives each switch's record type to the columns that switch introduces.
 */
using System;
using System.Collections.Specialized;
using Ixnemex.DeviceLog.Descriptions;
using Ixnemex.DeviceLog.Domains;

namespace Ixnemex.DeviceLog.Decoders
{
    internal class ColumnDecoder
    {
        internal Column[] Decode(datalog description)
        {
            var columns = new OrderedDictionary();
            if (description.columns != null)
            {
                foreach (var c in description.columns)
                {
                    // Add throws if two declared columns share a title; a later item with a
                    // matching title can only fill in a missing unit.
                    columns.Add(c.title, new Column(c.title, "", RecordType.Data, c.hidden, true, c.parameter));
                }
            }

            GetAdditionalColumnsAndUnits(description.record.item, RecordType.Data, columns);
            var columnArray = new Column[columns.Count];
            columns.Values.CopyTo(columnArray, 0);
            return columnArray;
        }

        private void GetAdditionalColumnsAndUnits(T_item[] items, RecordType type, OrderedDictionary columns)
        {
            if (items != null)
            {
                foreach (var i in items)
                {
                    string title = i.title;
                    // A unit id of zero means no unit and is stored as an empty string.
                    string unitId = (Convert.ToInt32(i.unitid) != 0) ? Convert.ToString(i.unitid) : "";
                    if (!string.IsNullOrEmpty(title))
                    {
                        if (columns.Contains(title))
                        {
                            var c = (Column) columns[title];
                            if (!c.HasUnit && !string.IsNullOrEmpty(unitId))
                            {
                                c.UnitId = unitId;
                            }
                        }
                        else
                        {
                            columns.Add(title, new Column(title, unitId, type, i.hidden, false, null));
                        }
                    }

                    // Switches are walked even when the item has no title, so their nested columns
                    // still appear.
                    if (i.@switch != null)
                    {
                        foreach (var s in i.@switch)
                        {
                            GetAdditionalColumnsAndUnits(s.item, RecordDecoder.ToRecordType(s), columns);
                        }
                    }
                }
            }
        }
    }
}
