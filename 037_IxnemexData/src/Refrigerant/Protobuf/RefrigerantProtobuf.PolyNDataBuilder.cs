/*
 * The builder half of the nested PolyNData message, writing name, scale, inputs and coefficients
 * straight into the message it is assembling. Every mutator calls EnsureMessage before writing and
 * returns the builder, so calls can be chained. Scalar fields pair each value with an IsSet flag,
 * while the two repeated fields live in popsicle lists held by the message. Count and indexed
 * getters read the message directly without calling EnsureMessage.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Ixnemex.Data.Refrigerant.Protobuf {

  public sealed partial class Refrigerant : pb::GeneratedMessage<Refrigerant, Refrigerant.Builder> {
    public static partial class Types {
      public sealed partial class PolyNData : pb::GeneratedMessage<PolyNData, PolyNData.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<PolyNData, Builder> {

          public string Name {
            get { return message.Name; }
            set { SetName(value); }
          }
          /// <summary>
          /// A null is rejected before EnsureMessage runs, so the field never holds null. The
          /// nameIsSet flag records presence apart from the string value.
          /// </summary>
          public Builder SetName(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            EnsureMessage();
            message.nameIsSet = true;
            message.name = value;
            return this;
          }
          /// <summary>
          /// Clearing puts back the empty string and drops the flag, so the name reads as absent
          /// rather than null.
          /// </summary>
          public Builder ClearName() {
            EnsureMessage();
            message.nameIsSet = false;
            message.name = "";
            return this;
          }

          /// <summary>
          /// Presence comes from the flag, not the value. After SetScale(0F), HasScale is true;
          /// after ClearScale it is false, yet Scale reads 0 in both cases.
          /// </summary>
          public bool HasScale {
            get { return message.scaleIsSet; }
          }
          public float Scale {
            get { return message.Scale; }
            set { SetScale(value); }
          }
          public Builder SetScale(float value) {
            EnsureMessage();
            message.scaleIsSet = true;
            message.scale = value;
            return this;
          }
          public Builder ClearScale() {
            EnsureMessage();
            message.scaleIsSet = false;
            message.scale = 0F;
            return this;
          }

          /// <summary>
          /// Hands back the message's own list through EnsureMessage, so edits made through it
          /// change the message being built.
          /// </summary>
          public pbc::IPopsicleList<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput> InputsList {
            get { return EnsureMessage().inputs; }
          }
          public int InputsCount {
            get { return message.InputsCount; }
          }
          public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput GetInputs(int index) {
            return message.GetInputs(index);
          }
          /// <summary>
          /// The index must already exist in the list; this replaces an element rather than
          /// inserting one.
          /// </summary>
          public Builder SetInputs(int index, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            EnsureMessage();
            message.inputs[index] = value;
            return this;
          }
          /// <summary>
          /// Calls Build on the given builder now and stores the message it returns at the index.
          /// </summary>
          public Builder SetInputs(int index, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            EnsureMessage();
            message.inputs[index] = builderForValue.Build();
            return this;
          }
          public Builder AddInputs(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            EnsureMessage();
            message.inputs.Add(value);
            return this;
          }
          public Builder AddInputs(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            EnsureMessage();
            message.inputs.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Passes the whole sequence to the list's Add overload in one call.
          /// </summary>
          public Builder AddRangeInputs(scg::IEnumerable<global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNInput> values) {
            EnsureMessage();
            message.inputs.Add(values);
            return this;
          }
          public Builder ClearInputs() {
            EnsureMessage();
            message.inputs.Clear();
            return this;
          }

          /// <summary>
          /// Coefficients are plain floats, so their methods have no null checks and no builder
          /// overloads.
          /// </summary>
          public pbc::IPopsicleList<float> CoefficientsList {
            get { return EnsureMessage().coefficients; }
          }
          public int CoefficientsCount {
            get { return message.CoefficientsCount; }
          }
          public float GetCoefficients(int index) {
            return message.GetCoefficients(index);
          }
          /// <summary>
          /// Overwrites an existing slot. For example, with coefficients [1, 2], SetCoefficients(1,
          /// 5) leaves [1, 5].
          /// </summary>
          public Builder SetCoefficients(int index, float value) {
            EnsureMessage();
            message.coefficients[index] = value;
            return this;
          }
          public Builder AddCoefficients(float value) {
            EnsureMessage();
            message.coefficients.Add(value);
            return this;
          }
          public Builder AddRangeCoefficients(scg::IEnumerable<float> values) {
            EnsureMessage();
            message.coefficients.Add(values);
            return this;
          }
          /// <summary>
          /// Repeated fields carry no presence flag, so after clearing only the count of zero shows
          /// the list is empty.
          /// </summary>
          public Builder ClearCoefficients() {
            EnsureMessage();
            message.coefficients.Clear();
            return this;
          }
        }
      }
    }
  }

}
