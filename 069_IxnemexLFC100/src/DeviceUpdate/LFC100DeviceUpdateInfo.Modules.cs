using Ixnemex.Core.Models;

namespace Ixnemex.LFC100.DeviceUpdate
{
	/// <summary>
	/// The modules of the LFC100 (the names the system info lists) and the service commands the
	/// update gives the control board.
	/// </summary>
	public partial class LFC100DeviceUpdateInfo
	{
		// Control board (main module), power interface board, extension board.
		public const string ModuleMainType1 = LFC100SystemInfo.CbPrefix;
		public const string ModuleXb = LFC100SystemInfo.PibPrefix;
		public const string ModuleXb2 = LFC100SystemInfo.XbPrefix;

		// Service commands of the control board: a data value and a command code, written to the
		// Service.ServiceData and Service.ServiceCmd registers. The codes are not part of the source;
		// a command without a known code is not sent (see SetServiceDataAndCommand).
		protected static readonly (double Data, double Command) ServiceDataCmdClearDatalogSectionA = (double.NaN, double.NaN);
		protected static readonly (double Data, double Command) ServiceDataCmdReformatDatalog = (double.NaN, double.NaN);
		protected static readonly (double Data, double Command) ServiceDataCmdRebootPIB = (double.NaN, double.NaN);
		protected static readonly (double Data, double Command) ServiceDataCmdRebootXB = (double.NaN, double.NaN);
		protected static readonly (double Data, double Command) ServiceDataCmdRebootCB = (double.NaN, double.NaN);

		/// <summary>
		/// Writes the service data, then the command that acts on it. False when the command has no
		/// known code or a write fails.
		/// </summary>
		protected bool SetServiceDataAndCommand((double Data, double Command) serviceDataCommand)
		{
			if (double.IsNaN(serviceDataCommand.Data) || double.IsNaN(serviceDataCommand.Command))
				return false;

			return CommunicationDevice.SetRegisterValue(Constants.SERVICE_DATA, serviceDataCommand.Data)
				&& CommunicationDevice.SetRegisterValue(Constants.SERVICE_CMD, serviceDataCommand.Command);
		}
	}

	internal static class LFCFirmwareVersionExtensions
	{
		extension(FirmwareVersion)
		{
			/// <summary>
			/// No version known: a module whose version could not be read or chosen has none.
			/// </summary>
			public static FirmwareVersion UnknownLFCFirmwareVersion => null;
		}
	}
}
