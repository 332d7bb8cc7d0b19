/*
 * Holds one header field's value and definition. ValueStr yields a string that was set explicitly;
 * otherwise it yields Value formatted with the data type's Decimals in invariant culture.
 */
using System;
using System.Globalization;

namespace Ixnemex.ProductFileUtils
{
	public class BinFileHeaderElement
	{
		private string _valueStr;
		
		public string Name => Definition.Name;
		
		public string ValueStr
		{
			get => _valueStr ?? FormattedValue;
			set => _valueStr = value;
		}

		public object Value { get; set; }

		public string FormattedValue => GetFormattedValue(Value, Definition.DataType.Decimals);

		public BinFileConfigDef.HeaderDefElement Definition { get; set; }

		public static string GetFormattedValue(object value, int decimals)
		{
			if (value == null)
			{
				return null;
			}

			if (value is string)
			{
				return value.ToString();
			}

			// Only 0 to 6 decimals are supported; any other count throws
			// ArgumentOutOfRangeException. For example, 3 decimals with value 1.5m gives "1.500".
			// A null value yields null, and strings are returned unchanged.
			switch (decimals)
			{
				case 0: return string.Format(CultureInfo.InvariantCulture, "{0:F0}", value);
				case 1: return string.Format(CultureInfo.InvariantCulture, "{0:F1}", value);
				case 2: return string.Format(CultureInfo.InvariantCulture, "{0:F2}", value);
				case 3: return string.Format(CultureInfo.InvariantCulture, "{0:F3}", value);
				case 4: return string.Format(CultureInfo.InvariantCulture, "{0:F4}", value);
				case 5: return string.Format(CultureInfo.InvariantCulture, "{0:F5}", value);
				case 6: return string.Format(CultureInfo.InvariantCulture, "{0:F6}", value);
				default: throw new ArgumentOutOfRangeException(nameof(decimals));
			}
		}
	}
}
