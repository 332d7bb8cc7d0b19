/*
 * Holds one data field of a product file together with its definition. ValueStr returns a string
 * that was set explicitly; otherwise it returns Value formatted to the definition's decimals in
 * invariant culture.
 */
using System.Globalization;

namespace Ixnemex.ProductFileUtils
{
	public class BinFileDataElement
	{
		private string _valueStr;
		
		public string Name => Definition.Name;
		
		public string ValueStr
		{
			get => _valueStr ?? FormattedValue;
			set => _valueStr = value;
		}

		public object Value { get; set; }

		public string FormattedValue => GetFormattedValue(Value, Definition.Decimals.HasValue ? Definition.Decimals.Value : 0);

		public BinFileConfigDef.FileDefElement Definition { get; set; }

		public static string GetFormattedValue(object value, int decimals)
		{
			if (value is string)
			{
				return value.ToString();
			}

			return string.Format(CultureInfo.InvariantCulture, "{0:F" + decimals + "}", value);
		}
	}
}
