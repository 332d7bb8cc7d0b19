/*
 * Result codes for XYModem sending; Ok is 0, the default value.
 */
namespace Ixnemex.Communication.XYModem
{
    public enum XYModemTransmissionErrorType
    {
        Ok
        , Unknown
        , Timeout
        , CancelLocal
        , CancelRemote
        , FileReadError
    }
}
