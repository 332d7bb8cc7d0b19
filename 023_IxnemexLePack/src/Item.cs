/*
 * Pairs an item header with its image bytes and converts between that pair and the binary item
 * form: the header bytes, starting with a length byte and a version byte, followed directly by the
 * image. The public constructors pick a header version from their arguments. The internal reader
 * constructor lets each header parser try the version byte in turn, then reads exactly ImageSize
 * bytes of image. ImageSize is copied from the image length whenever Data is set and again in
 * GetBytes, so the size written out matches the appended image.
 */
namespace Ixnemex.LePack;

using System;
using System.IO;
using System.Linq;

public class Item
{
    private byte[] _data;
    private readonly ItemHeader _header;

    /// <summary>
    /// Builds a version 0 header, which has no product fields; Data stays null and ImageSize zero
    /// until Data is assigned.
    /// </summary>
    public Item(AppType applicationType, ushort applicationId, ushort hardwareId,
        byte destinationLink, byte destinationAddress, bool forcedUpdate,
        ushort[] versionNumber)
    {
        _header = new ItemHeader0(applicationType, applicationId, hardwareId, destinationLink,
            destinationAddress, forcedUpdate, versionNumber);
    }

    public Item(AppType applicationType, ushort applicationId, ushort hardwareId,
        byte destinationLink, byte destinationAddress, bool forcedUpdate,
        ushort[] versionNumber, uint productId, ushort productRelease, string productTestVersion)
    {
        // BootStrapper, BootLoader and Application get a version 1 header, ConfigData version 2,
        // and the other listed types version 3 with all three flags false and an empty checksum.
        switch (applicationType)
        {
            case AppType.BootStrapper:
            case AppType.BootLoader:
            case AppType.Application:
                _header = new ItemHeader1(applicationType, applicationId, hardwareId, destinationLink,
                    destinationAddress, forcedUpdate, versionNumber, productId, productRelease, productTestVersion);
                break;

            case AppType.ConfigData:
                _header = new ItemHeader2(applicationType, applicationId, hardwareId, destinationLink,
                    destinationAddress, forcedUpdate, versionNumber, productId, productRelease, productTestVersion);
                break;

            case AppType.Image:
            case AppType.ApplicationLZMACompressed:
            case AppType.PackageInfo:
            case AppType.LEPFile:
            case AppType.ApplicationLZSSCompressed:
                _header = new ItemHeader3(applicationType, applicationId, hardwareId, destinationLink,
                    destinationAddress, forcedUpdate, versionNumber, productId, productRelease, productTestVersion,
                    false, false, false, string.Empty);
                break;
        }
    }

    internal Item(BinaryReader reader)
    {
        // These are the header's length byte and version byte; only the version decides which
        // parser runs below.
        var len = reader.ReadByte();
        var version = reader.ReadByte();

        // A parser returns null before reading anything when the version is not its own, so the
        // stream still sits just after the version byte for the next attempt.
        var header = ItemHeader0.ParseBasic(reader, len, version);
        header ??= ItemHeader1.ParseBasic(reader, len, version);
        header ??= ItemHeader2.ParseBasic(reader, len, version);
        header ??= ItemHeader3.ParseBasic(reader, len, version);

        if (header == null)
        {
            throw new InvalidDataException("Unknown item header version: " + version);
        }

        _header = header;

        // Assigning through the Data setter also writes the count actually read back into
        // ImageSize.
        Data = ReadImage(reader, _header.ImageSize);
    }

    private static byte[] ReadImage(BinaryReader reader, uint size)
    {
        // The size is cast to int below, so anything above int.MaxValue is rejected first.
        if (size > int.MaxValue)
        {
            throw new InvalidDataException("Item image size out of range: " + size);
        }

        // Memory grows only with bytes actually present rather than the declared size; for example
        // 200000 bytes arrive as 81920, 81920 and 36160.
        const int chunkSize = 81920;
        using var buffer = new MemoryStream();
        var remaining = (int)size;
        while (remaining > 0)
        {
            var chunk = reader.ReadBytes(Math.Min(chunkSize, remaining));
            if (chunk.Length == 0)
            {
                // A stream that ends before the header's ImageSize is reached is not a valid item.
                throw new InvalidDataException("Item image data is shorter than its declared size: " + size);
            }

            buffer.Write(chunk, 0, chunk.Length);
            remaining -= chunk.Length;
        }

        return buffer.ToArray();
    }

    public ItemHeader Header => _header;

    public byte[] Data
    {
        get => _data;
        set
        {
            if (Header != null)
            {
                Header.ImageSize = (uint)value.LongLength;
            }

            _data = value;
        }
    }

    public byte[] GetBytes()
    {
        // Refreshing ImageSize here keeps the serialized size equal to the length of the image
        // appended after the header.
        _header.ImageSize = (uint)(Data == null ? 0 : Data.Length);
        return _header.Serialize().Concat(Data).ToArray();
    }
}
