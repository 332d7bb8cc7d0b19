/*
 * Values returned by an upgrade and reported through its progress callback: checks and final
 * results, device-reported steps, and alias names that share the same numbers.
 */
namespace Seldelio.Communication
{

    public enum FirmwareUpgradeStatus
    {
        OK = 0,
        DeviceNotResponding = 1,
        DriveIsLocked = 2,
        NotSupported = 3,
        DriveIsRunning = 4,
        UserAborted = 5,
        FWNotValid = 6,
        ClientHeaderReceived = 7,
        FlashErased = 8,
        ClientNotRecognised = 9,
        FileHeaderWrong = 10,
        FlashProgramComplete = 11,
        ReadyToReceive = 12,
        Unknown = 13,

        // The names the VariPack firmware dialog uses for the same states.
        Succeeded = OK,
        DeviceLocked = DriveIsLocked,
        DeviceRunning = DriveIsRunning,
        NotValidFW = FWNotValid,
        HeaderReceived = ClientHeaderReceived,
        HeaderIsWrong = FileHeaderWrong,
        UpgradeCompleted = FlashProgramComplete,
        NotReadyToReceive = 14,
        WaitforConnectionTimeout = 15
    }
}
