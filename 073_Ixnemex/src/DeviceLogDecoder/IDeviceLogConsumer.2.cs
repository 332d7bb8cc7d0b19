/*
 * Receives the results of a decode. Initialize takes the columns, HeaderEvent takes title and
 * value pairs, RecordEvent takes each record with its category and values, and DecodeComplete
 * marks the end. It also turns units into text.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;
    using Ixnemex.Datalog.Core;
    using Ixnemex.DeviceLogDecoder.Values;

    public interface IDeviceLogConsumer : IUnitFormatProvider<int>
    {
        IValueValidator ValueValidator { get; set; }

        void DecodeComplete(object sender);

        void HeaderEvent(object sender, string title, IValue value);

        void Initialize(List<Column> columns);

        /// <summary>
        /// Both stream positions are 0 when a caller leaves them out.
        /// </summary>
        void RecordEvent(object sender, LogCategory logCategory, ValueList values, long inputStreamPosition = 0L, long nextInputStreamPosition = 0L);

        ProgressDelegate Progress { get; }
    }
}
