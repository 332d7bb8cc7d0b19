using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Nodes;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.Collections.Generic;

namespace App.RecordDecoding
{
	/// <summary>
	/// Class to keep a record (transaction) in a log buffer
	/// </summary>
	internal class DeviceLogRecordGroup : DeviceLogGroup, IDeviceLogRecords
	{
		#region Fields

		/// <summary>
		/// The records
		/// </summary>
		private LogBuffer _logBuffer;

		private static List<string> _validChildNodes = new List<string>
			{
			StringPool.DecodeString(1379),
			StringPool.DecodeString(1394),
			StringPool.DecodeString(1403),
			StringPool.DecodeString(1420),
			StringPool.DecodeString(1081),
			StringPool.DecodeString(1439),
			StringPool.DecodeString(1458),
			StringPool.DecodeString(1471),
			StringPool.DecodeString(1493),
			};

		#endregion

		#region Constructors

		public DeviceLogRecordGroup()

		{
		}

		#endregion

		#region Public Methods

		protected override bool TitleIsMandatory { get => false; }

		protected override List<String> ValidChildNodes => _validChildNodes;

		public static String ClassNodeName()
		{
			return StringPool.DecodeString(1928);
		}


		public override String SerializeNodeName()
		{
			return ClassNodeName();
		}

		/// <summary>
		/// Set the log cateory for the buffer (must be used for header, otherwise None)
		/// </summary>
		/// <param name="logCategory"></param>
		/// <exception cref="Exception"></exception>
		public void SetCategory(LogCategory logCategory)
		{
			// A buffer may move from None to a specific category only once. Switching between two
			// specific categories throws.
			if (_logBuffer.LogCategory != logCategory && _logBuffer.LogCategory != LogCategory.None)
			{
				throw new Exception("Category mismatch!");
			}

			_logBuffer.LogCategory = logCategory;
		}

		/// <summary>
		/// Decode log
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="consumer">The consumer.</param>
		/// <param name="token"></param>
		/// <returns></returns>
		public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
		{
			uint bits = 0;

			// Records are decoded one after another until the reader is exhausted. Each pass
			// produces one record.
			while (reader.Position < reader.Size)
			{
				// Cancellation is checked only between records, so the count returned covers whole
				// records only.
				if (token.IsCancellationRequested)
				{
					return bits;
				}

				long recordStartPos = reader.Position;

				// Create a new empty record
				_logBuffer = new LogBuffer(_timeStampColumnName, Formats);
				_logBuffer.Initialize(LogCategory.None);

				uint thisBits = base.Decode(reader, consumer, token);

				// A positive Bits fixes the record size. Overruns throw, and shorter content is
				// padded by reading and discarding the remaining bits. For example, with Bits 96
				// and 80 bits used, 16 are skipped.
				if (Bits > 0)
				{
					if (thisBits > Bits)
					{
						throw new Exception(String.Format("Too many bits! ({0} > {1})", thisBits, Bits));
					}
					if (thisBits < Bits)
					{
						// Skip the rest
						String _dummyStr = reader.GetString((ushort)(Bits - thisBits));
						thisBits = Bits;
					}
				}
				// Count bits
				bits += thisBits;

				// Records without any non-header values are not reported to the consumer, but
				// still count toward progress.
				if (_logBuffer.Count > 0)
				{

					if (consumer != null)
					{
						// The start and end reader positions let the consumer locate the raw
						// record.
						consumer.RecordEvent(this, _logBuffer.LogCategory, _logBuffer.Dictionary, recordStartPos, reader.Position);
					}
				}

				if (consumer != null)
				{
					// Progress is the running bit total for this group, not a fraction.
					consumer.Progress?.Invoke(bits);
				}
			}
			return bits;
		}

		/// <summary>
		/// To collect the values to be consumed by the decode operation
		/// </summary>
		/// <param name="sender">The node adding the value</param>
		/// <param name="logCategory">The log category</param>
		/// <param name="title">The name of the column</param>
		/// <param name="value">The value</param>
		/// <param name="consumer">The consumer calling for this</param>
		/// <param name="expression">THe expression, if any</param>
		public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, String title, IValue value, IDeviceLogConsumer consumer, String expression = "")
		{
			// Header values skip the record buffer and go to the parent, so they are not repeated
			// per record.
			if (logCategory == LogCategory.Header)
			{
				Parent.AddValue(sender, logCategory, title, value, consumer, expression);
				return;
			}

			if (String.IsNullOrWhiteSpace(expression))
			{
				// A repeated title overwrites the earlier value in the same record.
				_logBuffer[title] = value;
			}
			else
			{
				_logBuffer[title] = ParseExpression(sender, value, expression, consumer != null ? consumer.UnitToText : null);
			}
		}

		#endregion

	}
}
