/*
 * Maps a fixed 71-byte binary record to and from its fields in a set order. Deserialize reads the
 * fields starting at a given offset in a response buffer. Serialize writes them in the same order
 * into a new 71-byte array, so a round trip keeps every field at its offset. Multi-byte numbers
 * use the little-endian encoding of BinaryReader and BinaryWriter. The two names take 13 bytes
 * each and the option and data blocks 4 bytes each.
 */
using System;
using System.IO;
using System.Linq;

namespace Ixnemex.Comm.LeProt
{
    public struct Upload1
    {
        /// <summary>
        /// Sum of the field sizes in order: 1+1+2+2+13+4+13+4+4+4+4+4+1+1+4+1+1+4+2+1 = 71.
        /// </summary>
        public const int Length = 71;
        public const int NameLength = 13;
        public const int OptionLength = 4;
        public const int DataLength = 4;

        public byte FeatureFlags;
        public byte NumberOfTask;
        public ushort GlobalIndex;
        public ushort NumberOfParInTask;
        public String TName; //13bytes
        public byte[] Option1; //byte[4]
        public String PName; //13bytes
        public byte[] Option2; //byte[4]
        public uint Scale;
        public int Min;
        public int Max;
        public int Default;
        public byte Flag;
        public byte Type;
        public byte[] Data; //byte[4]
        public byte Task;
        public byte Par;
        public float FValue;
        public ushort Size;
        public byte Format;

        public static Upload1 Deserialize(byte[] response, int position)
        {
            var struct1 = new Upload1();

            // The stream is a view over the caller's array starting at position, not a copy. With
            // fewer than 71 bytes after position, a later fixed-size read throws
            // EndOfStreamException.
            using (BinaryReader rdr = new BinaryReader(new MemoryStream(response, position, response.Length - position)))
            {
                struct1.FeatureFlags = rdr.ReadByte();
                struct1.NumberOfTask = rdr.ReadByte();
                struct1.GlobalIndex = rdr.ReadUInt16();
                struct1.NumberOfParInTask = rdr.ReadUInt16();
                // ReadBytes consumes exactly NameLength bytes even when the name text is shorter,
                // keeping later fields aligned.
                struct1.TName = rdr.ReadBytes(NameLength).ConvertToString();
                struct1.Option1 = rdr.ReadBytes(OptionLength);
                struct1.PName = rdr.ReadBytes(NameLength).ConvertToString();
                struct1.Option2 = rdr.ReadBytes(OptionLength);
                struct1.Scale = rdr.ReadUInt32();
                struct1.Min = rdr.ReadInt32();
                struct1.Max = rdr.ReadInt32();
                struct1.Default = rdr.ReadInt32();
                struct1.Flag = rdr.ReadByte();
                struct1.Type = rdr.ReadByte();
                struct1.Data = rdr.ReadBytes(DataLength);
                struct1.Task = rdr.ReadByte();
                struct1.Par = rdr.ReadByte();
                struct1.FValue = rdr.ReadSingle();
                struct1.Size = rdr.ReadUInt16();
                struct1.Format = rdr.ReadByte();
            }

            return struct1;
        }

        public byte[] Serialize()
        {
            byte[] response = new byte[Upload1.Length];

            // The stream cannot grow beyond the 71-byte array, so writing more throws
            // NotSupportedException; writing less leaves zero bytes at the end.
            using (BinaryWriter wtr = new BinaryWriter(new MemoryStream(response,true)))
            {
                wtr.Write(this.FeatureFlags);
                wtr.Write(this.NumberOfTask);
                wtr.Write(this.GlobalIndex);
                wtr.Write(this.NumberOfParInTask);
                // Each name must come out as exactly NameLength bytes for the fields after it to
                // stay at their offsets.
                wtr.Write(this.TName.ConvertToByteArray(NameLength, true).ToArray());
                // Option1, Option2 and Data must each hold at least four bytes: only the first
                // four are written, and a shorter array throws ArgumentException.
                wtr.Write(this.Option1, 0, OptionLength);
                wtr.Write(this.PName.ConvertToByteArray(NameLength, true).ToArray());
                wtr.Write(this.Option2, 0, OptionLength);
                wtr.Write(this.Scale);
                wtr.Write(this.Min);
                wtr.Write(this.Max);
                wtr.Write(this.Default);
                wtr.Write(this.Flag);
                wtr.Write(this.Type);
                wtr.Write(this.Data, 0, DataLength);
                wtr.Write(this.Task);
                wtr.Write(this.Par);
                wtr.Write(this.FValue);
                wtr.Write(this.Size);
                wtr.Write(this.Format);
            }

            return response;

        }
    }
}
