/*
 * Labels None plus eight zones pairing T0 and Tc as low, ok or high; both-ok has no member.
 */
namespace Ixnemex.Envelope
{
    /// <summary>
    /// Envelope Zones Names
    /// </summary>
    public enum EnvelopeZone
    {
        None = 0,
        T0LowTcLow = 1,
        T0LowTcOk = 2,
        T0LowTcHigh = 3,
        T0OkTcHigh = 4,
        T0HighTcHigh = 5,
        T0HighTcOk = 6,
        T0HighTcLow = 7,
        T0OkTcLow = 8
    }
}
