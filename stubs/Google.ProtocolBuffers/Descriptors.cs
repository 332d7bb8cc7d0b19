// A stand-in for the old Google.ProtocolBuffers runtime (protobuf-csharp-port), not the real library:
// the descriptors a generated file builds from its serialized schema (parsed by the served
// Google.Protobuf as a FileDescriptorProto) and the field accessor tables it fills.
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers.Descriptors;
using gpr = global::Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Descriptors
{
    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private FileDescriptor(gpr::FileDescriptorProto proto)
        {
            MessageTypes = proto.MessageType.Select(message => new MessageDescriptor(message)).ToList().AsReadOnly();
        }

        public IList<MessageDescriptor> MessageTypes { get; }

        /// <summary>
        /// Parses the schema, then lets the generated file take its message descriptors.
        /// </summary>
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner)
        {
            var file = new FileDescriptor(gpr::FileDescriptorProto.Parser.ParseFrom(descriptorData));
            descriptorAssigner(file);
            return file;
        }
    }

    public sealed class MessageDescriptor
    {
        internal MessageDescriptor(gpr::DescriptorProto proto)
        {
            NestedTypes = proto.NestedType.Select(nested => new MessageDescriptor(nested)).ToList().AsReadOnly();
        }

        public IList<MessageDescriptor> NestedTypes { get; }
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    /// <summary>
    /// Pairs a message's descriptor with the names of its properties, in field order.
    /// </summary>
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        private readonly MessageDescriptor descriptor;
        private readonly string[] propertyNames;

        public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames)
        {
            this.descriptor = descriptor;
            this.propertyNames = propertyNames;
        }
    }
}
