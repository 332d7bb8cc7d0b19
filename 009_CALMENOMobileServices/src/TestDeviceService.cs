/*
 * Fixed device description for tests: always online, platform Nunit, version "1.0.0".
 */
namespace CALMENO.Mobile.Services
{
    public class TestDeviceService : IDeviceService
    {
        /// <summary>
        /// A new object is built on each read from the virtual properties, so a subclass that
        /// overrides PlatformType or PlatformVersionNumber changes this value too.
        /// </summary>
        public virtual PhoneIdentification DeviceInfo => new PhoneIdentification()
        {
            PlatformVersion = PlatformVersionNumber,
            PlatformType   = this.PlatformType,
            SerialNumber    = "someserialnumber"
        };

        public virtual bool IsOnline { get { return true; } }

        public virtual PlatformType PlatformType
        {
            get
            {
                return CALMENO.Mobile.Services.PlatformType.Nunit;
            }
        }

        public virtual string PlatformVersionNumber { get { return "1.0.0"; } }
    }
}
