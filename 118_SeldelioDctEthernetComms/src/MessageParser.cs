/*
 * Defines the state codes exchanged while upgrading a drive's firmware, and the contract that
 * outgoing request messages follow. DriveState reuses a step number with the high bit set to mark
 * the failed outcome of that step. FwUpgraderState numbers the upgrader's own progress in
 * sequence, including the TCP connection events.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Seldelio.DctEthernetComms
{
    public enum DriveState
    {
        Unknown = 0,
        ReadyToReceive = 1,
        ClientHeaderReceived = 2,
        /// <summary>
        /// 0x80 | 2 = 130: the high bit flags failure of step 2 (ClientHeaderReceived), so masking
        /// with 0x7F gives back the step number.
        /// </summary>
        ClientNotRecognised = (0x80 | 2),
        FlashErased = 3,
        /// <summary>
        /// 0x80 | 3 = 131: failure of step 3, paired with FlashErased.
        /// </summary>
        FileHeaderWrong = (0x80 | 3),
        FlashProgramComplete = 4,
    }

    public enum FwUpgraderState
    {
        Unknown = 0,
        BootMode = 1,
        BootModeFailed = 2,
        TcpConnectSuccess = 3,
        TcpConnectFailed = 4,
        ReadyToReceive = 5,
        ClientHeaderReceived = 6,
        ClientNotRecognised = 7,
        FlashErased = 8,
        FileHeaderWrong = 9,
        FlashProgramComplete = 10,
        TcpConnectionClosed = 11,
        // The names FirmwareUpgrade (Seldelio.Communication) waits for: the drive took boot mode, or refused it.
        In_BootExecute_mode = BootMode,
        In_BootProgram_mode = BootModeFailed,
    }


    public delegate void MessageReceivedEventHandler(Object sender, MessageReceivedEventArgs args);
}

namespace Seldelio.DctEthernetComms.Messages
{
    public interface IRequestMessage
    {
       System.Net.IPAddress IpAddress { get; set; }
       /// <summary>
       /// Serialises the request into the bytes that are sent.
       /// </summary>
       byte[] ToByteArray();
    }
}
