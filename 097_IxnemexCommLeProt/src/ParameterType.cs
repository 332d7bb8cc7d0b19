/*
 * Byte codes for parameter data types: 8- to 64-bit integers, floats, groups, binary and strings.
 * The obsolete codes 5, 6 and 10 keep their numbers among the current ones.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum ParameterType : byte
    {
        None          = 0,
        UChar         = 1,
        Char          = 2,
        UShort        = 3,
        Short         = 4,
        ObsoleteUShort = 5,
        ObsoleteShort  = 6,
        UInt          = 7,
        Int           = 8,
        Float32       = 9,
        ObsoleteStr16  = 10,
        Float64       = 11,
        ULong64       = 12,
        Long64        = 13,
        Group         = 14,
        Binary        = 15,
        String        = 16,
    }
}
