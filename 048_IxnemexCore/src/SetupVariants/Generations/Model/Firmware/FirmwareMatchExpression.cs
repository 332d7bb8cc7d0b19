using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Firmware
{
	/// <summary>
	/// Matches one firmware version, or bounds a firmware range.
	/// </summary>
	public class FirmwareMatchExpression : ComparableMatchExpression<IFirmwareVersion>
	{
		public FirmwareMatchExpression(IFirmwareVersion firmware) : base(firmware)
		{
		}
	}

	/// <summary>
	/// A firmware version; text that is no version gives a value that matches nothing.
	/// </summary>
	public class FirmwareVersionValue : IFirmwareVersion
	{
		public FirmwareVersionValue(Version version)
		{
			Version = version;
		}

		public static FirmwareVersionValue Parse(string text)
		{
			return new FirmwareVersionValue(Version.TryParse(text?.Trim(), out var version) ? version : null);
		}

		public Version Version { get; }

		public bool IsMatchable => Version != null;

		public bool Equals(IFirmwareVersion other) => other != null && Equals(Version, other.Version);

		public override bool Equals(object obj) => Equals(obj as IFirmwareVersion);

		public override int GetHashCode() => Version?.GetHashCode() ?? 0;

		public int CompareTo(IFirmwareVersion other)
		{
			if (Version == null)
				return other?.Version == null ? 0 : -1;
			return Version.CompareTo(other?.Version);
		}

		public override string ToString() => Version?.ToString();
	}
}
