using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Ixnemex.Data.Refrigerant.Protobuf {

  // The parts of the generated refrigerant messages that no file of the source holds, written for the
  // build from their callers: the rest of PolyData's builder, the message half of PolyNData and
  // PolyNInput. The schema itself is read from the hidden string pool (Refrigerantv2), so the field
  // numbers of PolyNData are chosen here (name 1, scale 2, inputs 3, coefficients 4, in the order of
  // its accessor table); PolyNInput's fields are not known, so it keeps what it reads as unknown
  // fields and writes them back.
  public sealed partial class Refrigerant : pb::GeneratedMessage<Refrigerant, Refrigerant.Builder> {
    public static partial class Types {

      public sealed partial class PolyData : pb::GeneratedMessage<PolyData, PolyData.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<PolyData, Builder> {

          public float InputOffset {
            get { return message.InputOffset; }
            set { EnsureMessage(); message.inputOffsetPresent = true; message.inputOffsetValue = value; }
          }
          public float InputScale {
            get { return message.InputScale; }
            set { EnsureMessage(); message.inputScalePresent = true; message.inputScaleValue = value; }
          }
          public float MaxValidInput {
            get { return message.MaxValidInput; }
            set { EnsureMessage(); message.maxValidInputPresent = true; message.maxValidInputValue = value; }
          }
          public float MinValidInput {
            get { return message.MinValidInput; }
            set { EnsureMessage(); message.minValidInputPresent = true; message.minValidInputValue = value; }
          }
          public pbc::IPopsicleList<float> CoefficientsList {
            get { return EnsureMessage().coefficientList; }
          }

          public override Builder MergeFrom(PolyData other) {
            if (other == DefaultInstance) return this;
            PolyData result = EnsureMessage();
            if (other.HasInputOffset) {
              InputOffset = other.InputOffset;
            }
            if (other.HasInputScale) {
              InputScale = other.InputScale;
            }
            if (other.HasMaxValidInput) {
              MaxValidInput = other.MaxValidInput;
            }
            if (other.HasMinValidInput) {
              MinValidInput = other.MinValidInput;
            }
            if (other.coefficientList.Count != 0) {
              result.coefficientList.Add(other.coefficientList);
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PolyData result = EnsureMessage();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 13: {
                  result.inputOffsetPresent = input.ReadFloat(ref result.inputOffsetValue);
                  break;
                }
                case 21: {
                  result.inputScalePresent = input.ReadFloat(ref result.inputScaleValue);
                  break;
                }
                case 29: {
                  result.maxValidInputPresent = input.ReadFloat(ref result.maxValidInputValue);
                  break;
                }
                case 37: {
                  result.minValidInputPresent = input.ReadFloat(ref result.minValidInputValue);
                  break;
                }
                case 42:
                case 45: {
                  input.ReadFloatArray(tag, field_name, result.coefficientList);
                  break;
                }
              }
            }
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
        }
      }

      public sealed partial class PolyNData : pb::GeneratedMessage<PolyNData, PolyNData.Builder> {
        private PolyNData() { }
        private static readonly PolyNData defaultInstance = new PolyNData().MakeReadOnly();

        private bool nameIsSet;
        private string name = "";
        private bool scaleIsSet;
        private float scale;
        private pbc::PopsicleList<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput> inputs = new pbc::PopsicleList<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput>();
        private pbc::PopsicleList<float> coefficients = new pbc::PopsicleList<float>();
        private int memoizedSerializedSize = -1;

        public static PolyNData DefaultInstance {
          get { return defaultInstance; }
        }
        public override PolyNData DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        protected override PolyNData ThisMessage {
          get { return this; }
        }
        public static pbd::MessageDescriptor Descriptor {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyNDataDescriptor; }
        }
        protected override pb::FieldAccess.FieldAccessorTable<PolyNData, PolyNData.Builder> InternalFieldAccessors {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyNDataFieldAccessors; }
        }

        public string Name {
          get { return name; }
        }
        public float Scale {
          get { return scale; }
        }
        public int InputsCount {
          get { return inputs.Count; }
        }
        public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput GetInputs(int index) {
          return inputs[index];
        }
        public int CoefficientsCount {
          get { return coefficients.Count; }
        }
        public float GetCoefficients(int index) {
          return coefficients[index];
        }

        public override bool IsInitialized {
          get {
            foreach (global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput element in inputs) {
              if (!element.IsInitialized) return false;
            }
            return true;
          }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          if (nameIsSet) {
            output.WriteString(1, "name", Name);
          }
          if (scaleIsSet) {
            output.WriteFloat(2, "scale", Scale);
          }
          foreach (global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput element in inputs) {
            output.WriteMessage(3, "inputs", element);
          }
          if (coefficients.Count > 0) {
            output.WritePackedFloatArray(4, "coefficients", 4 * coefficients.Count, coefficients);
          }
          UnknownFields.WriteTo(output);
        }

        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            size = 0;
            if (nameIsSet) {
              size += pb::CodedOutputStream.ComputeStringSize(1, Name);
            }
            if (scaleIsSet) {
              size += pb::CodedOutputStream.ComputeFloatSize(2, Scale);
            }
            foreach (global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput element in inputs) {
              size += pb::CodedOutputStream.ComputeMessageSize(3, element);
            }
            if (coefficients.Count != 0) {
              size += 1 + pb::CodedOutputStream.ComputeInt32SizeNoTag(4 * coefficients.Count) + 4 * coefficients.Count;
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }

        private PolyNData MakeReadOnly() {
          inputs.MakeReadOnly();
          coefficients.MakeReadOnly();
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PolyNData prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<PolyNData, Builder> {
          private bool prototypeShared;
          private PolyNData message;

          public Builder() {
            message = DefaultInstance;
            prototypeShared = true;
          }
          internal Builder(PolyNData cloneFrom) {
            message = cloneFrom;
            prototypeShared = true;
          }
          protected override Builder ThisBuilder {
            get { return this; }
          }
          private PolyNData EnsureMessage() {
            if (prototypeShared) {
              PolyNData original = message;
              message = new PolyNData();
              prototypeShared = false;
              MergeFrom(original);
            }
            return message;
          }
          public override bool IsInitialized {
            get { return message.IsInitialized; }
          }
          protected override PolyNData MessageBeingBuilt {
            get { return EnsureMessage(); }
          }
          public override Builder Clear() {
            message = DefaultInstance;
            prototypeShared = true;
            return this;
          }
          public override Builder Clone() {
            if (prototypeShared) {
              return new Builder(message);
            } else {
              return new Builder().MergeFrom(message);
            }
          }
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Descriptor; }
          }
          public override PolyNData DefaultInstanceForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.DefaultInstance; }
          }
          public override PolyNData BuildPartial() {
            if (prototypeShared) {
              return message;
            }
            prototypeShared = true;
            return message.MakeReadOnly();
          }

          public override Builder MergeFrom(PolyNData other) {
            if (other == DefaultInstance) return this;
            PolyNData result = EnsureMessage();
            if (other.nameIsSet) {
              Name = other.Name;
            }
            if (other.scaleIsSet) {
              Scale = other.Scale;
            }
            if (other.inputs.Count != 0) {
              result.inputs.Add(other.inputs);
            }
            if (other.coefficients.Count != 0) {
              result.coefficients.Add(other.coefficients);
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PolyNData result = EnsureMessage();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 10: {
                  result.nameIsSet = input.ReadString(ref result.name);
                  break;
                }
                case 21: {
                  result.scaleIsSet = input.ReadFloat(ref result.scale);
                  break;
                }
                case 26: {
                  global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.CreateBuilder();
                  input.ReadMessage(subBuilder, extensionRegistry);
                  result.inputs.Add(subBuilder.BuildPartial());
                  break;
                }
                case 34:
                case 37: {
                  input.ReadFloatArray(tag, field_name, result.coefficients);
                  break;
                }
              }
            }
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
        }
      }

      public sealed partial class PolyNInput : pb::GeneratedMessage<PolyNInput, PolyNInput.Builder> {
        private PolyNInput() { }
        private static readonly PolyNInput defaultInstance = new PolyNInput();

        public static PolyNInput DefaultInstance {
          get { return defaultInstance; }
        }
        public override PolyNInput DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        protected override PolyNInput ThisMessage {
          get { return this; }
        }
        public static pbd::MessageDescriptor Descriptor {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyNInputDescriptor; }
        }
        protected override pb::FieldAccess.FieldAccessorTable<PolyNInput, PolyNInput.Builder> InternalFieldAccessors {
          get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerantv2.PolyNInputFieldAccessors; }
        }

        public override bool IsInitialized {
          get { return true; }
        }
        public override void WriteTo(pb::ICodedOutputStream output) {
          UnknownFields.WriteTo(output);
        }
        public override int SerializedSize {
          get { return UnknownFields.SerializedSize; }
        }

        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(PolyNInput prototype) {
          return new Builder(prototype);
        }

        public sealed partial class Builder : pb::GeneratedBuilder<PolyNInput, Builder> {
          private bool prototypeShared;
          private PolyNInput message;

          public Builder() {
            message = DefaultInstance;
            prototypeShared = true;
          }
          internal Builder(PolyNInput cloneFrom) {
            message = cloneFrom;
            prototypeShared = true;
          }
          protected override Builder ThisBuilder {
            get { return this; }
          }
          private PolyNInput EnsureMessage() {
            if (prototypeShared) {
              PolyNInput original = message;
              message = new PolyNInput();
              prototypeShared = false;
              MergeFrom(original);
            }
            return message;
          }
          public override bool IsInitialized {
            get { return message.IsInitialized; }
          }
          protected override PolyNInput MessageBeingBuilt {
            get { return EnsureMessage(); }
          }
          public override Builder Clear() {
            message = DefaultInstance;
            prototypeShared = true;
            return this;
          }
          public override Builder Clone() {
            if (prototypeShared) {
              return new Builder(message);
            } else {
              return new Builder().MergeFrom(message);
            }
          }
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.Descriptor; }
          }
          public override PolyNInput DefaultInstanceForType {
            get { return global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.DefaultInstance; }
          }
          public override PolyNInput BuildPartial() {
            if (prototypeShared) {
              return message;
            }
            prototypeShared = true;
            return message;
          }

          public override Builder MergeFrom(PolyNInput other) {
            if (other == DefaultInstance) return this;
            EnsureMessage();
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }

          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            EnsureMessage();
            pb::UnknownFieldSet.Builder unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                break;
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            }
            this.UnknownFields = unknownFields.Build();
            return this;
          }
        }
      }
    }
  }
}
