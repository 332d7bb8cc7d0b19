/*
 * Holds the metadata every decoded value carries: a hidden flag, prefix and suffix text, and a
 * unit id. Each subclass supplies its own culture-aware text, boxed value and copy.
 */
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public abstract class ValueBase : IValue
	{
		private int _fumoUnitId;
		public int FumoUnitId { get => _fumoUnitId; set => _fumoUnitId = value; }

		private bool _hidden;
		public bool Hidden { get => _hidden; set => _hidden = value; }

		private string _prefix;
		public string Prefix { get => _prefix; set => _prefix = value; }

		private string _suffix;
		public string Suffix { get => _suffix; set => _suffix = value; }

		abstract public string ToString(CultureInfo provider);
		abstract public object AsObject();
		abstract public object Clone();

		/// <summary>
		/// The default unit id 0 makes the numeric subclasses use their stored display unit instead
		/// of a lookup.
		/// </summary>
		public ValueBase(bool hidden, string prefix = "", string suffix = "", int fumoUnitId = 0)
		{
			Hidden = hidden;
			Prefix = prefix;
			Suffix = suffix;
			FumoUnitId = fumoUnitId;
		}
	}
}
