/*
 * Builds the protobuf descriptor for four message types the first time the class is touched. The
 * static constructor joins 25 strings from StringTable, decodes the result as base64 into a
 * serialized file descriptor and hands it to the protobuf library along with a delegate. The
 * library calls that delegate with the built root. The delegate stores the root, takes the four
 * message descriptors out by position and builds a field accessor table for each. Every static
 * field stays null until this runs, and C# finishes the static constructor before any static
 * member such as Descriptor can be read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using obf = global::Ixnemex.Datalog;
namespace Ixnemex.Datalog.Protobuf {
  #region Messages

  /// <summary>
  /// The debugger attribute makes stepping skip over this class's members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class DatalogSerializer {
    #region Static variables
    /// <summary>
    /// Set once by the assigner below from message index 0. The other descriptor and accessor pairs
    /// follow the same pattern with indexes 1 to 3.
    /// </summary>
    internal static pbd::MessageDescriptor dateTimeDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.DateTimeSurrogate, global::Ixnemex.Datalog.Protobuf.DateTimeSurrogate.Builder> dateTimeFieldAccessors;
    internal static pbd::MessageDescriptor keyValuePairDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.KeyValuePair_String_LoggedValueCollection, global::Ixnemex.Datalog.Protobuf.KeyValuePair_String_LoggedValueCollection.Builder> keyValuePairFieldAccessors;
    internal static pbd::MessageDescriptor loggedDataDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.LoggedDataSurrogate, global::Ixnemex.Datalog.Protobuf.LoggedDataSurrogate.Builder> loggedDataFieldAccessors;
    internal static pbd::MessageDescriptor loggedValueDescriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.LoggedValueSurrogate, global::Ixnemex.Datalog.Protobuf.LoggedValueSurrogate.Builder> loggedValueFieldAccessors;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the assigner delegate, so it is null until
    /// InternalBuildGeneratedFileFrom has called back.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    static DatalogSerializer() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            obf::StringTable.GetString(954),
            obf::StringTable.GetString(1075),
            obf::StringTable.GetString(1196),
            obf::StringTable.GetString(1317),
            obf::StringTable.GetString(1438),
            obf::StringTable.GetString(1559),
            obf::StringTable.GetString(1680),
            obf::StringTable.GetString(1801),
            obf::StringTable.GetString(1922),
            obf::StringTable.GetString(2043),
            obf::StringTable.GetString(2164),
            obf::StringTable.GetString(2285),
            obf::StringTable.GetString(2406),
            obf::StringTable.GetString(2527),
            obf::StringTable.GetString(2648),
            obf::StringTable.GetString(2769),
            obf::StringTable.GetString(2890),
            obf::StringTable.GetString(3011),
            obf::StringTable.GetString(3132),
            obf::StringTable.GetString(3253),
            obf::StringTable.GetString(3374),
            obf::StringTable.GetString(3495),
            obf::StringTable.GetString(3616),
            obf::StringTable.GetString(3737),
            obf::StringTable.GetString(3858)));
      // The library builds the descriptor first, then calls this delegate with the finished root
      // and keeps the registry it returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The index order must match the message order in the encoded descriptor. This reads
        // through Descriptor, which works only because the line above has already stored root.
        dateTimeDescriptor = Descriptor.MessageTypes[0];
        // Names are matched to the message's fields by position, so each array needs one entry per
        // field in declaration order: three here, then two, three and four below.
        dateTimeFieldAccessors = 
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.DateTimeSurrogate, global::Ixnemex.Datalog.Protobuf.DateTimeSurrogate.Builder>(dateTimeDescriptor,
              new string[] { obf::StringTable.GetString(3985), obf::StringTable.GetString(9442), obf::StringTable.GetString(9453), });
        keyValuePairDescriptor = Descriptor.MessageTypes[1];
        keyValuePairFieldAccessors = 
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.KeyValuePair_String_LoggedValueCollection, global::Ixnemex.Datalog.Protobuf.KeyValuePair_String_LoggedValueCollection.Builder>(keyValuePairDescriptor,
              new string[] { obf::StringTable.GetString(3978), obf::StringTable.GetString(3985), });
        loggedDataDescriptor = Descriptor.MessageTypes[2];
        loggedDataFieldAccessors = 
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.LoggedDataSurrogate, global::Ixnemex.Datalog.Protobuf.LoggedDataSurrogate.Builder>(loggedDataDescriptor,
              new string[] { obf::StringTable.GetString(4020), obf::StringTable.GetString(4013), obf::StringTable.GetString(3996), });
        loggedValueDescriptor = Descriptor.MessageTypes[3];
        loggedValueFieldAccessors = 
            new pb::FieldAccess.FieldAccessorTable<global::Ixnemex.Datalog.Protobuf.LoggedValueSurrogate, global::Ixnemex.Datalog.Protobuf.LoggedValueSurrogate.Builder>(loggedValueDescriptor,
              new string[] { obf::StringTable.GetString(297), obf::StringTable.GetString(4062), obf::StringTable.GetString(4087), obf::StringTable.GetString(4031), });
        // RegisterAllExtensions has no body, so this registry comes back with no extensions in it.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      // The empty array means the encoded descriptor depends on no other proto files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
}

#endregion Designer generated code
