namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Parameter data types of the LeProt upload entries, under the names this library uses.
    /// The codes are the wire codes of the protocol library (Ixnemex.Comm.LeProt.ParameterType):
    /// Uint8 = UChar, Int8 = Char, Uint16 = UShort, Int16 = Short, Uint32 = UInt, Int32 = Int,
    /// Taskname = Group, Binary, Text = String. The remaining types have no code in the protocol
    /// library; they get distinct codes above it, so no device entry is read as one of them.
    /// </summary>
    public enum ParameterType : byte
    {
        Uint8 = 1,
        Int8 = 2,
        Uint16 = 3,
        Int16 = 4,
        Uint32 = 7,
        Int32 = 8,
        Taskname = 14,
        Binary = 15,
        Text = 16,
        Bool = 0x80,
        Enum = 0x81,
        Dtime = 0x82,
        Realtime = 0x83,
        Ipaddr = 0x84,
        Encimalsecs = 0x85,
        Macaddr = 0x86,
        Bitmask = 0x87,
    }
}
