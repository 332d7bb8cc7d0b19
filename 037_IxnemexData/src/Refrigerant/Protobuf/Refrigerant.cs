/*
 * Holds one refrigerant record as a Protocol Buffers message that exposes only getters. The record
 * has a numeric id, three strings and fourteen nested coefficient messages (twelve PolyData, two
 * PolyNData), and each field has its own presence flag. Getters fall back to empty strings or the
 * nested type's default instance when a field is absent. Changes go through the nested Builder,
 * which shares an existing message until the first edit and then works on a private copy. Parsing
 * always runs through a new Builder followed by BuildParsed, and serialization writes present
 * fields in field-number order and then unknown fields, with the encoded size computed once and
 * cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace Ixnemex.Data.Refrigerant.Protobuf {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Refrigerant : pb::GeneratedMessage<Refrigerant, Refrigerant.Builder> {
    /// <summary>
    /// Private so that instances come from the static default instance and from Builder, which
    /// allocates a fresh one in EnsureOwnMessage.
    /// </summary>
    private Refrigerant() { }
    /// <summary>
    /// Shared empty message in which every presence flag is false and every getter returns its
    /// fallback. New builders start from it and Clear returns to it, so it must never be modified;
    /// EnsureOwnMessage copies before any edit.
    /// </summary>
    private static readonly Refrigerant defaultInstance = new Refrigerant().AsSelf();
    /// <summary>
    /// Names are in ordinal sort order, not field-number order. WriteTo indexes this array by that
    /// position, so "id" (field 1) is element 14 and "DTP" (field 18) is element 0. Inserting a
    /// name shifts every index used in WriteTo.
    /// </summary>
    private static readonly string[] fieldNames = new string[] { "DTP", "H_bub_P", "H_bub_T", "H_dew_P", "H_dew_T", "H_t_p", "P_bub_T", "P_dew_T", "Rho_bub_P", "Rho_bub_T", "Rho_dew_P", "Rho_dew_T", "T_bub_P", "T_dew_P", "id", "name", "origin", "version" };
    /// <summary>
    /// Wire tags parallel to fieldNames, each equal to the field number shifted left three bits
    /// plus the wire type. "id" is 1&lt;&lt;3|0 = 8 (varint) and "DTP" is 18&lt;&lt;3|2 = 146
    /// (length-delimited). Both arrays must keep the same length and order.
    /// </summary>
    private static readonly uint[] fieldTags = new uint[] { 146, 122, 106, 130, 114, 138, 50, 66, 74, 90, 82, 98, 42, 58, 8, 18, 26, 34 };
    /// <summary>
    /// Returns the shared empty message that new and cleared builders start from.
    /// </summary>
    public static Refrigerant DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Refrigerant DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Refrigerant ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor object is held by Refrigerantv2, not by this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.RefrigerantDescriptor; }
    }
    
    /// <summary>
    /// Reflection accessor table, also held by Refrigerantv2, which the library base class uses to
    /// reach fields by descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Refrigerant, Refrigerant.Builder> InternalFieldAccessors {
      get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.RefrigerantFieldAccessors; }
    }
    
    /// <summary>
    /// Field numbers must match the tags in fieldTags. Field 1 is the only field that IsInitialized
    /// requires to be present.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value so that an explicit 0 can be told apart from
    /// an absent id.
    /// </summary>
    private bool idIsSet;
    private uint id;
    public bool HasId {
      get { return idIsSet; }
    }
    /// <summary>
    /// uint is not a CLS-compliant type, hence the attribute on this getter.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id; }
    }
    
    public const int NameFieldNumber = 2;
    private bool nameIsSet;
    /// <summary>
    /// Initialized to an empty string, so an absent name reads as "". HasName is the only way to
    /// tell that case from an explicitly empty name.
    /// </summary>
    private string nameValue = "";
    public bool HasName {
      get { return nameIsSet; }
    }
    public string Name {
      get { return nameValue; }
    }
    
    public const int OriginFieldNumber = 3;
    private bool originIsSet;
    private string originValue = "";
    public bool HasOrigin {
      get { return originIsSet; }
    }
    public string Origin {
      get { return originValue; }
    }
    
    public const int VersionFieldNumber = 4;
    private bool versionIsSet;
    private string versionValue = "";
    public bool HasVersion {
      get { return versionIsSet; }
    }
    public string Version {
      get { return versionValue; }
    }
    
    public const int TBubPFieldNumber = 5;
    private bool tBubPIsSet;
    /// <summary>
    /// Null until set. The getter substitutes PolyData.DefaultInstance, so callers get an empty
    /// object instead of null. The other eleven PolyData fields follow the same pattern.
    /// </summary>
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData tBubPValue;
    public bool HasTBubP {
      get { return tBubPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData TBubP {
      get { return tBubPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int PBubTFieldNumber = 6;
    private bool pBubTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData pBubTValue;
    public bool HasPBubT {
      get { return pBubTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData PBubT {
      get { return pBubTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int TDewPFieldNumber = 7;
    private bool tDewPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData tDewPValue;
    public bool HasTDewP {
      get { return tDewPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData TDewP {
      get { return tDewPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int PDewTFieldNumber = 8;
    private bool pDewTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData pDewTValue;
    public bool HasPDewT {
      get { return pDewTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData PDewT {
      get { return pDewTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int RhoBubPFieldNumber = 9;
    private bool rhoBubPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData rhoBubPValue;
    public bool HasRhoBubP {
      get { return rhoBubPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoBubP {
      get { return rhoBubPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int RhoDewPFieldNumber = 10;
    private bool rhoDewPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData rhoDewPValue;
    public bool HasRhoDewP {
      get { return rhoDewPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoDewP {
      get { return rhoDewPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int RhoBubTFieldNumber = 11;
    private bool rhoBubTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData rhoBubTValue;
    public bool HasRhoBubT {
      get { return rhoBubTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoBubT {
      get { return rhoBubTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int RhoDewTFieldNumber = 12;
    private bool rhoDewTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData rhoDewTValue;
    public bool HasRhoDewT {
      get { return rhoDewTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoDewT {
      get { return rhoDewTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int HBubTFieldNumber = 13;
    private bool hBubTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData hBubTValue;
    public bool HasHBubT {
      get { return hBubTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HBubT {
      get { return hBubTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int HDewTFieldNumber = 14;
    private bool hDewTIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData hDewTValue;
    public bool HasHDewT {
      get { return hDewTIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HDewT {
      get { return hDewTValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int HBubPFieldNumber = 15;
    private bool hBubPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData hBubPValue;
    public bool HasHBubP {
      get { return hBubPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HBubP {
      get { return hBubPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int HDewPFieldNumber = 16;
    private bool hDewPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData hDewPValue;
    public bool HasHDewP {
      get { return hDewPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HDewP {
      get { return hDewPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
    }
    
    public const int HTPFieldNumber = 17;
    private bool hTPIsSet;
    /// <summary>
    /// HTP and DTP use PolyNData rather than PolyData, so their defaults and IsInitialized checks
    /// come from that type.
    /// </summary>
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData hTPValue;
    public bool HasHTP {
      get { return hTPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData HTP {
      get { return hTPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.DefaultInstance; }
    }
    
    public const int DTPFieldNumber = 18;
    private bool dTPIsSet;
    private global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData dTPValue;
    public bool HasDTP {
      get { return dTPIsSet; }
    }
    public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData DTP {
      get { return dTPValue ?? global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.DefaultInstance; }
    }
    
    /// <summary>
    /// Cached encoded size, where -1 means not yet computed. Nothing in this class resets it, so it
    /// is correct only while the fields stop changing once it is computed. That is why Builder
    /// copies a handed-out message before editing it.
    /// </summary>
    private int serializedSizeCache = -1;
    
    /// <summary>
    /// Requires id to be present, and requires each present nested message to be initialized
    /// itself. Absent nested fields are not checked, so a message with only id set passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!idIsSet) return false;
        if (tBubPIsSet) {
          if (!TBubP.IsInitialized) return false;
        }
        if (pBubTIsSet) {
          if (!PBubT.IsInitialized) return false;
        }
        if (tDewPIsSet) {
          if (!TDewP.IsInitialized) return false;
        }
        if (pDewTIsSet) {
          if (!PDewT.IsInitialized) return false;
        }
        if (rhoBubPIsSet) {
          if (!RhoBubP.IsInitialized) return false;
        }
        if (rhoDewPIsSet) {
          if (!RhoDewP.IsInitialized) return false;
        }
        if (rhoBubTIsSet) {
          if (!RhoBubT.IsInitialized) return false;
        }
        if (rhoDewTIsSet) {
          if (!RhoDewT.IsInitialized) return false;
        }
        if (hBubTIsSet) {
          if (!HBubT.IsInitialized) return false;
        }
        if (hDewTIsSet) {
          if (!HDewT.IsInitialized) return false;
        }
        if (hBubPIsSet) {
          if (!HBubP.IsInitialized) return false;
        }
        if (hDewPIsSet) {
          if (!HDewP.IsInitialized) return false;
        }
        if (hTPIsSet) {
          if (!HTP.IsInitialized) return false;
        }
        if (dTPIsSet) {
          if (!DTP.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in ascending field number, passing its name from fieldNames with
    /// the number, then any unknown fields. For example, id 7 plus name "R" produce field 1 as a
    /// varint followed by field 2 as a length-prefixed string.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills serializedSizeCache before any bytes are written.
      int size = ComputeSerializedSize();
      string[] field_names = fieldNames;
      if (idIsSet) {
        // field_names[14] is "id". The index follows the sorted position in fieldNames, not the
        // field number.
        output.WriteUInt32(1, field_names[14], Id);
      }
      if (nameIsSet) {
        output.WriteString(2, field_names[15], Name);
      }
      if (originIsSet) {
        output.WriteString(3, field_names[16], Origin);
      }
      if (versionIsSet) {
        output.WriteString(4, field_names[17], Version);
      }
      if (tBubPIsSet) {
        // Nested messages are written length-prefixed. Because the flag was checked first, the
        // getter yields the stored value here, not the fallback.
        output.WriteMessage(5, field_names[12], TBubP);
      }
      if (pBubTIsSet) {
        output.WriteMessage(6, field_names[6], PBubT);
      }
      if (tDewPIsSet) {
        output.WriteMessage(7, field_names[13], TDewP);
      }
      if (pDewTIsSet) {
        output.WriteMessage(8, field_names[7], PDewT);
      }
      if (rhoBubPIsSet) {
        output.WriteMessage(9, field_names[8], RhoBubP);
      }
      if (rhoDewPIsSet) {
        output.WriteMessage(10, field_names[10], RhoDewP);
      }
      if (rhoBubTIsSet) {
        output.WriteMessage(11, field_names[9], RhoBubT);
      }
      if (rhoDewTIsSet) {
        output.WriteMessage(12, field_names[11], RhoDewT);
      }
      if (hBubTIsSet) {
        output.WriteMessage(13, field_names[2], HBubT);
      }
      if (hDewTIsSet) {
        output.WriteMessage(14, field_names[4], HDewT);
      }
      if (hBubPIsSet) {
        output.WriteMessage(15, field_names[1], HBubP);
      }
      if (hDewPIsSet) {
        output.WriteMessage(16, field_names[3], HDewP);
      }
      if (hTPIsSet) {
        output.WriteMessage(17, field_names[5], HTP);
      }
      if (dTPIsSet) {
        output.WriteMessage(18, field_names[0], DTP);
      }
      // Unknown fields always go after all known fields.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached value when present. Otherwise it calls ComputeSerializedSize, which
    /// checks the cache again and then fills it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = serializedSizeCache;
        if (size != -1) return size;
        
        return ComputeSerializedSize();
      }
    }
    /// <summary>
    /// Sums the tag-plus-payload size of each present field using the library helpers, adds the
    /// unknown fields, then stores the total. A message with only id = 1 adds ComputeUInt32Size(1,
    /// 1), which is one tag byte plus one value byte, so 2 plus the unknown fields.
    /// </summary>
    private int ComputeSerializedSize() {
      int size = serializedSizeCache;
      if (size != -1) return size;
      
      size = 0;
      if (idIsSet) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
      }
      if (nameIsSet) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (originIsSet) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Origin);
      }
      if (versionIsSet) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Version);
      }
      if (tBubPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, TBubP);
      }
      if (pBubTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, PBubT);
      }
      if (tDewPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, TDewP);
      }
      if (pDewTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, PDewT);
      }
      if (rhoBubPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, RhoBubP);
      }
      if (rhoDewPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, RhoDewP);
      }
      if (rhoBubTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, RhoBubT);
      }
      if (rhoDewTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, RhoDewT);
      }
      if (hBubTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, HBubT);
      }
      if (hDewTIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, HDewT);
      }
      if (hBubPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, HBubP);
      }
      if (hDewPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, HDewP);
      }
      if (hTPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, HTP);
      }
      if (dTPIsSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, DTP);
      }
      size += UnknownFields.SerializedSize;
      serializedSizeCache = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder merges the input, the result
    /// is cast back to Builder, and BuildParsed produces the message. The extensionRegistry
    /// overloads pass the registry along for extension lookup.
    /// </summary>
    public static Refrigerant ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Refrigerant ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Refrigerant ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Refrigerant ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Refrigerant ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Refrigerant ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a varint length prefix before the message bytes, so several
    /// messages can be read back from one stream in sequence.
    /// </summary>
    public static Refrigerant ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Refrigerant ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Refrigerant ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Refrigerant ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. It is used where a finished message is handed out, in
    /// defaultInstance and BuildPartial.
    /// </summary>
    private Refrigerant AsSelf() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder that shares this message until the first edit, so calling it copies nothing
    /// by itself.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Unlike ToBuilder, this ignores the message's contents and starts from the default instance.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Refrigerant prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Refrigerant, Builder> {
      /// <summary>
      /// True while message is shared with something else (the default instance, a prototype or an
      /// already built message), in which case it must be copied before any change.
      /// </summary>
      private bool isClean;
      private Refrigerant message;
      
      /// <summary>
      /// Starts by sharing the default instance, so no allocation happens until the first edit.
      /// </summary>
      public Builder() {
        message = DefaultInstance;
        isClean = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it. EnsureOwnMessage copies on the first edit, so
      /// cloneFrom itself is never changed through this builder.
      /// </summary>
      internal Builder(Refrigerant cloneFrom) {
        message = cloneFrom;
        isClean = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when the current message is shared, this allocates a new one and
      /// merges the old contents into it. isClean is cleared before MergeFrom so that, if the merge
      /// reaches MessageBeingBuilt, it gets this new instance instead of starting another copy.
      /// </summary>
      private Refrigerant EnsureOwnMessage() {
        if (isClean) {
          Refrigerant original = message;
          message = new Refrigerant();
          isClean = false;
          MergeFrom(original);
        }
        return message;
      }
      
      /// <summary>
      /// Reads message directly instead of through MessageBeingBuilt, so checking does not trigger
      /// a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return message.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access to the message goes through EnsureOwnMessage, so a shared message is
      /// copied first.
      /// </summary>
      protected override Refrigerant MessageBeingBuilt {
        get { return EnsureOwnMessage(); }
      }
      
      /// <summary>
      /// Drops the current message without touching it and goes back to sharing the default
      /// instance.
      /// </summary>
      public override Builder Clear() {
        message = DefaultInstance;
        isClean = true;
        return this;
      }
      
      /// <summary>
      /// A clean builder's message is already shared, so the clone can share it too. A dirty
      /// builder owns a private message that two builders must not share, so its contents are
      /// merged into a fresh builder instead.
      /// </summary>
      public override Builder Clone() {
        if (isClean) {
          return new Builder(message);
        }
        
        return new Builder().MergeFrom(message);
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Descriptor; }
      }
      
      public override Refrigerant DefaultInstanceForType {
        get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message with no initialization check. Setting isClean marks the
      /// message as shared from now on, so a later edit on this builder copies it first and the
      /// returned message, including its cached size, stays unchanged.
      /// </summary>
      public override Refrigerant BuildPartial() {
        if (isClean) {
          return message;
        }
        isClean = true;
        return message.AsSelf();
      }
      
      /// <summary>
      /// Messages of the same type go to the typed MergeFrom overload, and any other IMessage falls
      /// back to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Refrigerant) {
          return MergeFrom((Refrigerant) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
    }
    /// <summary>
    /// Reads Refrigerantv2.Descriptor only for its side effect. The access forces that class's
    /// static initialization, so the descriptor and accessor tables exist before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static Refrigerant() {
      object.ReferenceEquals(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.Descriptor, null);
    }
  }
  
  #endregion
  
}
