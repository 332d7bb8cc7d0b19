/*
 * Builds the protobuf descriptor for the ApplicationFeatures message and its two nested message
 * types once, in a static constructor, from an embedded serialized descriptor. The library parses
 * the bytes and hands the result to a callback. That callback stores the root descriptor, takes
 * each message descriptor by index and pairs it with a reflection accessor table keyed by property
 * names. The generated message classes read these internal fields, so they are filled before the
 * Descriptor property or any table is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf {
  #region Messages
  /// <summary>
  /// Marks the class as non-user code, so the debugger steps over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class AppFeatV2 {
    #region Static variables
    /// <summary>
    /// Descriptor of the top-level message, assigned inside the static constructor's callback.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ApplicationFeatures__Descriptor;
    /// <summary>
    /// Maps the single property name "Features" to its field for reflection-based access by the
    /// message and its builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Builder> internal__static_ApplicationFeatures__FieldAccessorTable;
    /// <summary>
    /// Nested type at index 0 of the top-level message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ApplicationFeatures_ApplicationVersion__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationVersion, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationVersion.Builder> internal__static_ApplicationFeatures_ApplicationVersion__FieldAccessorTable;
    /// <summary>
    /// Nested type at index 1 of the top-level message.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ApplicationFeatures_ApplicationFeature__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationFeature, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationFeature.Builder> internal__static_ApplicationFeatures_ApplicationFeature__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Root file descriptor, stays null until the assigner callback stores it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before the first use of any static member, so the descriptors and tables are
    /// ready on first read.
    /// </summary>
    static AppFeatV2() {
      // Base64 chunks are joined, then decoded into the serialized descriptor, so any edit to a
      // chunk corrupts the whole descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBBcHBGZWF0LlYyLnByb3RvIsYCChNBcHBsaWNhdGlvbkZlYXR1cmVzEkMK",
            "CEZlYXR1cmVzGAEgAygLMicuQXBwbGljYXRpb25GZWF0dXJlcy5BcHBsaWNh",
            "dGlvbkZlYXR1cmVSCEZlYXR1cmVzGoABChJBcHBsaWNhdGlvblZlcnNpb24S",
            "FAoFTWFqb3IYASACKAVSBU1ham9yEhQKBU1pbm9yGAIgAigFUgVNaW5vchIg",
            "CgtCdWlsZE51bWJlchgDIAEoBVILQnVpbGROdW1iZXISHAoJQnVpbGRUeXBl",
            "GAQgASgFUglCdWlsZFR5cGUaZwoSQXBwbGljYXRpb25GZWF0dXJlEg4KAklE",
            "GAEgAigJUgJJRBJBCgdWZXJzaW9uGAIgASgLMicuQXBwbGljYXRpb25GZWF0",
            "dXJlcy5BcHBsaWNhdGlvblZlcnNpb25SB1ZlcnNpb24="));
      // Must set descriptor first, because the next line reads it back through the Descriptor
      // property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_ApplicationFeatures__Descriptor = Descriptor.MessageTypes[0];
        // Each name must match a generated property, in field order.
        internal__static_ApplicationFeatures__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Builder>(internal__static_ApplicationFeatures__Descriptor,
                new string[] { "Features", });
        // Index 0 depends on the nested types' order inside the serialized descriptor.
        internal__static_ApplicationFeatures_ApplicationVersion__Descriptor = internal__static_ApplicationFeatures__Descriptor.NestedTypes[0];
        internal__static_ApplicationFeatures_ApplicationVersion__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationVersion, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationVersion.Builder>(internal__static_ApplicationFeatures_ApplicationVersion__Descriptor,
                new string[] { "Major", "Minor", "BuildNumber", "BuildType", });
        // Index 1 depends on that same order.
        internal__static_ApplicationFeatures_ApplicationFeature__Descriptor = internal__static_ApplicationFeatures__Descriptor.NestedTypes[1];
        internal__static_ApplicationFeatures_ApplicationFeature__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationFeature, global::Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf.ApplicationFeatures.Types.ApplicationFeature.Builder>(internal__static_ApplicationFeatures_ApplicationFeature__Descriptor,
                new string[] { "ID", "Version", });
        // The registry stays empty because RegisterAllExtensions adds nothing.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // An empty dependency array means the descriptor imports no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Has an empty body because the file declares no extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
  #endregion
}
#endregion Designer generated code
