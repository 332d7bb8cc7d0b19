/*
 * Defines internal string constants shared within the assembly: one service GUID, four feature
 * names, two dotted parameter names and one system drawing name.
 */
namespace Accessors
{
	internal static class FeatureKeys
	{
		/// <summary>
		/// Being const, each value is compiled into every use site, so editing one takes effect
		/// only after those users are rebuilt.
		/// </summary>
		internal const string ServiceGuid = "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619";

		internal const string FirmwareUpdateFeature = "FirmwareUpdate";

		internal const string DevicePasswordChangeFeature = "DevicePasswordChange";

		internal const string SelfTestFeature = "SelfTest";

		internal const string OperationalBehaviorGraphFeature = "OperationalBehaviorGraph";

		internal const string FirmwareVersionParameter = "Misc.LOM320SWVer";

		internal const string SystemDrawingName = "ZALMEFEN_5E7E_SystemDrawing";

		internal const string ModelCodeParameter = "Param.ModelCode";
	}
}
