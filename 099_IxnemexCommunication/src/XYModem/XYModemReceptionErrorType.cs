/*
 * Outcome codes for an XYModem reception; Ok is 0, so a default value reads as success.
 */
namespace Ixnemex.Communication.XYModem
{
    public enum XYModemReceptionErrorType
    {
        Ok
        , Unknown
        , Timeout
        , CancelLocal
        , CancelRemote
        , NoFileName
        , FileWriteError
        , InvalidPacket
    }
}
