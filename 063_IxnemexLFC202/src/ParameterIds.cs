using Ixnemex.Core.Models;

namespace Ixnemex.LFC202;

// Ids the product configuration reads, taken from the register names of this product's mapping library
// (group name, then the item name). ProductConfig keeps default values away from them.

/// <summary>
/// The actual value register of the control group.
/// </summary>
internal static class CurrentValue
{
	public const string ID = "Control.ActualValue";
}

/// <summary>
/// The status word of the frequency converter in the control group.
/// </summary>
internal static class LfcStatus
{
	public const string ID = "Control.FC_StatusWrd";
}

internal static class Alarm
{
	/// <summary>
	/// The alarm reset command of the control group.
	/// </summary>
	internal static class Reset
	{
		public const string ID = "Control.AlarmReset";
	}
}

/// <summary>
/// Prefix of the service group (service commands and modes).
/// </summary>
internal static class SetupParameter
{
	public const string ID = "Service.";
}

/// <summary>
/// Client views of the overview screen.
/// </summary>
internal static class MtAccessViews
{
	public const ViewId Alarms = ViewId.Alarms;

	public const ViewId DeviceHandling = ViewId.Service;

	public const ViewId Operation = ViewId.RunningView;
}
