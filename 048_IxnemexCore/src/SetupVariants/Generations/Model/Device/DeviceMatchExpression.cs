using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model.Device
{
	/// <summary>
	/// Matches a device by name, ignoring case.
	/// </summary>
	public class DeviceMatchExpression : EqualityMatchExpression<IDeviceName>
	{
		public DeviceMatchExpression(IDeviceName device) : base(device)
		{
		}
	}

	/// <summary>
	/// A device name; a blank name matches nothing.
	/// </summary>
	public class DeviceNameValue : IDeviceName
	{
		public DeviceNameValue(string name)
		{
			Name = name?.Trim();
		}

		public string Name { get; }

		public bool IsMatchable => !string.IsNullOrWhiteSpace(Name);

		public bool Equals(IDeviceName other) => other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);

		public override bool Equals(object obj) => Equals(obj as IDeviceName);

		public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(Name ?? string.Empty);

		public override string ToString() => Name;
	}
}
