/*
 * Maps a fixed 26-byte binary record to and from bytes in field order, using little-endian
 * encoding. The record holds a 2-byte index, a 12-byte name, two 4-byte range limits and four
 * single-byte codes. The name stays as raw bytes, with no text conversion either way.
 */
using System;
using System.IO;
using System.Linq;

namespace Ixnemex.Comm.LeProt
{
    public struct Upload2
    {
        public const int Length = 26;
        public const int NameLength = 12;
        public ushort SerialIndex; //2
        public byte[] Name; //12
        public int Min; //4
        public int Max; //4
        public byte Format; //1
        public byte Type; //1
        public byte Flags; //1
        public byte Unit; //1
        //total = 26 bytes

        public static int StructSize
        {
            get { return Upload2.Length; }
        }

        public static Upload2 Deserialize(byte[] response, int position)
        {
            var struct1 = new Upload2();

            // At least 26 bytes must follow position; otherwise a later fixed-size read throws
            // EndOfStreamException.
            using (BinaryReader rdr = new BinaryReader(new MemoryStream(response, position, response.Length - position)))
            {
                struct1.SerialIndex = rdr.ReadUInt16();
                struct1.Name = rdr.ReadBytes(NameLength);
                struct1.Min = rdr.ReadInt32();
                struct1.Max = rdr.ReadInt32();
                struct1.Format = rdr.ReadByte();
                struct1.Type = rdr.ReadByte();
                struct1.Flags = rdr.ReadByte();
                struct1.Unit = rdr.ReadByte();
            }

            return struct1;
        }

        public byte[] Serialize()
        {
            byte[] response = new byte[Upload2.Length];

            // The stream is limited to the 26-byte array and cannot grow.
            using (BinaryWriter wtr = new BinaryWriter(new MemoryStream(response, true)))
            {
                wtr.Write(this.SerialIndex);
                // Name is written in full, so it must be exactly 12 bytes. A longer array overruns
                // the fixed buffer and throws NotSupportedException, and a shorter one shifts
                // every later field.
                wtr.Write(this.Name);
                wtr.Write(this.Min);
                wtr.Write(this.Max);
                wtr.Write(this.Format);
                wtr.Write(this.Type);
                wtr.Write(this.Flags);
                wtr.Write(this.Unit);
            }

            return response;
        }
    }
}
