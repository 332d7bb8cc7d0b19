using System;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Soft features in the software id ("20=" entry, hex), under the names this library uses.
    /// The bits are those of the protocol library (Ixnemex.Comm.LeProt.LaBussSoftFeatures).
    /// </summary>
    [Flags]
    public enum LaBussSoftFeatures : uint
    {
        None = 0x00,
        SubStat = 0x01,
        SubUpl2 = 0x02,
        SubBps = 0x04,
        SubLl = 0x08,
        AccessLevel = 0x20,
        SubFl = 0x40,
        SubFlr = 0x80,
        SubFldel = 0x200,
        SubFdir = 0x400,
    }
}
