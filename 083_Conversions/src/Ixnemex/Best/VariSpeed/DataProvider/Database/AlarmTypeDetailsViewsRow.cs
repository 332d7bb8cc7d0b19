/*
 * Holds one row of alarm type details: the device family and error code it belongs to, its texts,
 * default severity and value expression, and optional cause and diagnosis entries.
 */
namespace Ixnemex.Best.VariSpeed.DataProvider.Database
{
    using System;
    using Dapper;

    public class AlarmTypeDetailsViewsRow
    {
        public AlarmTypeDetailsViewsRow()
        {
        }

        public int AlarmTypeID { get; set; }
        public int DeviceFamilyID { get; set; }
        public int DeviceErrorCode { get; set; }
        public string AlarmText { get; set; }
        public string AlarmDetailDescr { get; set; }
        public int DefaultSeverityLevel { get; set; }
        public string ValueExpression { get; set; }
        public bool IsAlarm { get; set; }
        /// <summary>
        /// The cause and diagnosis IDs and sequence numbers are nullable, so a row without a cause
        /// or diagnosis can hold null in them.
        /// </summary>
        public Nullable<int> CauseID { get; set; }
        public Nullable<int> CauseSeqNo { get; set; }
        public string CauseText { get; set; }
        public Nullable<int> DiagID { get; set; }
        public Nullable<int> DiagSeqNo { get; set; }
        public string DiagText { get; set; }
    }
}
