/*
 * Device identity made of a serial number, platform type and version, all virtual.
 */
namespace CALMENO.Mobile.Services
{
	public class PhoneIdentification
	{
		public virtual string SerialNumber { get; set; }
		public virtual PlatformType PlatformType { get; set; }
		public virtual string PlatformVersion { get; set; }
	}
}
