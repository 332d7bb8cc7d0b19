using System.Collections.Generic;
using System.Globalization;
using Ixnemex.Datalog.Core;
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Values;


namespace Ixnemex.DeviceLog.Consumers
{
    /// <summary>
    /// The default producer that creates embeeded collections of header and log output
    /// </summary>
    /// <seealso cref="Ixnemex.DeviceLog.Consumers.DeviceLogConsumerBase" />
    /// <seealso cref="Ixnemex.DeviceLogDecoder.IDeviceLogConsumer" />
    /// <seealso cref="Ixnemex.DeviceLogDecoder.IUnitFormatProvider{T}" />
    public class StaticCollectionProducer : DeviceLogConsumerBase, IDeviceLogConsumer, IUnitFormatProvider<int>
    {
        /// <summary>
        /// The collected header items.
        /// </summary>
        private List<(string name, IValue value)> _headerItems = new List<(string name, IValue value)>();

        /// <summary>
        /// The collected log rows.
        /// </summary>
        private List<IEnumerable<string>> _logItems = new List<IEnumerable<string>>();

        /// <summary>Initializes a new instance of the <see cref="StaticCollectionProducer" /> class.</summary>
        /// <param name="valueValidator">The value validator.</param>
        /// <param name="timeStampColumnName">Name of the time stamp column.</param>
        /// <param name="outputFormat">The output format.</param>
        /// <param name="includeDeveloperEvents">if set to <c>true</c> [include developer events].</param>
        /// <param name="progress">The callback to use for progress events.</param>
        public StaticCollectionProducer(IValueValidator valueValidator,
                                    string timeStampColumnName,
                                    CultureInfo outputFormat,
                                    bool includeDeveloperEvents = false,
                                    ProgressDelegate progress = null)
            : base(valueValidator, timeStampColumnName, outputFormat, includeDeveloperEvents, progress)
        {
        }

        /// <summary>
        /// Gets the header items.
        /// </summary>
        /// <value>
        /// The header items.
        /// </value>
        public IEnumerable<(string name, IValue value)> HeaderItems { get { return _headerItems; } }

        /// <summary>
        /// Gets the log items.
        /// </summary>
        /// <value>
        /// The log items.
        /// </value>
        public IEnumerable<IEnumerable<string>> LogItems { get { return _logItems; } }


        /// <summary>
        /// Outputs the begin.
        /// </summary>
        protected override void OutputBegin()
        {
            // Both lists are emptied when output begins, so results from a previous decode with
            // this instance are discarded, and its headers and title row are written again.
            _headerItems.Clear();
            _logItems.Clear();
            ResetHeaderOutput();
        }

        /// <summary>
        /// Outputs the header start.
        /// </summary>
        protected override void OutputHeaderStart()
        {
        }
                
        /// <summary>
        /// Outputs the header item.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected override void OutputHeaderItem(string name, IValue value)
        {
            // Path headers are left out of the collected header items only; they still count when
            // deciding whether a header has a value.
            if (name == "Path") return; // filesystem paths is not useful for headers

            _headerItems.Add((name, value));
        }

        /// <summary>
        /// Outputs the header end.
        /// </summary>
        protected override void OutputHeaderEnd()
        {
        }

        /// <summary>
        /// Outputs the row.
        /// </summary>
        protected override void OutputRow()
        {
            // The columns are copied into an array because the base class clears and refills the
            // same list for the next row; storing the list itself would make every row change
            // together.
            _logItems.Add(_outputColumns.ToArray());
        }

        /// <summary>
        /// Outputs the end.
        /// </summary>
        protected override void OutputEnd()
        {
        }
    }
}
