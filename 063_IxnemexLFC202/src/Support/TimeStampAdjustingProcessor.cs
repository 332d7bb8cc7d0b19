/*
 * Extends the LFC datalog processor so that each record's timestamp is shifted forward by the
 * seconds held in its "Elapsed" value item. The processor produces no extra records after a
 * record.
 */
namespace Support
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using Ixnemex.DeviceLog.Domains;
    using Ixnemex.LFC.Devicelog;

    internal class TimeStampAdjustingProcessor : LFCDatalogProcessor
    {
        public override Func<Record, IEnumerable<Ixnemex.Datalog.DeviceLogAbstract>> PostRecordProducer => null;

        public override Action<Record> RecordPostProcessor =>
            (record =>
            {
                var diffItem = record.Items.FirstOrDefault(ri => ((ValueItem)ri).Title == "Elapsed");
                var diff = diffItem == null ? (double?)null : ((ValueItem)diffItem).ValueAsDouble;
                // With no "Elapsed" item the timestamp stays as it is. For example, an Elapsed
                // value of 2.5 moves 10:00:00 to 10:00:02.5.
                if (diff != null)
                {
                    record.TimeStamp = record.TimeStamp.AddSeconds(diff.Value);
                }
            });
    }
}
