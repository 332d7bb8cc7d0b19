/*
 * Turns compressor log records into device-log headers and percentage data values. Header records
 * can set a nominal RPM that later data conversion divides by. Data and event records also update
 * a last output voltage, which serves as a fallback when no nominal RPM is known. Both values live
 * on the processor instance, so results depend on header records being fed to the same instance
 * before data records. The factory returns a fresh processor on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Datalog;
using Ixnemex.DataFoundation;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.LFC.Devicelog;
using Ixnemex.Common.Functional;
using Ixnemex.LFC100.DeviceUpdate;


namespace Support {
    internal partial class CompressorLogProcessor : Ixnemex.LFC.Devicelog.LFCDatalogProcessor {
        private const string SpeedSetTitle = "SpdSet";
        private const string SpeedActualTitle = "SpdAct";
        private const string OutputVoltageTitle = "OutputVoltage";
        private const string CompressorNameTitle = "Compressor Name";
        private const string LogTypeTitle = "LogType";
        private const string KeyTitle = "key";
        private const string ValueTitle = "value";
        private const string HeaderInfoTitle = "Header Info";
        /// <summary>
        /// Zero until a matching header record sets it, and used as the divisor for speed
        /// percentages.
        /// </summary>
        private double nominalRpm;
        /// <summary>
        /// Overwritten by each data or event record that carries the matching item, and otherwise
        /// keeps its last value.
        /// </summary>
        private double lastOutputVoltage;
        public CompressorLogProcessor() {
        }
        public override System.Func<Ixnemex.DeviceLog.Domains.Record, System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogHeader>> HeaderProducer {
            get {
                // The delegate is bound to this instance, so headers it produces share the
                // nominalRpm field used by PostRecordProducer.
                return new System.Func<Ixnemex.DeviceLog.Domains.Record, System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogHeader>>(ProduceHeaders);
            }
        }
        public override System.Func<Ixnemex.DeviceLog.Domains.Record, System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogAbstract>> PostRecordProducer {
            get {
                return new System.Func<Ixnemex.DeviceLog.Domains.Record, System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogAbstract>>(ProducePostRecords);
            }
        }
        private System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogHeader> ProduceHeaders(Ixnemex.DeviceLog.Domains.Record record) {
            if (record.Type == RecordType.Header) {
                List<DeviceLogHeader> headers = new List<DeviceLogHeader>();

                // Every item examined is cast to ValueItem, so any other item type throws; only
                // the first matching title is used.
                RecordItem logTypeItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(StringResources.ReadPackedString(59779)));
                string logType = logTypeItem == null ? StringHolder.CurrentString : ((ValueItem)logTypeItem).ValueAsString;

                RecordItem keyItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(StringResources.ReadPackedString(59794)));
                string key = keyItem == null ? StringHolder.CurrentString : ((ValueItem)keyItem).ValueAsString;

                RecordItem valueItem = record.Items.FirstOrDefault(item => ((ValueItem)item).Title.Equals(StringResources.ReadPackedString(59801)));
                string value = valueItem == null ? StringHolder.CurrentString : ((ValueItem)valueItem).ValueAsString;

                // A missing item falls back to StringHolder.CurrentString, so this guard only
                // skips keys or log types that end up null.
                if (key != null && logType != null) {
                    if (logType.Equals(StringResources.ReadPackedString(59066))) {
                        if (key.Equals(StringResources.ReadPackedString(59089))) {
                            // The computed RPM is emitted as an extra header before the key header
                            // itself.
                            nominalRpm = new LFC100SystemInfo().GetCompressorNominalRpm(value);
                            headers.Add(new DeviceLogHeader(StringResources.ReadPackedString(59120), nominalRpm.ToString()));
                        }
                        // Each key under the matching log type yields one header whose title is a
                        // fixed prefix followed by the key.
                        headers.Add(new DeviceLogHeader(StringConcatTwo.ConcatTwo(StringResources.ReadPackedString(59155), key), value));
                    }
                }
                return headers;
            }
            // Non-header records contribute no headers.
            return System.Linq.Enumerable.Empty<Ixnemex.Datalog.DeviceLogHeader>();
        }

        private System.Collections.Generic.IEnumerable<Ixnemex.Datalog.DeviceLogAbstract> ProducePostRecords(Ixnemex.DeviceLog.Domains.Record record) {
            if (record.Type == RecordType.Data || record.Type == RecordType.Event) {
                // Items with Type 0 are skipped both when finding the voltage and when building
                // output.
                RecordItem outputVoltageItem = record.Items
                    .Where(item => ((ValueItem)item).Type != 0)
                    .FirstOrDefault(item => StringEquality.IsEqual(((ValueItem)item).Title, StringResources.ReadPackedString(59812)));
                if (outputVoltageItem != null) {
                    // The voltage is stored before the items are converted below, so the fallback
                    // percent uses this record's voltage.
                    outputVoltageItem.Apply(ReadOutputVoltage);
                }
                // ToList runs the conversion now, while nominalRpm and lastOutputVoltage still
                // hold their current values.
                return record.Items
                    .Where(item => ((ValueItem)item).Type != 0)
                    .Select(ToDeviceLogData)
                    .Where(HasDataValue)
                    .ToList();
            }
            // Other record types yield null rather than an empty sequence.
            return null;
        }

        private double ReadOutputVoltage(RecordItem item) {
            // Stores and returns the value in one expression.
            return lastOutputVoltage = ((ValueItem)item).ValueAsDouble;
        }

        private DeviceLogData ToDeviceLogData(RecordItem item) {
            ValueItem valueItem = (ValueItem)item;
            if (StringEquality.IsEqual(valueItem.Title, StringResources.ReadPackedString(59178))) {
                double speed = valueItem.ValueAsDouble;
                // For example, a speed of 1500 with a nominal RPM of 3000 gives 50; with no
                // nominal RPM the item becomes null.
                double percent = nominalRpm > 0d ? 100d * speed / nominalRpm : double.NaN;
                if (!double.IsNaN(percent)) {
                    return new DeviceLogData(StringResources.ReadPackedString(59191), percent);
                }
            } else if (StringEquality.IsEqual(valueItem.Title, StringResources.ReadPackedString(59230))) {
                double speed = valueItem.ValueAsDouble;
                // With no nominal RPM, a last voltage of 200 gives 200 / 400 * 100 = 50.
                double percent = nominalRpm > 0d ? 100d * speed / nominalRpm : lastOutputVoltage / 400d * 100d;
                return new DeviceLogData(StringResources.ReadPackedString(59243), percent);
            }
            // Items whose title matches neither case become null.
            return null;
        }
    }
}

namespace Support {
    internal class CompressorLogProcessorFactory : Ixnemex.Datalog.IDeviceLogProcessorFactory {
        public CompressorLogProcessorFactory() {
        }
        public Ixnemex.Datalog.IDeviceLogProcessor Processor {
            get {
                // Each read builds a new processor, so nominal RPM and voltage state are never
                // shared between processors.
                return new CompressorLogProcessor();
            }
        }
    }
}
