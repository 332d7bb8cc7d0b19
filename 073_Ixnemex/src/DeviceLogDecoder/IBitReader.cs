/*
 * Reads values of a given bit width, signed or unsigned integers, floats and strings, and reports
 * Position and Size as longs; it also offers LockPosition and UnlockPosition.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IBitReader
    {
        long Position { get; }

        long Size { get; }

        float GetFloat32();

        long GetInt(ushort bitCount, bool signed);

        string GetString(ushort bitCount);

        string GetStringList(ushort bitCount);

        void LockPosition();

        void UnlockPosition();
    }
}
