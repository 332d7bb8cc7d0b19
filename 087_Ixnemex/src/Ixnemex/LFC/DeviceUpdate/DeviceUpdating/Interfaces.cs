using System;
using System.Threading;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    /// <summary>
    /// The interface that defines the bare minimum needed to perform a update.
    /// </summary>
    public interface ICommDevice
    {
        //
        // Summary:
        //     Gets a value indicating whether the serial port is open.
        //
        // Returns:
        //     true if the serial port is open; otherwise, false. The default is false.
        bool IsConnected { get; }
        //
        // Summary:
        //     Gets or sets the port for communications, including but not limited to all
        //     available COM ports.
        //
        // Returns:
        //     A System.String that is equal to the port name.
        string SerialPortName { get; set; }
        //
        // Summary:
        //     Gets/sets the communication log used to protocol the communication for trouble shooting.
        ICommLog CommunicationLog { get; set; }

        /// <summary>
        /// Called prior any connection to establish comm port settings and to clean up a previous failed connection call.
        /// </summary>
        void Begin();

        /// <summary>
        /// Called after all disconnection to close the port.
        /// </summary>
        void End();

        /// <summary>
        /// Called to establish a comm connection, the comm port must be open and the device must be connected and accessible after the call.
        /// </summary>
        void Connect();

        /// <summary>
        /// Called when the update is performed, no reconnection is needed after this call.
        /// </summary>
        void Disconnect();
        /// <summary>
        /// Unlike ReconnectAfterDeviceReboot this returns nothing, so a failure can only be
        /// reported by throwing.
        /// </summary>
        void ReconnectAfterReboot();

        /// <summary>
        /// Read a value from the device identifed by the argument.
        /// The function throws CommException if the communication fails.
        /// </summary>
        object GetRegisterValue(string registerName);
        /// <summary>
        /// Modifies the device identified by the argument, the return value indicates if the operation succeeded.
        /// </summary>
        bool SetRegisterValue(string registerName, object value);
        /// <summary>
        /// Fetch the Type of a certain register for validation purposes when setting a register.
        /// </summary>
        Type GetRegisterDataType(string registerName);

        /// <summary>
        /// Call to prepare the unit to recieve and store data, could be to use unique file names beween each file written to enable faster flashing.
        /// This is used by the data reception utility to store all files for logging purposes.
        /// </summary>
        bool BeginFileReception(string storagePath);
        /// <summary>
        /// Read a file and store, blocks until done or cancelled, the return value indicates if the operation was success or not.
        /// </summary>
        bool ReceiveFiles(CancellationToken cancellationToken);
        /// <summary>
        /// Call to clean up resources after file reception, could be to restore unique file names (if used) to avoid overflow and enable fast flashing.
        /// </summary>
        bool EndFileReception();

        /// <summary>
        /// Call to prepare the unit to recieve data to be written and flashed.
        /// </summary>
        bool BeginFileTransmission(string filePath);
        /// <summary>
        /// Transmits a file to the unit, block untill done or cancelled.
        /// The return value indicates if the operation was a success or not.
        /// </summary>
        bool TransmitFile(CancellationToken cancellationToken);
        /// <summary>
        /// Call to clean up resources after file reception, could include to restore soms settings disabled for edit before using device.
        /// </summary>
        bool EndFileTransmission();

        /// <summary>
        /// Called after device reset to revert from faceplate mode if neccesary.
        /// Pair to call to ReconnectAfterReboot but in this call we don't *know* that there was a boot process but we try to just connect.
        /// </summary>
        bool ReconnectAfterDeviceReboot();
    }

    /// <summary>
    /// This interface encapsulates all the interaction with the user, not only communictaion with user but also other things that is neccesary to avoid leaving 'UI' in the DLL side.
    /// Different UI need to cut the prewritten interaction and if a UI don't need something it can return some default value.
    /// </summary>
    public interface IDeviceUpdateUserInteraction
    {
        /// <summary>
        /// Ask the user that we can update and to change firmware versions if the type of unit or compressor has changed.
        /// The return value indicates if the answer is yes that a new firmware is to be loaded and possibly a new comissiing to be sent.
        /// </summary>
        bool CheckCommissioningConfirmed(string newDeviceType, string oldDeviceType, string newDeviceSerialNumber, string oldDeviceSerialNumber, string newCompressorType, string oldCompressorType, string newCompressorSerialNumber, string oldCompressorSerialNumber, string newColdPlateValveType, string oldColdPlateValveType, string newEnvelope, string oldEnvelope, string newRefrigerant, string oldRefrigerant);
        /// <summary>
        /// Asking the user to accept that a new firmware is going to be loaded and allow choice of new version if there is multiple ones to choose.
        /// </summary>
        FirmwareInfo GetNewFirmwareUserAcceptance(FirmwareInfo suggestedNewVersion, FirmwareInfo[] possibleVersions, FirmwareInfo existingVersion);
        /// <summary>
        /// To inform the user about something.
        /// </summary>
        void ShowUserMessage(string userMessage);
        /// <summary>
        /// Query the user if we should stop or not, explaining that the communication might have been failed.
        /// </summary>
        UserChoice GetUserChoice(string userMessage, UserChoice possibleChoices);
    }

    /// <summary>
    /// This interface encapsulates the logging that the update process needs, the output formatting differes between UI and error logging, therefore the decoding details need to be catched in the 'application'.
    /// </summary>
    public interface ICommLog
    {
        /// <summary>
        /// Write adds no line break, so TX and RX fragments can be logged as they arrive and closed
        /// later with WriteLine.
        /// </summary>
        void Write(string text);
        void WriteLine(); // TX and RX aare logged by two differnet objects, so add newline for the binary log in between.
        void WriteLine(string text);
    }

    /// <summary>
    /// Flags, so possibleChoices can offer several answers at once, e.g. Ok | Cancel = 3, and a
    /// result can be tested with HasFlag.
    /// </summary>
    [Flags]
    public enum UserChoice
    {
        /// <summary>
        /// Zero means no choice at all; HasFlag(None) is always true, so None must be tested by
        /// equality.
        /// </summary>
        None = 0,
        /// <summary>
        /// Each choice has its own bit: Ok = 1, Cancel = 2, and new choices must take the next free
        /// bit.
        /// </summary>
        Ok = 1<<0,
        Cancel = 1<<1,
        // Other names the callers use for the same answers.
        Nothing = None,
        Yes = Ok,
        No = Cancel,
        YesNo = Ok | Cancel,
        All = Ok | Cancel,
    }

    /// <summary>
    /// Only Success is pinned to a value; the others are numbered by position, so inserting one in
    /// the middle changes every later number.
    /// </summary>
    public enum DeviceUpdateResult
    {
        /// <summary>
        /// Zero is the default of the enum, so an unset result reads as Success.
        /// </summary>
        Success = 0,
        InvalidArg,
        /// <summary>
        /// The two cancel results separate a refusal before anything is sent from a stop part way
        /// through, when the device may hold a partial update.
        /// </summary>
        CancelledByUserBeforeStart,
        CancelledByUserDuringUpdate,
        Failed,
        // Results the analysis step sets when it stops a run before anything is sent.
        DeviceInformationInvalid,
        FirmwareAlreadyUpToDate,
    }
}
