namespace Ixnemex.LFC202.DeviceUpdate
{
	/// <summary>
	/// Registers holding the main module firmware version of this model: the software version and
	/// its build number (VerInfoSW), as the product's mapping reads them.
	/// </summary>
	internal static class StateModule
	{
		internal const string DefaultMainModuleVersionRegisterMajor = "VerInfoSW.SW_Version";

		internal const string DefaultMainModuleVersionRegisterMinor = "VerInfoSW.SW_BuildNo";
	}
}
