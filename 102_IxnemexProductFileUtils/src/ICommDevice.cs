/*
 * Contract for talking to a control device: connection state and control, named register reads and
 * writes with their data types, and two three-step transfers (begin, transfer, end) for receiving
 * files from and sending files to the device, where the middle step takes a cancellation token.
 */
using System;
using System.Threading;

namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// Handles connections to and comm with Ixnemex control devices for the ProductFileUtils.
    /// </summary>
    public interface ICommDevice
    {
        bool IsConnected { get; }
        string SerialPortName { get; set; }

        void Connect();
        void Disconnect();
        void ReconnectAfterReboot();

        object GetRegisterValue(string registerName);
        bool SetRegisterValue(string registerName, object value);
        Type GetRegisterDataType(string registerName);

        bool BeginFileReception(string storagePath);
        bool ReceiveFiles(CancellationToken cancellationToken);
        bool EndFileReception();

        bool BeginFileTransmission(string filePath);
        bool TransmitFile(CancellationToken cancellationToken);
        bool EndFileTransmission();
    }
}
