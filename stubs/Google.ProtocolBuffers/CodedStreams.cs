// A stand-in for the old Google.ProtocolBuffers runtime (protobuf-csharp-port), not the real library:
// the coded streams the generated refrigerant messages read and write through; each call hands on to
// the served Google.Protobuf CodedInputStream/CodedOutputStream.
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadUInt32(ref uint value);
        bool ReadString(ref string value);
        bool ReadFloat(ref float value);
        void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list);
        void ReadMessage<TMessage, TBuilder>(GeneratedBuilder<TMessage, TBuilder> builder, ExtensionRegistry extensionRegistry)
            where TMessage : GeneratedMessage<TMessage, TBuilder>
            where TBuilder : GeneratedBuilder<TMessage, TBuilder>;
    }

    public interface ICodedOutputStream
    {
        void WriteUInt32(int fieldNumber, string fieldName, uint value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteMessage(int fieldNumber, string fieldName, IMessage value);
        void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list);
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        internal CodedInputStream(gp.CodedInputStream inner)
        {
            Inner = inner;
        }

        internal gp.CodedInputStream Inner { get; }

        /// <summary>
        /// False at the end of the input (tag 0); field names are never on the binary wire.
        /// </summary>
        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = Inner.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadUInt32(ref uint value)
        {
            value = Inner.ReadUInt32();
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = Inner.ReadString();
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            value = Inner.ReadFloat();
            return true;
        }

        /// <summary>
        /// A packed field (length-delimited) gives all its values; an unpacked one gives one value.
        /// </summary>
        public void ReadFloatArray(uint fieldTag, string fieldName, ICollection<float> list)
        {
            if ((fieldTag & 7) == WireFormat.WireTypeLengthDelimited)
            {
                gp.CodedInputStream packed = Inner.ReadBytes().CreateCodedInput();
                while (!packed.IsAtEnd)
                {
                    list.Add(packed.ReadFloat());
                }
            }
            else
            {
                list.Add(Inner.ReadFloat());
            }
        }

        /// <summary>
        /// Reads the length-delimited bytes of a nested message and merges them into the builder.
        /// </summary>
        public void ReadMessage<TMessage, TBuilder>(GeneratedBuilder<TMessage, TBuilder> builder, ExtensionRegistry extensionRegistry)
            where TMessage : GeneratedMessage<TMessage, TBuilder>
            where TBuilder : GeneratedBuilder<TMessage, TBuilder>
        {
            builder.MergeFrom(new CodedInputStream(Inner.ReadBytes().CreateCodedInput()), extensionRegistry);
        }
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        internal CodedOutputStream(gp.CodedOutputStream inner)
        {
            Inner = inner;
        }

        internal gp.CodedOutputStream Inner { get; }

        public void WriteUInt32(int fieldNumber, string fieldName, uint value)
        {
            Inner.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            Inner.WriteUInt32(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            Inner.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            Inner.WriteString(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            Inner.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed32);
            Inner.WriteFloat(value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessage value)
        {
            Inner.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            Inner.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        /// <summary>
        /// calculatedSize is the byte count of the values (4 per float), written as the length prefix.
        /// </summary>
        public void WritePackedFloatArray(int fieldNumber, string fieldName, int calculatedSize, IEnumerable<float> list)
        {
            Inner.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            Inner.WriteLength(calculatedSize);
            foreach (float value in list)
            {
                Inner.WriteFloat(value);
            }
        }

        public static int ComputeUInt32Size(int fieldNumber, uint value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeUInt32Size(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeFloatSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessage value)
        {
            int size = value.SerializedSize;
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(size) + size;
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeInt32Size(value);
        }
    }
}
