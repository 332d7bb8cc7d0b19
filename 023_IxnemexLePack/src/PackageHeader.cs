/*
 * Reads and writes the six-byte package header: the ASCII cookie "LEPak" followed by a one-byte
 * item count.
 */
namespace Ixnemex.LePack
{
  using System.IO;
  using System.Text;

  public class PackageHeader
  {
    const string MagicCookie = "LEPak";
    private readonly byte numberOfItems;

    internal PackageHeader(byte numberOfItems)
    {
      this.numberOfItems = numberOfItems;
    }

    internal PackageHeader(BinaryReader reader)
    {
      string cookie = Encoding.ASCII.GetString(reader.ReadBytes(5));
      // Any other first five bytes, including a shorter stream, reject the data before the count
      // is read.
      if (cookie != MagicCookie)
      {
        throw new InvalidDataException($"Unexpected cookie: {cookie}, should be {MagicCookie}");
      }
      this.numberOfItems = reader.ReadByte();
    }

    public byte NumberOfItems
    {
      get { return this.numberOfItems; }
    }

    internal byte[] ToBytes()
    {
      var retval = new byte[MagicCookie.Length + 1];
      Encoding.ASCII.GetBytes(MagicCookie, 0, MagicCookie.Length, retval, 0);
      // Index 5 is the byte right after the five-byte cookie.
      retval[5] = NumberOfItems;
      return retval;
    }
  }
}
