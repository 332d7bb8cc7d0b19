using App.RecordDecoding;
using System;
using System.Xml;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
	/// <summary>
	/// Header information for a record - data that is dumped once
	/// </summary>
	public class DeviceLogRecordHeader : DeviceLogNode, IDeviceLogRecordHeader
	{
		#region Fields

		/// <summary>
		/// Member "key"
		/// </summary>
		private ushort _keyBits;

		/// <summary>
		/// Member "value"
		/// </summary>
		private ushort _valueBits;


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceLogRecordHeader"/> class.
		/// </summary>
		public DeviceLogRecordHeader()
		{
		}

		#endregion


		#region Public Methods

		public static string ClassNodeName()
		{
			return StringPool.DecodeString(1480);
		}

		public override string SerializeNodeName()
		{
			return ClassNodeName();
		}

		/// <summary>
		/// Member "key"
		/// </summary>
		public ushort KeyBits
		{
			get => _keyBits; private set => _keyBits = value;
		}

		/// <summary>
		/// Member "value"
		/// </summary>
		public ushort ValueBits
		{
			get => _valueBits; private set => _valueBits = value;
		}

		/// <summary>
		/// Decode it
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="consumer"></param>
		/// <param name="token"></param>
		public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
		{
			// The key is read first and the value second. Each uses its own fixed width, which
			// makes the order part of the binary layout.
			string key = reader.GetString(KeyBits);
			string value = reader.GetString(ValueBits);
			// Sent under the Header category, so record groups forward it upward instead of
			// storing it in the current record.
			Parent.AddValue(this, Values.LogCategory.Header, key, new Values.ValueString(value), consumer);
			// The total width is the sum of both fields. For example, KeyBits 64 and ValueBits 128
			// consume 192 bits.
			return (uint)KeyBits + (uint)ValueBits;
		}

		/// <summary>
		/// Deserialize (load) all properties from the XML.
		/// </summary>
		/// <param name="xmlNode">The XML node.</param>
		public override void DeserXml(XElement xmlNode)
		{
			// Both widths are required. A missing one throws and is wrapped like any other parse
			// error.
			try
			{
				string attributeValue = xmlNode.Attribute(nameof(KeyBits))?.Value;
				if (attributeValue == null)
				{
					throw new ArgumentException(nameof(KeyBits));
				}
				KeyBits = XmlConvert.ToUInt16(attributeValue);

				attributeValue = xmlNode.Attribute(nameof(ValueBits))?.Value;
				if (attributeValue == null)
				{
					throw new ArgumentException(nameof(ValueBits));
				}
				ValueBits = XmlConvert.ToUInt16(attributeValue);
			}
			catch (Exception ex)
			{
				throw new DeviceLogDeserializtionException(String.Format(StringPool.DecodeString(1175), xmlNode), ex);
			}
		}

		/// <summary>
		/// Serialize (save) all properties to the XML.
		/// </summary>
		/// <param name="xmlNode">The XML node.</param>
		/// <returns>Serialized data.</returns>
		public override XElement SerializeXml(XElement xmlNode)

		{
			XElement xAdded = base.SerializeXml(xmlNode);

			// Zero widths are not written, but loading requires both, so a node with a zero width
			// will not load again.
			if (KeyBits != 0)
			{
				xAdded.SetAttributeValue(nameof(KeyBits), KeyBits);
			}

			if (ValueBits != 0)
			{
				xAdded.SetAttributeValue(nameof(ValueBits), ValueBits);
			}

			return xAdded;
		}

		#endregion
	}
}
