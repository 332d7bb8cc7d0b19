/*
 * Declares the callbacks a device update uses to get the user's answers: confirming commissioning
 * values and accepting a firmware version, each answered with a bool.
 */
namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// User interaction to perform actions during a device update procedure.
    /// </summary>
    public interface IDeviceUpdateUserInteraction
    {
        /// <summary>
        /// Every value comes as a new and old pair, so the user can compare what will be written
        /// with what the device holds now.
        /// </summary>
        bool CheckCommissioningConfirmed(
            string newDeviceType, string oldDeviceType,
            string newDeviceSerialNumber, string oldDeviceSerialNumber,
            string newCompressorType, string oldCompressorType,
            string newCompressorSerialNumber, string oldCompressorSerialNumber,
            string newEnvelope, string oldEnvelope,
            string newRefrigerant, string oldRefrigerant,
            string newApplicationType, string oldApplicationType);

        /// <summary>
        /// Besides the new version, gets the existing one, any versions in between, and flags for a
        /// downgrade and for whether it is the wanted version.
        /// </summary>
        bool CheckNewFirmwareUserAccepted(
            FirmwareInfo newVersion, FirmwareInfo[] intermediateVersions, FirmwareInfo existingVersion, 
            bool isDowngrade, bool isWantedVersion);
    }
}
