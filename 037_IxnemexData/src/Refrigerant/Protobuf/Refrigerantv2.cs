/*
 * Builds the protobuf file descriptor for a Refrigerant message and its three nested messages,
 * PolyData, PolyNInput and PolyNData, once per process, and exposes their descriptors and
 * reflection accessor tables to the generated message classes. The static constructor joins pooled
 * string pieces, base64-decodes them into a serialized descriptor, and passes that to the library
 * together with an assigner callback. The library builds the root descriptor and calls the
 * assigner, which fills every static field. Until that callback has run, Descriptor and all the
 * internal fields hold null.
 */
#pragma warning disable 1591
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace Ixnemex.Data.Refrigerant.Protobuf {
  /// <summary>
  /// The debugger treats this class as non-user code, so stepping skips over its static constructor
  /// and accessors.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class Refrigerantv2 {

    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair is written only inside the assigner callback below.
    /// The message classes read them through these internal fields after the static constructor has
    /// finished.
    /// </summary>
    internal static pbd::MessageDescriptor RefrigerantDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<Refrigerant, Refrigerant.Builder> RefrigerantFieldAccessors;
    internal static pbd::MessageDescriptor PolyDataDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<Refrigerant.Types.PolyData, Refrigerant.Types.PolyData.Builder> PolyDataFieldAccessors;
    internal static pbd::MessageDescriptor PolyNInputDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<Refrigerant.Types.PolyNInput, Refrigerant.Types.PolyNInput.Builder> PolyNInputFieldAccessors;
    internal static pbd::MessageDescriptor PolyNDataDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<Refrigerant.Types.PolyNData, Refrigerant.Types.PolyNData.Builder> PolyNDataFieldAccessors;
    #endregion
    #region Descriptor
    /// <summary>
    /// Root file descriptor backing the public Descriptor property. It is assigned first in the
    /// callback because later lines read it through that property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    static Refrigerantv2() {
      // The base64 text is split across 27 pooled strings joined in index order. A wrong piece or
      // order corrupts the decoded bytes, and either FromBase64String or the descriptor build will
      // then throw during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            global::Metadata.StringPool.ReadString(982),
            global::Metadata.StringPool.ReadString(1103),
            global::Metadata.StringPool.ReadString(1224),
            global::Metadata.StringPool.ReadString(1345),
            global::Metadata.StringPool.ReadString(1466),
            global::Metadata.StringPool.ReadString(1587),
            global::Metadata.StringPool.ReadString(1708),
            global::Metadata.StringPool.ReadString(1829),
            global::Metadata.StringPool.ReadString(1950),
            global::Metadata.StringPool.ReadString(2071),
            global::Metadata.StringPool.ReadString(2192),
            global::Metadata.StringPool.ReadString(2313),
            global::Metadata.StringPool.ReadString(2434),
            global::Metadata.StringPool.ReadString(2555),
            global::Metadata.StringPool.ReadString(2676),
            global::Metadata.StringPool.ReadString(2797),
            global::Metadata.StringPool.ReadString(2918),
            global::Metadata.StringPool.ReadString(3039),
            global::Metadata.StringPool.ReadString(3160),
            global::Metadata.StringPool.ReadString(3281),
            global::Metadata.StringPool.ReadString(3402),
            global::Metadata.StringPool.ReadString(3523),
            global::Metadata.StringPool.ReadString(3644),
            global::Metadata.StringPool.ReadString(3765),
            global::Metadata.StringPool.ReadString(3886),
            global::Metadata.StringPool.ReadString(4007),
            global::Metadata.StringPool.ReadString(4128)));
      // The library invokes this delegate with the built root. The delegate returns an extension
      // registry that the library can use when it parses custom options.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // This reads through the Descriptor property, so it depends on the previous line having
        // already stored root. Index 0 is the first top-level message in the serialized file.
        RefrigerantDescriptor = Descriptor.MessageTypes[0];
        // The library matches each name in this array, in order, to a field of
        // RefrigerantDescriptor to build reflection accessors on Refrigerant and its Builder. The
        // 18 entries therefore have to line up with that message's fields.
        RefrigerantFieldAccessors =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Builder>(RefrigerantDescriptor,
                new string[] {
                  global::Metadata.StringPool.ReadString(4785),
                  global::Metadata.StringPool.ReadString(4790),
                  global::Metadata.StringPool.ReadString(4799),
                  global::Metadata.StringPool.ReadString(4812),
                  global::Metadata.StringPool.ReadString(4349),
                  global::Metadata.StringPool.ReadString(4267),
                  global::Metadata.StringPool.ReadString(4360),
                  global::Metadata.StringPool.ReadString(4278),
                  global::Metadata.StringPool.ReadString(4289),
                  global::Metadata.StringPool.ReadString(4319),
                  global::Metadata.StringPool.ReadString(4304),
                  global::Metadata.StringPool.ReadString(4334),
                  global::Metadata.StringPool.ReadString(4227),
                  global::Metadata.StringPool.ReadString(4249),
                  global::Metadata.StringPool.ReadString(4216),
                  global::Metadata.StringPool.ReadString(4238),
                  global::Metadata.StringPool.ReadString(4260),
                  global::Metadata.StringPool.ReadString(4209), });
        // Nested types are indexed in declaration order: 0 is PolyData, 1 is PolyNInput and 2 is
        // PolyNData. Reordering the messages in the descriptor would bind the wrong types here.
        PolyDataDescriptor = RefrigerantDescriptor.NestedTypes[0];
        PolyDataFieldAccessors =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder>(PolyDataDescriptor,
                new string[] {
                  global::Metadata.StringPool.ReadString(4827),
                  global::Metadata.StringPool.ReadString(4850),
                  global::Metadata.StringPool.ReadString(4871),
                  global::Metadata.StringPool.ReadString(4898),
                  global::Metadata.StringPool.ReadString(4925), });
        // Pool string 4790 opens this list and also appears in the Refrigerant and PolyNData
        // lists, so all three messages share that accessor name.
        PolyNInputDescriptor = RefrigerantDescriptor.NestedTypes[1];
        PolyNInputFieldAccessors =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.Builder>(PolyNInputDescriptor,
                new string[] {
                  global::Metadata.StringPool.ReadString(4790),
                  global::Metadata.StringPool.ReadString(4950),
                  global::Metadata.StringPool.ReadString(4957),
                  global::Metadata.StringPool.ReadString(4964), });
        // PolyNData reuses pool strings 4790 and 4925. The same names therefore map to fields in
        // this message as well as in Refrigerant or PolyData.
        PolyNDataDescriptor = RefrigerantDescriptor.NestedTypes[2];
        PolyNDataFieldAccessors =
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Builder>(PolyNDataDescriptor,
                new string[] {
                  global::Metadata.StringPool.ReadString(4790),
                  global::Metadata.StringPool.ReadString(4975),
                  global::Metadata.StringPool.ReadString(4986),
                  global::Metadata.StringPool.ReadString(4925), });
        // RegisterAllExtensions adds nothing, so this registry stays empty.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array tells the library that this descriptor depends on no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    /// <summary>
    /// Left empty because the file declares no extensions. Callers can still pass their own
    /// registry to it without effect.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion

    /// <summary>
    /// Returns null if it is read before the static constructor's callback has run.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
}

#pragma warning restore 1591
