/*
 * Holds the protocol buffer schema for a Refrigerant message and its nested PolyData type, and
 * exposes the matching descriptors and reflection accessor tables. The static constructor decodes
 * a Base64 serialized file descriptor and passes it to
 * FileDescriptor.InternalBuildGeneratedFileFrom with no dependencies. That call runs the assigner
 * delegate, which stores the root descriptor and then the message descriptors and accessor tables
 * in the internal static fields. All of this happens during type initialization, so the fields and
 * Descriptor are filled once the class is first touched.
 */
namespace Ixnemex.Refrigerant.Data.Protobuf {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Refrigerantv2 {
    /// <summary>
    /// Descriptor of the first message type in the file, set only by the assigner.
    /// </summary>
    internal static global::Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_Refrigerant__Descriptor;
    /// <summary>
    /// Binds Refrigerant's properties to its descriptor fields for reflection-based access.
    /// </summary>
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant, global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Builder> internal__static_Refrigerant__FieldAccessorTable;
    internal static global::Google.ProtocolBuffers.Descriptors.MessageDescriptor internal__static_Refrigerant_PolyData__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Types.PolyData, global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Types.PolyData.Builder> internal__static_Refrigerant_PolyData__FieldAccessorTable;
    
    /// <summary>
    /// No extensions are declared, so the registry passed in is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(global::Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    #region Static variables
    /// <summary>
    /// Stays null until the assigner runs inside the static constructor.
    /// </summary>
    private static global::Google.ProtocolBuffers.Descriptors.FileDescriptor descriptor;
    
    public static global::Google.ProtocolBuffers.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    static Refrigerantv2() {
      // The joined text must decode to a complete serialized file descriptor; any change to it
      // alters the schema that every field lookup below depends on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRSZWZyaWdlcmFudC52Mi5wcm90byLSBgoLUmVmcmlnZXJhbnQSDgoCaWQY",
            "ASACKA1SAmlkEhIKBG5hbWUYAiABKAlSBG5hbWUSFgoGb3JpZ2luGAMgASgJ",
            "UgZvcmlnaW4SGAoHdmVyc2lvbhgEIAEoCVIHdmVyc2lvbhIrCgVUQnViUBgF",
            "IAEoCzIVLlJlZnJpZ2VyYW50LlBvbHlEYXRhUgVUQnViUBIrCgVQQnViVBgG",
            "IAEoCzIVLlJlZnJpZ2VyYW50LlBvbHlEYXRhUgVQQnViVBIrCgVURGV3UBgH",
            "IAEoCzIVLlJlZnJpZ2VyYW50LlBvbHlEYXRhUgVURGV3UBIrCgVQRGV3VBgI",
            "IAEoCzIVLlJlZnJpZ2VyYW50LlBvbHlEYXRhUgVQRGV3VBIvCgdSaG9CdWJQ",
            "GAkgASgLMhUuUmVmcmlnZXJhbnQuUG9seURhdGFSB1Job0J1YlASLwoHUmhv",
            "RGV3UBgKIAEoCzIVLlJlZnJpZ2VyYW50LlBvbHlEYXRhUgdSaG9EZXdQEi8K",
            "B1Job0J1YlQYCyABKAsyFS5SZWZyaWdlcmFudC5Qb2x5RGF0YVIHUmhvQnVi",
            "VBIvCgdSaG9EZXdUGAwgASgLMhUuUmVmcmlnZXJhbnQuUG9seURhdGFSB1Jo",
            "b0Rld1QSKwoFSEJ1YlQYDSABKAsyFS5SZWZyaWdlcmFudC5Qb2x5RGF0YVIF",
            "SEJ1YlQSKwoFSERld1QYDiABKAsyFS5SZWZyaWdlcmFudC5Qb2x5RGF0YVIF",
            "SERld1QSKwoFSEJ1YlAYDyABKAsyFS5SZWZyaWdlcmFudC5Qb2x5RGF0YVIF",
            "SEJ1YlASKwoFSERld1AYECABKAsyFS5SZWZyaWdlcmFudC5Qb2x5RGF0YVIF",
            "SERld1AawAEKCFBvbHlEYXRhEiAKC2lucHV0T2Zmc2V0GAEgAigCUgtpbnB1",
            "dE9mZnNldBIeCgppbnB1dFNjYWxlGAIgAigCUgppbnB1dFNjYWxlEiQKDW1h",
            "eFZhbGlkSW5wdXQYAyACKAJSDW1heFZhbGlkSW5wdXQSJAoNbWluVmFsaWRJ",
            "bnB1dBgEIAIoAlINbWluVmFsaWRJbnB1dBImCgxjb2VmZmljaWVudHMYBSAD",
            "KAJCAhABUgxjb2VmZmljaWVudHM="));
      // Invoked by InternalBuildGeneratedFileFrom once the descriptor is built; root is stored
      // first because the following lookups read it through Descriptor.
      global::Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(global::Google.ProtocolBuffers.Descriptors.FileDescriptor root) {
        descriptor = root;
        // Index 0 must be Refrigerant's position among the file's top-level message types.
        internal__static_Refrigerant__Descriptor = Descriptor.MessageTypes[0];
        internal__static_Refrigerant__FieldAccessorTable = 
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant, global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Builder>(internal__static_Refrigerant__Descriptor,
                new string[] { "Id", "Name", "Origin", "Version", "TBubP", "PBubT", "TDewP", "PDewT", "RhoBubP", "RhoDewP", "RhoBubT", "RhoDewT", "HBubT", "HDewT", "HBubP", "HDewP", });
        // PolyData is the first type nested inside Refrigerant, not a top-level message.
        internal__static_Refrigerant_PolyData__Descriptor = internal__static_Refrigerant__Descriptor.NestedTypes[0];
        internal__static_Refrigerant_PolyData__FieldAccessorTable = 
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Types.PolyData, global::Ixnemex.Refrigerant.Data.Protobuf.Refrigerant.Types.PolyData.Builder>(internal__static_Refrigerant_PolyData__Descriptor,
                new string[] { "InputOffset", "InputScale", "MaxValidInput", "MinValidInput", "Coefficients", });
        // The returned registry is empty because RegisterAllExtensions adds nothing.
        global::Google.ProtocolBuffers.ExtensionRegistry registry = global::Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array means the schema imports no other descriptor files.
      global::Google.ProtocolBuffers.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new global::Google.ProtocolBuffers.Descriptors.FileDescriptor[] {
          }, assigner);
    }
    
  }
  #endregion
}
