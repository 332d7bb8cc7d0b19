// A stand-in for the wclCommon helpers and exceptions of the commercial Bluetooth library, not the real library.
using System;

namespace wclCommon
{
    public class wclException : Exception
    {
        public wclException() { }
        public wclException(string Message) : base(Message) { }
    }

    public class wclEInvalidArgument : wclException
    {
        public wclEInvalidArgument() : base("Invalid argument.") { }
    }

    public static class wclHelpers
    {
        public static byte HiByte(ushort Value) { return (byte)(Value >> 8); }
        public static byte LoByte(ushort Value) { return (byte)(Value & 0xFF); }
        public static ushort HiWord(uint Value) { return (ushort)(Value >> 16); }
        public static ushort LoWord(uint Value) { return (ushort)(Value & 0xFFFF); }

        public static string IntToHex(int Value, int Digits)
        {
            return Value.ToString("X" + Digits.ToString());
        }
    }
}
