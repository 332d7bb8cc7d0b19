/*
 * Reads one fixed-width integer field, scales it and passes it to the parent node as a number
 * value, and loads and saves its scaling settings as XML attributes. Decode reads Bits bits,
 * signed or unsigned, applies Factor and Offset, and calls Parent.AddValue with LogCategory.None,
 * the Title and the Expression. DeserXml resets each attribute to its default when it is absent,
 * except FumoUnit. SerializeXml writes only values that differ from those defaults, so a save and
 * reload gives back the same settings.
 */
using App.RecordDecoding;
// using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)
using Ixnemex.Core.Models;
using Ixnemex.DeviceLogDecoder.Values;
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
	public class DeviceLogNumeric : DeviceLogPrefixSuffix, IDeviceLogNumeric
	{
		#region Fields

		private int mDecimals;
		private string mExpression;
		private double mFactor = 1;
		private UnitEnum mFumoUnit;
		private double mOffset;
		private bool mSigned;

		#endregion

		#region Constructors

		public DeviceLogNumeric()
		{
		}

		#endregion

		#region Public Methods

		public static string ClassNodeName()
		{
			return StringPool.DecodeString(1379);
		}


		/// <summary>
		/// The getter prefers the text for FumoUnit once it is set. The setter stores the raw text
		/// in the base in every case, but changes FumoUnit only when the text parses as a UnitEnum
		/// value that is not NotSet.
		/// </summary>
		public override string DisplayUnit
		{
			get
			{
				if (FumoUnit != UnitEnum.NotSet)
				{
					return Unit.UnitText(FumoUnit);
				}

				return base.DisplayUnit;
			}
			set
			{
				if (Enum.TryParse(value, out UnitEnum unit) == false)
				{
					unit = UnitEnum.NotSet;
				}

				if (unit != UnitEnum.NotSet)
				{
					FumoUnit = unit;
				}
				base.DisplayUnit = value;
			}
		}
		public int Decimals { get => mDecimals; set => mDecimals = value; }
		public string Expression { get => mExpression; set => mExpression = value; }
		public double Factor { get => mFactor; set => mFactor = value; }
		public UnitEnum FumoUnit { get => mFumoUnit; set => mFumoUnit = value; }
		public double Offset { get => mOffset; set => mOffset = value; }
		public bool Signed { get => mSigned; set => mSigned = value; }

		public override ColumnValueType ValueType
		{
			get
			{
				// Any prefix, suffix or expression makes the column Text, because the value is
				// then no longer a bare number.
				if (string.IsNullOrEmpty(Prefix) && string.IsNullOrEmpty(Suffix) && string.IsNullOrEmpty(Expression))
				{
					return ColumnValueType.Numeric;
				}
				else
				{
					return ColumnValueType.Text;
				}
			}
		}

		protected override bool SerializeDisplayUnit
		{
			get
			{
				// With a unit set, DisplayUnit is written only when it differs from the enum name,
				// so it is not saved twice.
				if (FumoUnit != UnitEnum.NotSet)
				{
					return DisplayUnit != FumoUnit.ToString();
				}

				return true;
			}
		}

		public override string SerializeNodeName()
		{
			return ClassNodeName();
		}

		public override uint Decode(IBitReader reader, IDeviceLogConsumer consumer, System.Threading.CancellationToken token)
		{
			// The raw value has no scaling yet. Bits is cast to ushort, the width that the reader
			// takes.
			var value = reader.GetInt((ushort)Bits, Signed);

			// Worked example: raw 250 with Factor 0.1 gives float 25.0, rounded to Decimals. Raw
			// 250 with Factor 1 and Offset 3 gives integer 253. An Offset of 2.5 forces the float
			// path, giving 252.5.
			if ((Factor != 1) || (Offset != Math.Round(Offset)))
			{
				Parent.AddValue(this, LogCategory.None,
					Title, new ValueFloat(value * Factor + Offset, Decimals, Hidden, DisplayUnit, Prefix, Suffix, consumer != null ? consumer.UnitToText : null, (int)FumoUnit), consumer, Expression);
			}
			else
			{
				Parent.AddValue(this, LogCategory.None,
					Title, new ValueInteger(value + Convert.ToInt64(Offset), Hidden, DisplayUnit, Prefix, Suffix, consumer != null ? consumer.UnitToText : null, (int)FumoUnit), consumer, Expression);
			}

			// The declared width is reported whatever the reader did, and the enclosing group
			// counts bits with it.
			return Bits;
		}

		public override void DeserXml(XElement xmlNode)
		{
			base.DeserXml(xmlNode);

			try
			{

				var attr = xmlNode.Attribute(nameof(Signed));
				if (attr != null)
				{
					Signed = XmlConvert.ToBoolean(attr.Value);
				}
				else
				{
					Signed = false;
				}

				var attr2 = xmlNode.Attribute(nameof(Factor));
				if (attr2 != null)
				{
					// Factor is parsed with Formats, and SerializeXml writes it with Formats too.
					// Offset uses XmlConvert on both sides, so each pair must stay matched.
					Factor = double.Parse(attr2.Value, Formats);
				}
				else
				{
					Factor = 1;
				}

				var attr3 = xmlNode.Attribute(nameof(Offset));
				if (attr3 != null)
				{
					Offset = XmlConvert.ToDouble(attr3.Value);
				}
				else
				{
					Offset = 0;
				}

				var attrDecimals = xmlNode.Attribute(nameof(Decimals));
				if (attrDecimals != null)
				{
					Decimals = XmlConvert.ToInt32(attrDecimals.Value);
				}
				else
				{
					Decimals = 0;
				}

				var attrExpression = xmlNode.Attribute(nameof(Expression));
				if (attrExpression != null)
				{
					Expression = attrExpression.Value;
				}
				else
				{
					Expression = string.Empty;
				}

				// When this attribute is absent, FumoUnit keeps its earlier value. An unknown name
				// throws instead of falling back to NotSet.
				var attrFumoUnit = xmlNode.Attribute(nameof(FumoUnit));
				if (attrFumoUnit != null)
				{
					if (Enum.TryParse(attrFumoUnit.Value, out UnitEnum unit) == false)
					{
						throw new InvalidDataException(nameof(FumoUnit) + ": " + attrFumoUnit.Value + ". Not a known UnitEnum value.");
					}
					FumoUnit = unit;
				}

			}
			catch (Exception ex)
			{
				// Every failure, including a bad number or an unknown unit, is wrapped together
				// with the offending element.
				throw new DeviceLogDeserializtionException(String.Format(StringPool.DecodeString(1175), xmlNode), ex);
			}
		}

		public override XElement SerializeXml(XElement xmlNode)
		{
			XElement xAdded = base.SerializeXml(xmlNode);

			if (Decimals != 0)
			{
				xAdded.SetAttributeValue(nameof(Decimals), Decimals);
			}

			if (!string.IsNullOrEmpty(Expression))
			{
				xAdded.SetAttributeValue(nameof(Expression), Expression);
			}

			if (Factor != 1)
			{
				xAdded.SetAttributeValue(nameof(Factor), Factor.ToString(Formats));
			}

			if (Offset != 0)
			{
				xAdded.SetAttributeValue(nameof(Offset), Offset);
			}

			if (Signed)
			{
				xAdded.SetAttributeValue(nameof(Signed), true);
			}

			// Any Unit attribute is dropped because FumoUnit carries the unit instead.
			if (FumoUnit != UnitEnum.NotSet)
			{
				xAdded.SetAttributeValue(nameof(FumoUnit), FumoUnit.ToString());
				RemoveAttribute(xAdded, nameof(Unit));
			}

			return xAdded;
		}

		#endregion


	}


}
