/*
 * Reads and writes a package: a header with the item count, the items in order, zero padding, then
 * a two-byte CRC-16 over every preceding byte. Loading checks the CRC before parsing anything.
 * GetBytes rebuilds the header from the current item list, so the count written follows the items.
 */
namespace Ixnemex.LePack
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;

  public class Package
  {
    private PackageHeader header;

    private readonly IList<Item> items = new List<Item>();

    public Package()
    {
    }

    public Package(Stream stream)
    {
      // The stream is buffered so it can be checksummed and then parsed again from the start.
      MemoryStream mem = new MemoryStream();
      stream.CopyTo(mem);
      var n = mem.Seek(0, SeekOrigin.Begin);
      var buf = new byte[mem.Length - 2];
      if (mem.Read(buf, 0, ((int)mem.Length) - 2) == 0)
      {
        throw new InvalidDataException("Could not read package data");
      }
      // The last two bytes hold the CRC, low byte first.
      var calced = MakeCrc(buf);
      var cbuf = new byte[2];
      var m = mem.Read(cbuf, 0, 2);
      var read = (ushort)((cbuf[1] << 8) + cbuf[0]);
      if (read != calced)
      {
        throw new InvalidDataException($"File crc {calced} not same as data crc {read}");
      }
      // Rewind so the header is parsed from byte 0 after the checksum pass.
      long p = mem.Seek(0, SeekOrigin.Begin);
      using (var reader = new BinaryReader(mem, System.Text.Encoding.ASCII, true))
      {
        this.Header = new PackageHeader(reader);
        int i = 0;
        while (i < this.Header.NumberOfItems)
        {
          var item = new Item(reader);
          this.Items.Add(item);

          i++;
        }
      }
    }

    public PackageHeader Header
    {
      get { return this.header; }
      private set { this.header = value; }
    }

    public IList<Item> Items
    {
      get { return this.items; }
    }

    public byte[] GetBytes()
    {
      this.Header = new PackageHeader((byte)this.Items.Count);
      var outbuf = this.Header.ToBytes();
      foreach (var item in this.Items)
      {
        outbuf = outbuf.Concat(item.GetBytes()).ToArray();
      }

      // Makes the data plus the 2-byte CRC fill whole 1024-byte blocks: 1000 bytes gives (1024 -
      // 1002) % 1024 = 22 zero bytes, so 1024 in total; 1022 bytes gives 0.
      var filePadding = new byte[(1024 - ((outbuf.Length + 2) % 1024)) % 1024];
      outbuf = outbuf.Concat(filePadding).ToArray();
      // BitConverter uses the machine's byte order, which is low byte first on little-endian
      // platforms, as the constructor reads it.
      outbuf = outbuf.Concat(BitConverter.GetBytes(MakeCrc(outbuf))).ToArray();
      return outbuf;
    }

    /// <summary>
    /// CRC-16-CCITT (polynomial 0x1021, initial value 0xFFFF).
    /// </summary>
    ushort MakeCrc(byte[] data)
    {
      ushort crc = 0xFFFF; //Initial value
      foreach (var b in data)
      {
        crc = Crc16Ccitt(crc, b);
      }

      return crc;
    }

    ushort Crc16Ccitt(ushort crc, byte input)
    {
      // The byte enters the high half, and each shift XORs the polynomial in when a 1 leaves the
      // top bit.
      crc = (ushort)(crc ^ (input << 8));
      for (int i = 0; i < 8; i++)
      {
        if ((crc & 0x8000) != 0)
        {
          crc <<= 1;
          crc ^= 0x1021;
        }
        else
        {
          crc <<= 1;
        }
      }

      return crc;
    }
  }
}
