/*
 * Decodes a stream of repeated records. Each pass over the children fills a fresh LogBuffer, which
 * is then handed to the consumer as one record event along with its start and end positions.
 * Values tagged Header go to the parent instead. Values that carry an expression are stored as the
 * result of parsing that expression.
 */
using System.Collections.Generic;
using Ixnemex.DeviceLogDecoder.Values;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
    internal class DeviceLogRecords : DeviceLogGroup, IDeviceLogRecords
    {
        #region Private class data
        private static List<string> _validChildNames = new List<string> 
        { 
            "numeric", 
            "text", 
            "constant", 
            "timestamp", 
            "bitmap", 
            "variables", 
            "switch", 
            "enum",
            "float"
        };
        private LogBuffer _logBuffer;
        #endregion

        #region Public class properties
        protected override bool TitleIsMandatory => false;
        protected override List<string> ValidChildNodes => _validChildNames;
        #endregion

        #region Public class methods
        public new static string ClassNodeName()
        {
            return "records";
        }
        public override string SerializeNodeName()
        {
            return ClassNodeName();
        }
        /// <summary>
        /// The category may be set once from None, and setting the same category again is allowed.
        /// Setting a different category throws.
        /// </summary>
        public void SetCategory(LogCategory logCategory)
        {
            if (_logBuffer.LogCategory != logCategory &&
                _logBuffer.LogCategory != LogCategory.None)
                throw new System.Exception("Two categories under same record is not allowed");
            _logBuffer.LogCategory = logCategory;
        }
        public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer)
        {
            uint totalBits = 0;
            // Records repeat until the reader's position reaches its size.
            while (reader.Position < reader.Size)
            {
                var logPosition = reader.Position;

                // A new buffer for each record keeps one record's values and category out of the
                // next.
                _logBuffer = new LogBuffer(_timeStampColumnName, Formats);
                _logBuffer.Initialize(LogCategory.None);
                var decodedBits = base.Decode(reader, consumer);
                // A Bits value above zero fixes the record size: children using more bits throw,
                // and children using fewer are padded. For example, Bits 64 with 40 decoded skips
                // 24 bits. Bits 0 leaves the size to the children.
                if (Bits > 0)
                {
                    if (decodedBits > Bits)
                        throw new System.Exception($"Embedded elements sums up to {decodedBits} bits while record only allows for {Bits} bits.");
                    if (decodedBits < Bits)
                    {
                        reader.GetString((ushort)(Bits - decodedBits));
                        decodedBits = Bits;
                    }
                }

                totalBits += decodedBits;

                // Empty records, or a missing consumer, produce no event. Progress receives the
                // running total of bits.
                if (_logBuffer.Count > 0 && consumer != null)
                    consumer.RecordEvent(this, _logBuffer.LogCategory, _logBuffer.Dictionary, logPosition, reader.Position);

                consumer?.Progress?.Invoke(totalBits);
            }
            return totalBits;
        }
        public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
        {
            // Header values skip the record buffer and go straight to the parent.
            if (logCategory == LogCategory.Header)
            {
                Parent.AddValue(sender, logCategory, title, value, consumer, expression);
                return;
            }

            // Without an expression, the raw value is stored under its title.
            if (string.IsNullOrWhiteSpace(expression))
                _logBuffer[title] = value;
            else
            {
                // Unit text comes from the consumer when one is given, as with the null check during Decode.
                _logBuffer[title] = ParseExpression(sender, value, expression, consumer != null ? consumer.UnitToText : null);
            }
        }
        #endregion
    }
}
