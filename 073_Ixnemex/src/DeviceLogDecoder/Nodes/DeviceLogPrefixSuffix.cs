using App.RecordDecoding;
using System;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
	/// <summary>
	/// An abstract base class to represent a data column.
	/// </summary>
	public abstract class DeviceLogPrefixSuffix : DeviceLogConsuming, IDeviceLogPrefixSuffix
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceLogPrefixSuffix"/> class.
		/// </summary>
		protected DeviceLogPrefixSuffix()
		{
		}

		/// <summary>
		/// Property for readonly Prefix
		/// </summary>
		public string Prefix { get; protected set; }

		/// <summary>
		/// Property for readonly Suffix
		/// </summary>
		public string Suffix { get; protected set; }


		/// <summary>
		/// Deserialize (load) all properties from the XML.
		/// </summary>
		/// <param name="xmlNode">The XML node.</param>
		public override void DeserXml(XElement xmlNode)
		{
			// Base attributes are loaded first, then the prefix and suffix.
			base.DeserXml(xmlNode);

			try
			{
				// A missing attribute becomes an empty string and never null, so the IsNullOrEmpty
				// checks elsewhere treat absent and empty the same way.
				var attrPrefix = xmlNode.Attribute(nameof(Prefix));
				if (attrPrefix != null)
				{
					Prefix = attrPrefix.Value;
				}
				else
				{
					Prefix = String.Empty;
				}

				var attrsuffix = xmlNode.Attribute(nameof(Suffix));
				if (attrsuffix != null)
				{
					Suffix = attrsuffix.Value;
				}
				else
				{
					Suffix = String.Empty;
				}
			}
			catch (Exception ex)
			{
				// Failures are wrapped with the offending node XML so a bad layout can be located.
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

			// Empty values are not written, and loading then restores them as empty, which keeps
			// save and load symmetric.
			if (!String.IsNullOrEmpty(Prefix))
			{
				xAdded.SetAttributeValue(nameof(Prefix), Prefix);
			}

			if (!String.IsNullOrEmpty(Suffix))
			{
				xAdded.SetAttributeValue(nameof(Suffix), Suffix);
			}

			return xAdded;
		}
	}
}
