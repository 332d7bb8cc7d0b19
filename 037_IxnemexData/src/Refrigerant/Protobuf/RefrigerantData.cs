/*
 * Holds part of a protocol-buffer message for refrigerant data: builder operations on the parent
 * message for four nested fields, and the nested PolyData message with its own builder. On the
 * parent builder, each of the four fields has a presence flag and a value. Set, merge and clear
 * change the flag and value together, and each of them first calls EnsureOwnMessage. PolyData
 * carries four required float fields and a packed float list, writes and sizes them in
 * field-number order, and memoizes its size. Its builder shares a prototype message until the
 * first edit, then copies it, and BuildPartial freezes the result and returns to sharing so later
 * edits copy again.
 */
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Ixnemex.Data.Refrigerant.Protobuf {
  public sealed partial class Refrigerant : pb::GeneratedMessage<Refrigerant, Refrigerant.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<Refrigerant, Builder> {
      
      /// <summary>
      /// Rejects a null value before touching state, so a failed call leaves the field as it was;
      /// otherwise the given instance is stored by reference and the field is marked present.
      /// </summary>
      public Refrigerant.Builder SetHBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
        pb::ThrowHelper.ThrowIfNull(value, 'v'+"a"+
        "l"+'u'+"e");
        EnsureOwnMessage();
        message.hBubPIsSet = true;
        message.hBubPValue = value;
        return this;
      }
      /// <summary>
      /// Turns the supplied builder's current state into a message with Build and stores that
      /// result, so later edits to the builder do not reach this field.
      /// </summary>
      public Refrigerant.Builder SetHBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "" +
        "b"+'u'+'i'+"l"+"d"+'e'+"r"+"F"+'o'+"r"+"V"+'a'+'l'+"u"+"e");
        EnsureOwnMessage();
        message.hBubPIsSet = true;
        message.hBubPValue = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines rather than replaces. When a non-default value is already present, it seeds a
      /// PolyData builder, the argument is merged on top, and BuildPartial produces the result.
      /// When no value or only the default instance is present, the argument is stored directly.
      /// </summary>
      public Refrigerant.Builder MergeHBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
        pb::ThrowHelper.ThrowIfNull(value, "v"+'a'+"l"+"u"+'e');
        EnsureOwnMessage();
        if (message.hBubPIsSet &&
            message.hBubPValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
          message.hBubPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.hBubPValue).MergeFrom(value).BuildPartial();
        } else {
          message.hBubPValue = value;
        }
        // Presence is set after either branch, so merging into an empty field has the same effect
        // as setting it.
        message.hBubPIsSet = true;
        return this;
      }
      /// <summary>
      /// Flag and value are reset together so that a cleared field holds no stale value.
      /// </summary>
      public Refrigerant.Builder ClearHBubP() {
        EnsureOwnMessage();
        message.hBubPIsSet = false;
        message.hBubPValue = null;
        return this;
      }
      
      /// <summary>
      /// Reads the flag directly, so it reports true for a field that was set even if the stored
      /// value is the default instance.
      /// </summary>
      public bool HasHDewP {
        get { return message.hDewPIsSet; }
      }
      /// <summary>
      /// The setter goes through SetHDewP, so assigning null throws instead of clearing; ClearHDewP
      /// is the way to remove the field.
      /// </summary>
      public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData DewPointEnthalpy {
        get { return message.HDewP; }
        set { SetHDewP(value); }
      }
      public Refrigerant.Builder SetHDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
        pb::ThrowHelper.ThrowIfNull(value, "v"+'a'+'l'+"u"+'e');
        EnsureOwnMessage();
        message.hDewPIsSet = true;
        message.hDewPValue = value;
        return this;
      }
      public Refrigerant.Builder SetHDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "b"+"u"+"i"+'l'+"d"+'e'+"r"+"F"+"o"+"r"+"V"+"a"+'l'+'u'+"e");
        EnsureOwnMessage();
        message.hDewPIsSet = true;
        message.hDewPValue = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeHBubP: an existing non-default value is merged field by field with the
      /// argument, and anything else is replaced.
      /// </summary>
      public Refrigerant.Builder MergeHDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
        pb::ThrowHelper.ThrowIfNull(value, "v"+'a'+'l'+'u'+'e');
        EnsureOwnMessage();
        if (message.hDewPIsSet &&
            message.hDewPValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
          message.hDewPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.hDewPValue).MergeFrom(value).BuildPartial();
        } else {
          message.hDewPValue = value;
        }
        message.hDewPIsSet = true;
        return this;
      }
      public Refrigerant.Builder ClearHDewP() {
        EnsureOwnMessage();
        message.hDewPIsSet = false;
        message.hDewPValue = null;
        return this;
      }
      
      public bool HasHTP {
        get { return message.hTPIsSet; }
      }
      /// <summary>
      /// Typed as PolyNData rather than PolyData, so values of the two polynomial types are not
      /// interchangeable here.
      /// </summary>
      public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData EnthalpyTemperature {
        get { return message.HTP; }
        set { SetHTP(value); }
      }
      /// <summary>
      /// After the null check the PolyNData instance is stored by reference, not copied.
      /// </summary>
      public Refrigerant.Builder SetHTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData value) {
        pb::ThrowHelper.ThrowIfNull(value, "v"+"a"+"l"+"u"+'e');
        EnsureOwnMessage();
        message.hTPIsSet = true;
        message.hTPValue = value;
        return this;
      }
      public Refrigerant.Builder SetHTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "bu"+"ild"+'e'+"r"+"ForVa"+'l'+"ue");
        EnsureOwnMessage();
        message.hTPIsSet = true;
        message.hTPValue = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges through a PolyNData builder: a present non-default value absorbs the argument's
      /// fields, otherwise the argument replaces it.
      /// </summary>
      public Refrigerant.Builder MergeHTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData value) {
        pb::ThrowHelper.ThrowIfNull(value, "va"+'l'+"ue");
        EnsureOwnMessage();
        if (message.hTPIsSet &&
            message.hTPValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.DefaultInstance) {
          message.hTPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.CreateBuilder(message.hTPValue).MergeFrom(value).BuildPartial();
        } else {
          message.hTPValue = value;
        }
        message.hTPIsSet = true;
        return this;
      }
      public Refrigerant.Builder ClearHTP() {
        EnsureOwnMessage();
        message.hTPIsSet = false;
        message.hTPValue = null;
        return this;
      }
      
      public bool HasDTP {
        get { return message.dTPIsSet; }
      }
      /// <summary>
      /// Assigning null through this property throws, because the setter delegates to SetDTP.
      /// </summary>
      public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData DensityTemperature {
        get { return message.DTP; }
        set { SetDTP(value); }
      }
      public Refrigerant.Builder SetDTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData value) {
        pb::ThrowHelper.ThrowIfNull(value, "val"+'u'+"e");
        EnsureOwnMessage();
        message.dTPIsSet = true;
        message.dTPValue = value;
        return this;
      }
      public Refrigerant.Builder SetDTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "build"+'e'+"r"+"F"+'o'+"r"+'V'+"a"+'l'+'u'+"e");
        EnsureOwnMessage();
        message.dTPIsSet = true;
        message.dTPValue = builderForValue.Build();
        return this;
      }
      public Refrigerant.Builder MergeDTP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData value) {
        pb::ThrowHelper.ThrowIfNull(value, "val"+"u"+'e');
        EnsureOwnMessage();
        if (message.dTPIsSet &&
            message.dTPValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.DefaultInstance) {
          message.dTPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.CreateBuilder(message.dTPValue).MergeFrom(value).BuildPartial();
        } else {
          message.dTPValue = value;
        }
        message.dTPIsSet = true;
        return this;
      }
      /// <summary>
      /// After clearing, HasDTP reports false until a later set or merge.
      /// </summary>
      public Refrigerant.Builder ClearDTP() {
        EnsureOwnMessage();
        message.dTPIsSet = false;
        message.dTPValue = null;
        return this;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class PolyData : pb::GeneratedMessage<PolyData, PolyData.Builder> {
        /// <summary>
        /// Private, so instances come only from the builder or the shared default.
        /// </summary>
        private PolyData() { }
        /// <summary>
        /// The default instance is frozen during type initialization, so its coefficient list
        /// cannot be changed by any holder.
        /// </summary>
        private static readonly PolyData defaultInstance = new PolyData().MakeImmutable();
        /// <summary>
        /// Names are in alphabetical order, not field-number order; WriteTo picks them by that
        /// position, so field 1 uses index 1 and field 5 uses index 0.
        /// </summary>
        private static readonly string[] fieldNames = new string[] { "coefficients", "inputOffset", "inputScale", "maxValidInput", "minValidInput" };
        /// <summary>
        /// Each tag is the field number shifted left three bits plus the wire type, matched to the
        /// names by position. Coefficients is 5&lt;&lt;3|2 = 42 for a length-delimited packed list,
        /// inputOffset is 1&lt;&lt;3|5 = 13 for a 32-bit float, and fields 2 to 4 give 21, 29 and
        /// 37.
        /// </summary>
        private static readonly uint[] fieldTags = new uint[] { 42, 13, 21, 29, 37 };
        
        public const int InputOffsetFieldNumber = 1;
        /// <summary>
        /// Each scalar field pairs a presence flag with its value; the value counts only while the
        /// flag is true.
        /// </summary>
        private bool inputOffsetPresent;
        private float inputOffsetValue;
        
        public const int InputScaleFieldNumber = 2;
        private bool inputScalePresent;
        private float inputScaleValue;
        
        public const int MaxValidInputFieldNumber = 3;
        private bool maxValidInputPresent;
        private float maxValidInputValue;
        
        public const int MinValidInputFieldNumber = 4;
        private bool minValidInputPresent;
        private float minValidInputValue;
        
        public const int CoefficientsFieldNumber = 5;
        /// <summary>
        /// MakeImmutable freezes this list, after which a built message's list rejects changes.
        /// </summary>
        private pbc::PopsicleList<float> coefficientList = new pbc::PopsicleList<float>();
        /// <summary>
        /// Byte length of the packed coefficient payload. ComputeSerializedSize fills it and
        /// WriteTo reads it as the length prefix.
        /// </summary>
        private int coefficientsSerializedSize;
        /// <summary>
        /// -1 means not yet computed; any other value is returned as is.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        public static PolyData DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override PolyData DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override PolyData ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyDataDescriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<PolyData, PolyData.Builder> InternalFieldAccessors {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyDataFieldAccessors; }
        }
        
        public bool HasInputOffset {
          get { return inputOffsetPresent; }
        }
        public float InputOffset {
          get { return inputOffsetValue; }
        }
        
        public bool HasInputScale {
          get { return inputScalePresent; }
        }
        public float InputScale {
          get { return inputScaleValue; }
        }
        
        public bool HasMaxValidInput {
          get { return maxValidInputPresent; }
        }
        public float MaxValidInput {
          get { return maxValidInputValue; }
        }
        
        public bool HasMinValidInput {
          get { return minValidInputPresent; }
        }
        public float MinValidInput {
          get { return minValidInputValue; }
        }
        
        /// <summary>
        /// Wrapped read-only so callers cannot edit a message's list through this view.
        /// </summary>
        public scg::IList<float> CoefficientsList {
          get { return pbc::Lists.AsReadOnly(coefficientList); }
        }
        public int CoefficientsCount {
          get { return coefficientList.Count; }
        }
        public float GetCoefficients(int index) {
          return coefficientList[index];
        }
        
        /// <summary>
        /// Only the four scalars are required; an empty coefficient list still counts as
        /// initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!inputOffsetPresent) return false;
            if (!inputScalePresent) return false;
            if (!maxValidInputPresent) return false;
            if (!minValidInputPresent) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Reading SerializedSize first matters: it fills coefficientsSerializedSize, which the
        /// packed write needs for its length prefix. Fields are written in number order 1 to 5,
        /// followed by any unknown fields kept from parsing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = fieldNames;
          if (inputOffsetPresent) {
            output.WriteFloat(1, field_names[1], InputOffset);
          }
          if (inputScalePresent) {
            output.WriteFloat(2, field_names[2], InputScale);
          }
          if (maxValidInputPresent) {
            output.WriteFloat(3, field_names[3], MaxValidInput);
          }
          if (minValidInputPresent) {
            output.WriteFloat(4, field_names[4], MinValidInput);
          }
          // An empty list writes nothing at all, not even a zero-length entry.
          if (coefficientList.Count > 0) {
            output.WritePackedFloatArray(5, field_names[0], coefficientsSerializedSize, coefficientList);
          }
          UnknownFields.WriteTo(output);
        }
        
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return ComputeSerializedSize();
          }
        }
        
        /// <summary>
        /// Each present float costs one tag byte plus four data bytes, so the four scalars give 20
        /// bytes. The packed list adds four bytes per value, plus one tag byte and a varint length
        /// when it is non-empty. Three coefficients give 12 + 1 + 1 = 14 bytes, for a total of 34
        /// with the scalars.
        /// </summary>
        private int ComputeSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (inputOffsetPresent) {
            size += pb::CodedOutputStream.ComputeFloatSize(1, InputOffset);
          }
          if (inputScalePresent) {
            size += pb::CodedOutputStream.ComputeFloatSize(2, InputScale);
          }
          if (maxValidInputPresent) {
            size += pb::CodedOutputStream.ComputeFloatSize(3, MaxValidInput);
          }
          if (minValidInputPresent) {
            size += pb::CodedOutputStream.ComputeFloatSize(4, MinValidInput);
          }
          {
            int dataSize = 0;
            dataSize = 4 * coefficientList.Count;
            size += dataSize;
            // The tag and length prefix are counted only for a non-empty list, matching WriteTo,
            // which skips empty lists.
            if (coefficientList.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(dataSize);
            }
            coefficientsSerializedSize = dataSize;
          }
          size += UnknownFields.SerializedSize;
          // The memoized size stays correct only while the message no longer changes after it is
          // first sized.
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Each parse overload fills a fresh builder from the input and finishes with BuildParsed;
        /// the extension-registry variants pass the registry on to MergeFrom.
        /// </summary>
        public static PolyData ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static PolyData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        
        public static PolyData ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static PolyData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static PolyData ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static PolyData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message, so several messages can follow one another in a
        /// single stream.
        /// </summary>
        public static PolyData ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static PolyData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static PolyData ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static PolyData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Freezes the coefficient list only; the scalar fields are exposed through getters alone.
        /// </summary>
        private PolyData MakeImmutable() {
          coefficientList.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this message until its first edit.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PolyData prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<PolyData, Builder> {
          /// <summary>
          /// True while message may also be held elsewhere, such as the default instance, a
          /// prototype or an already built result; any edit must copy it first.
          /// </summary>
          private bool prototypeShared;
          private PolyData message;
          
          /// <summary>
          /// Starts from the shared default instance, so nothing is allocated until a change is
          /// made.
          /// </summary>
          public Builder() {
            message = DefaultInstance;
            prototypeShared = true;
          }
          internal Builder(PolyData cloneFrom) {
            message = cloneFrom;
            prototypeShared = true;
          }
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Copy-on-write: a shared message is replaced by a new PolyData filled by merging in the
          /// old one. The flag is cleared before the merge, so a call back into EnsureMessage
          /// during the merge returns the new copy instead of copying again.
          /// </summary>
          private PolyData EnsureMessage() {
            if (prototypeShared) {
              PolyData original = message;
              message = new PolyData();
              prototypeShared = false;
              MergeFrom(original);
            }
            return message;
          }
          /// <summary>
          /// Checks the current message without forcing a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return message.IsInitialized; }
          }
          protected override PolyData MessageBeingBuilt {
            get { return EnsureMessage(); }
          }
          
          /// <summary>
          /// Drops the working message and points back at the default, so no copy is made until the
          /// next edit.
          /// </summary>
          public override Builder Clear() {
            message = DefaultInstance;
            prototypeShared = true;
            return this;
          }
          /// <summary>
          /// A shared message is frozen, so the clone can share it too. An unshared one is still
          /// being edited, so it is copied into a new builder and the two builders cannot affect
          /// each other.
          /// </summary>
          public override Builder Clone() {
            if (prototypeShared) {
              return new Builder(message);
            } else {
              return new Builder().MergeFrom(message);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Descriptor; }
          }
          
          public override PolyData DefaultInstanceForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance; }
          }
          
          /// <summary>
          /// Does not check required fields. A message that is still shared is returned unchanged,
          /// with no copy. Otherwise the builder's own copy is frozen, returned and marked shared,
          /// so a later edit on this builder copies it instead of changing the returned message.
          /// </summary>
          public override PolyData BuildPartial() {
            if (prototypeShared) {
              return message;
            }
            prototypeShared = true;
            return message.MakeImmutable();
          }
        }
      }
    }
    
  }
}
