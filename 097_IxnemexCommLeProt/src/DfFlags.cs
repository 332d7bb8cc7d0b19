/*
 * Byte-sized bit flags, one per bit, mark attributes such as backup, constant, hidden or
 * read-only. Values combine with bitwise OR.
 */
using System;

namespace Ixnemex.Comm.LeProt
{
    [Flags]
    public enum DfFlags : byte
    {
        None            = 0x00,
        Backup          = 0x01,
        Const           = 0x02,
        NulEdit         = 0x04,
        NotInitialized  = 0x08,
        ParameterSetup  = 0x10,
        FactorySetup    = 0x20,
        Hidden          = 0x40,
        ReadOnly        = 0x80,
    }
}
