// A stand-in for the old Google.ProtocolBuffers runtime (protobuf-csharp-port), not the real library:
// only the members that 037's generated refrigerant messages call. The wire format is read and
// written by the served Google.Protobuf; messages and builders keep the old generated-code shape.
using System;
using System.IO;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface IMessage
    {
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public UnknownFieldSet UnknownFields
        {
            get { return unknownFields; }
        }

        internal void SetUnknownFields(UnknownFieldSet fields)
        {
            unknownFields = fields;
        }

        public void WriteTo(Stream output)
        {
            var codedOutput = new CodedOutputStream(new gp.CodedOutputStream(output, true));
            WriteTo(codedOutput);
            codedOutput.Inner.Flush();
        }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract bool IsInitialized { get; }
        public abstract MessageDescriptor DescriptorForType { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        public UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.UnknownFields; }
            set { MessageBeingBuilt.SetUnknownFields(value); }
        }

        public virtual TBuilder MergeFrom(IMessage other)
        {
            if (other is TMessage message)
            {
                return MergeFrom(message);
            }
            throw new ArgumentException("MergeFrom(IMessage) can only merge messages of the same type.", nameof(other));
        }

        public virtual TBuilder MergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(new CodedInputStream(new gp.CodedInputStream(data)), extensionRegistry);
            return ThisBuilder;
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(new CodedInputStream(new gp.CodedInputStream(input, true)), extensionRegistry);
            return ThisBuilder;
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads a varint length, then exactly that many bytes, so the stream stays at the next record.
        /// </summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int size = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    throw new InvalidProtocolBufferException("The stream ended inside a length prefix.");
                }
                size |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    break;
                }
            }
            var data = new byte[size];
            input.ReadExactly(data, 0, size);
            return MergeFrom(data, extensionRegistry);
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException("The message is missing required fields.");
            }
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new InvalidProtocolBufferException("The parsed message is missing required fields.");
            }
            return BuildPartial();
        }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            return ThisBuilder;
        }

        protected bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            unknownFields.MergeFieldFrom((CodedInputStream)input);
            return true;
        }
    }

    /// <summary>
    /// Fields read that the message does not know, kept (by Google.Protobuf) to be written back.
    /// </summary>
    public sealed class UnknownFieldSet
    {
        private readonly gp.UnknownFieldSet fields;

        private UnknownFieldSet(gp.UnknownFieldSet fields)
        {
            this.fields = fields;
        }

        public static UnknownFieldSet DefaultInstance { get; } = new UnknownFieldSet(null);

        public int SerializedSize
        {
            get { return fields == null ? 0 : fields.CalculateSize(); }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            if (fields != null)
            {
                fields.WriteTo(((CodedOutputStream)output).Inner);
            }
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder(gp.UnknownFieldSet.Clone(original.fields));
        }

        public sealed class Builder
        {
            private gp.UnknownFieldSet fields;

            internal Builder(gp.UnknownFieldSet fields)
            {
                this.fields = fields;
            }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                fields = gp.UnknownFieldSet.MergeFrom(fields, other.fields);
                return this;
            }

            internal void MergeFieldFrom(CodedInputStream input)
            {
                fields = gp.UnknownFieldSet.MergeFieldFrom(fields, input.Inner);
            }

            public UnknownFieldSet Build()
            {
                return new UnknownFieldSet(fields);
            }
        }
    }

    /// <summary>
    /// The extensions a parse may meet; the refrigerant schema declares none.
    /// </summary>
    public sealed class ExtensionRegistry
    {
        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty { get; } = new ExtensionRegistry();

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry();
        }
    }

    public sealed class ByteString
    {
        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        internal byte[] ToByteArray()
        {
            return (byte[])bytes.Clone();
        }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    public static class WireFormat
    {
        internal const uint WireTypeLengthDelimited = 2;

        public static bool IsEndGroupTag(uint tag)
        {
            return (tag & 7) == 4;
        }
    }

    public class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message)
            : base(message)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("The message contains an invalid tag (zero).");
        }
    }
}
