/*
 * Describes the running device: its identification, platform type and version, and online state.
 */
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
	public interface IDeviceService : IService
	{
		PhoneIdentification DeviceInfo { get; }

		PlatformType PlatformType { get; }

		string PlatformVersionNumber { get; }

		bool IsOnline { get; }
	}
}
