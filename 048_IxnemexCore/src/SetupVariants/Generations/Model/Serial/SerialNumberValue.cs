using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Serial
{
	/// <summary>
	/// A serial number compared by the product's serial number comparer; without one, serials
	/// that are both numbers compare by value and others by text. A blank serial matches nothing.
	/// </summary>
	public class SerialNumberValue : ISerialNumber
	{
		private readonly SerialNumberComparerDelegate _comparer;

		public SerialNumberValue(string serialText, SerialNumberComparerDelegate comparer = null)
		{
			SerialText = serialText?.Trim();
			_comparer = comparer;
		}

		public string SerialText { get; }

		public bool IsMatchable => !string.IsNullOrWhiteSpace(SerialText);

		public int CompareTo(ISerialNumber other)
		{
			if (other == null)
				return 1;
			if (_comparer != null)
				return _comparer(SerialText, other.SerialText);
			if (ulong.TryParse(SerialText, out var left) && ulong.TryParse(other.SerialText, out var right))
				return left.CompareTo(right);
			return string.Compare(SerialText, other.SerialText, StringComparison.OrdinalIgnoreCase);
		}

		public bool Equals(ISerialNumber other) => other != null && CompareTo(other) == 0;

		public override bool Equals(object obj) => Equals(obj as ISerialNumber);

		public override int GetHashCode() => 0;

		public override string ToString() => SerialText;
	}
}
