// A stand-in for the drive maker's DriveSupport library (serial communication with variable-speed drives),
// not the real library: it is not served here. Only the members the VariPack plug-in calls. It opens no port and
// finds no drive: every drive operation answers DrivePlatformNotFound, so the plug-in's connect stops with its own
// "failed to get drive platform" error.
using System;

namespace DriveSupport
{
    /// <summary>
    /// Progress of a long drive operation (parameter list read, firmware upgrade), set by the library.
    /// </summary>
    public interface IProgressFeedback
    {
        int Minimum { set; }
        int Maximum { set; }
        int Current { get; set; }
        string Message { set; }
        string Title { set; }
        bool Cancel { get; }
        bool IsEnabled { get; set; }
        bool HideProgressBar { set; }
    }

    /// <summary>
    /// One parameter as the drive returns it.
    /// </summary>
    public struct ReadParameterValue
    {
        public int Value;
        public int Min;
        public int Max;
        public int DisplaySymbol;
    }

    public class DriveSupport
    {
        public enum ErrCodeIndex
        {
            Success = 0,
            UnknownError,
            NotImplemented,
            DriveNotSupported,
            InvalidPort,
            DrivePlatformNotFound,
        }

        private readonly string _driveDefinitions;
        private string _port;

        public DriveSupport(string driveDefinitions, string port, ref ErrCodeIndex errorCode)
        {
            _driveDefinitions = driveDefinitions;
            _port = port;
            errorCode = string.IsNullOrEmpty(port) ? ErrCodeIndex.InvalidPort : ErrCodeIndex.Success;
        }

        public bool IsCommsSetup { get; private set; }

        public ErrCodeIndex UpdateComms(string port)
        {
            _port = port;
            return string.IsNullOrEmpty(port) ? ErrCodeIndex.InvalidPort : ErrCodeIndex.Success;
        }

        public ErrCodeIndex EnableCommunication()
        {
            if (string.IsNullOrEmpty(_port))
                return ErrCodeIndex.InvalidPort;
            IsCommsSetup = true;
            return ErrCodeIndex.Success;
        }

        public ErrCodeIndex DisableCommunication()
        {
            IsCommsSetup = false;
            return ErrCodeIndex.Success;
        }

        private ErrCodeIndex NoDrive() => IsCommsSetup ? ErrCodeIndex.DrivePlatformNotFound : ErrCodeIndex.InvalidPort;

        public ErrCodeIndex GetDrivePlatform(int address, ref int platformIndex) => NoDrive();

        public ErrCodeIndex ResetDrive(int address, int platform) => NoDrive();

        public ErrCodeIndex ReadSingleParameterFromDrive(int address, int index1, int index2, int index3, ref ReadParameterValue value) => NoDrive();

        public ErrCodeIndex WriteSingleParameterToDrive(int address, int index1, int index2, ushort value) => NoDrive();

        public ErrCodeIndex ReadParameterListFromDrive(int address, int platform, IProgressFeedback progress, ref ushort[] memoryMap1, ref ushort[] memoryMap2) => NoDrive();

        public ErrCodeIndex ReadMonitoringParameters(int address, int groupNumber, ref int[] values) => NoDrive();

        public ErrCodeIndex ReadDriveInformation(int address, int page, ref ushort[] values) => NoDrive();

        public ErrCodeIndex ReadDriveStatus(int address, int page, ref int[] values) => NoDrive();

        public ErrCodeIndex ReadDriveVariables(int address, int page, ref int[] values) => NoDrive();

        public ErrCodeIndex ReadDriveSerialNumber(int address, int page, ref string value) => NoDrive();

        public ErrCodeIndex ReadCompressorModelConfiguration(int address, ref string value) => NoDrive();

        public ErrCodeIndex WriteCompressorModelConfiguration(int address, string value) => NoDrive();

        public ErrCodeIndex ReadCompressorSerialNumber(int address, ref uint value) => NoDrive();

        public ErrCodeIndex WriteCompressorSerialNumber(int address, uint value) => NoDrive();

        public ErrCodeIndex ReadRefrigerantConfiguration(int address, ref string value) => NoDrive();

        public ErrCodeIndex WriteRefrigerantConfiguration(int address, string value) => NoDrive();

        public ErrCodeIndex ReadSystemName(int address, ref string value) => NoDrive();

        public ErrCodeIndex WriteSystemName(int address, string value) => NoDrive();

        public ErrCodeIndex ReadParameterSetChecksum(int address, ref int value) => NoDrive();

        public ErrCodeIndex ReadInverterType(int address, ref string value) => NoDrive();

        public ErrCodeIndex UpgradeDriveFirmware(int address, string ioFirmwareFile, string powerFirmwareFile, bool dispatchLanguage, IProgressFeedback progress) => NoDrive();

        public ErrCodeIndex UpgradeDisplayFirmware(int address, string keypadFirmwareFile, int option, IProgressFeedback progress) => NoDrive();
    }
}
