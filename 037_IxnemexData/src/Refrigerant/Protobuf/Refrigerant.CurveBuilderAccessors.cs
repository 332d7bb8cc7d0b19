/*
 * Builder-side accessors for a group of PolyData fields on the Refrigerant message. Each field
 * lives in the builder's message as two parts: an IsSet flag and a value reference. Fields are
 * exposed through a Has property that reads the flag, a property that reads through the message
 * and writes through Set, and Set, Merge and Clear methods. Mutators check arguments with
 * ThrowHelper, call EnsureOwnMessage, then write the flag and value and return the builder so
 * calls can be chained. Merge combines an incoming PolyData with the current one only when the
 * field already holds a non-default value; otherwise it just stores the incoming one.
 */
using pb = global::Google.ProtocolBuffers;
namespace Ixnemex.Data.Refrigerant.Protobuf {
    public sealed partial class Refrigerant : pb::GeneratedMessage<Refrigerant, Refrigerant.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<Refrigerant, Builder> {
            /// <summary>
            /// Stores the message returned by builderForValue.Build() at the moment of the call, so
            /// the field holds a built PolyData rather than the builder. In protobuf, Build checks
            /// that required fields are present, unlike the BuildPartial used by the Merge methods.
            /// </summary>
            public Builder SetTDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                // The null check runs before EnsureOwnMessage, so a null argument throws before
                // this builder's message is touched.
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                // Every mutator calls this before touching a flag or a value; keep it first when
                // adding a field.
                EnsureOwnMessage();
                // The flag and the value are always written together. The Has properties read only
                // the flag, so updating one without the other would make Has disagree with what is
                // stored.
                message.tDewPIsSet = true;
                message.tDewPValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// Has three outcomes. If the field is unset, value is stored as is. If the field holds
            /// the shared DefaultInstance, it is replaced by value. If it holds another PolyData X,
            /// the result is a new message built from X with value merged on top.
            /// </summary>
            public Builder MergeTDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                // Unlike the builder overload of Set, this takes a finished PolyData, so nothing
                // is built here.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                // The casts to object force a reference comparison. A field that holds the very
                // DefaultInstance object counts as empty, while an equal-looking but separate
                // instance is merged into.
                if (message.tDewPIsSet
                    && (object)message.tDewPValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    // The current value is copied into a fresh builder, so the PolyData it
                    // referenced is not modified. Protobuf merge lets singular fields that are set
                    // in value override those in X. BuildPartial keeps the result even if required
                    // fields are missing.
                    message.tDewPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.tDewPValue).MergeFrom(value).BuildPartial();
                } else {
                    // No copy is made here: after merging X into an unset field, tDewPValue is the
                    // same reference as X.
                    message.tDewPValue = value;
                }
                // The flag is set on both branches, so Merge on an unset field behaves exactly
                // like Set with the same value.
                message.tDewPIsSet = true;
                return this;
            }

            /// <summary>
            /// The flag goes false and the reference is dropped. A later Merge then takes the
            /// store-as-is branch instead of merging into the old value.
            /// </summary>
            public Builder ClearTDewP() {
                EnsureOwnMessage();
                message.tDewPIsSet = false;
                message.tDewPValue = null;
                return this;
            }

            /// <summary>
            /// Reports the flag only; it does not test the value for null or compare it to
            /// DefaultInstance.
            /// </summary>
            public bool HasPDewT {
                get { return message.pDewTIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData PDewT {
                // Reads through the message's PDewT property rather than the raw pDewTValue field,
                // so an unset field reports whatever that property yields, not necessarily null.
                get { return message.PDewT; }
                // Assignment goes through SetPDewT, so setting the property to null throws just
                // like calling the method.
                set { SetPDewT(value); }
            }

            /// <summary>
            /// The given instance is assigned directly. Any existing value is replaced outright,
            /// not merged; use MergePDewT to combine the two.
            /// </summary>
            public Builder SetPDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.pDewTIsSet = true;
                message.pDewTValue = value;
                return this;
            }

            /// <summary>
            /// Same as the PolyData overload, except the value comes from builderForValue.Build()
            /// at call time.
            /// </summary>
            public Builder SetPDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.pDewTIsSet = true;
                message.pDewTValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// Same three cases as MergeTDewP. For example, if pDewTValue is DefaultInstance,
            /// merging Y leaves pDewTValue equal to Y, the same reference.
            /// </summary>
            public Builder MergePDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.pDewTIsSet
                    && (object)message.pDewTValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    // A new builder is seeded from the current pDewTValue, so the old instance is
                    // left as it was.
                    message.pDewTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.pDewTValue).MergeFrom(value).BuildPartial();
                } else {
                    message.pDewTValue = value;
                }
                message.pDewTIsSet = true;
                return this;
            }

            /// <summary>
            /// Afterwards HasPDewT is false, and SetPDewT or MergePDewT will store a new value
            /// without consulting the old one.
            /// </summary>
            public Builder ClearPDewT() {
                EnsureOwnMessage();
                message.pDewTIsSet = false;
                message.pDewTValue = null;
                return this;
            }

            /// <summary>
            /// True once SetRhoBubP or MergeRhoBubP has run, and false again after ClearRhoBubP.
            /// </summary>
            public bool HasRhoBubP {
                get { return message.rhoBubPIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoBubP {
                get { return message.RhoBubP; }
                // Routes through SetRhoBubP, so the null check and EnsureOwnMessage apply to
                // property assignment too.
                set { SetRhoBubP(value); }
            }

            /// <summary>
            /// Overwrites rhoBubPValue with no merging, even when the field was already set.
            /// </summary>
            public Builder SetRhoBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.rhoBubPIsSet = true;
                message.rhoBubPValue = value;
                return this;
            }

            public Builder SetRhoBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.rhoBubPIsSet = true;
                message.rhoBubPValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// The merge branch runs only when rhoBubPIsSet is true and the current value is not
            /// the DefaultInstance object; otherwise value is stored directly.
            /// </summary>
            public Builder MergeRhoBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.rhoBubPIsSet
                    && (object)message.rhoBubPValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    // BuildPartial does not enforce required fields, so a merge can produce a
                    // PolyData that Build would reject.
                    message.rhoBubPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.rhoBubPValue).MergeFrom(value).BuildPartial();
                } else {
                    message.rhoBubPValue = value;
                }
                message.rhoBubPIsSet = true;
                return this;
            }

            /// <summary>
            /// Nulls rhoBubPValue along with the flag, so the builder does not keep a reference to
            /// the cleared value.
            /// </summary>
            public Builder ClearRhoBubP() {
                EnsureOwnMessage();
                message.rhoBubPIsSet = false;
                message.rhoBubPValue = null;
                return this;
            }

            /// <summary>
            /// Depends on the rhoDewPIsSet flag alone, which every mutator for this field writes.
            /// </summary>
            public bool HasRhoDewP {
                get { return message.rhoDewPIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoDewP {
                get { return message.RhoDewP; }
                set { SetRhoDewP(value); }
            }

            /// <summary>
            /// Stores value by reference. A later MergeRhoDewP replaces this reference with a newly
            /// built message instead of changing the instance passed here.
            /// </summary>
            public Builder SetRhoDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.rhoDewPIsSet = true;
                message.rhoDewPValue = value;
                return this;
            }

            /// <summary>
            /// Calls Build on builderForValue right away, so later changes to that builder do not
            /// reach this field through this call.
            /// </summary>
            public Builder SetRhoDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.rhoDewPIsSet = true;
                message.rhoDewPValue = builderForValue.Build();
                return this; }

            public Builder MergeRhoDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                // Both conditions must hold for the merge path. Set-but-default and unset both
                // fall through to plain assignment.
                if (message.rhoDewPIsSet
                    && (object)message.rhoDewPValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    message.rhoDewPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.rhoDewPValue).MergeFrom(value).BuildPartial();
                } else {
                    message.rhoDewPValue = value;
                }
                message.rhoDewPIsSet = true;
                return this;
            }

            /// <summary>
            /// Puts the field back into the same state that the unset branch of MergeRhoDewP checks
            /// for.
            /// </summary>
            public Builder ClearRhoDewP() {
                EnsureOwnMessage();
                message.rhoDewPIsSet = false;
                message.rhoDewPValue = null;
                return this;
            }

            /// <summary>
            /// Follows the same flag-based pattern as the other Has properties.
            /// </summary>
            public bool HasRhoBubT {
                get { return message.rhoBubTIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoBubT {
                get { return message.RhoBubT; }
                set { SetRhoBubT(value); }
            }

            /// <summary>
            /// Direct assignment. Calling SetRhoBubT twice keeps only the second instance.
            /// </summary>
            public Builder SetRhoBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.rhoBubTIsSet = true;
                message.rhoBubTValue = value;
                return this;
            }

            public Builder SetRhoBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.rhoBubTIsSet = true;
                message.rhoBubTValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// Example: with rhoBubTValue holding X (not the default), MergeRhoBubT(Y) stores a new
            /// PolyData from X merged with Y; X itself is unchanged.
            /// </summary>
            public Builder MergeRhoBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.rhoBubTIsSet
                    && (object)message.rhoBubTValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    message.rhoBubTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.rhoBubTValue).MergeFrom(value).BuildPartial();
                } else {
                    message.rhoBubTValue = value;
                }
                message.rhoBubTIsSet = true;
                return this;
            }

            /// <summary>
            /// Resets the flag and reference in the same step, keeping HasRhoBubT consistent with
            /// the stored value.
            /// </summary>
            public Builder ClearRhoBubT() {
                EnsureOwnMessage();
                message.rhoBubTIsSet = false;
                message.rhoBubTValue = null;
                return this;
            }

            /// <summary>
            /// Reads only the flag, so a field set to DefaultInstance through SetRhoDewT still
            /// reports true.
            /// </summary>
            public bool HasRhoDewT {
                get { return message.rhoDewTIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData RhoDewT {
                get { return message.RhoDewT; }
                set { SetRhoDewT(value); }
            }

            /// <summary>
            /// Argument check, EnsureOwnMessage, then flag and value, in the same order as the
            /// other mutators.
            /// </summary>
            public Builder SetRhoDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.rhoDewTIsSet = true;
                message.rhoDewTValue = value;
                return this;
            }

            public Builder SetRhoDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.rhoDewTIsSet = true;
                message.rhoDewTValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// The reference comparison to DefaultInstance means a default-valued field is
            /// replaced, not merged, when Y is merged in.
            /// </summary>
            public Builder MergeRhoDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.rhoDewTIsSet
                    && (object)message.rhoDewTValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    message.rhoDewTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.rhoDewTValue).MergeFrom(value).BuildPartial();
                } else {
                    message.rhoDewTValue = value;
                }
                message.rhoDewTIsSet = true;
                return this;
            }

            /// <summary>
            /// After this, RhoDewT reads through the message property again rather than a stored
            /// instance.
            /// </summary>
            public Builder ClearRhoDewT() {
                EnsureOwnMessage();
                message.rhoDewTIsSet = false;
                message.rhoDewTValue = null;
                return this;
            }

            /// <summary>
            /// True after any Set or Merge of HBubT until ClearHBubT runs.
            /// </summary>
            public bool HasHBubT {
                get { return message.hBubTIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HBubT {
                get { return message.HBubT; }
                set { SetHBubT(value); }
            }

            /// <summary>
            /// Replaces hBubTValue outright; MergeHBubT is the method that combines values.
            /// </summary>
            public Builder SetHBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.hBubTIsSet = true;
                message.hBubTValue = value;
                return this;
            }

            public Builder SetHBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.hBubTIsSet = true;
                message.hBubTValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// Unset or DefaultInstance: store value as is. Otherwise, merge value on top of a copy
            /// of the current hBubTValue via a new builder and BuildPartial.
            /// </summary>
            public Builder MergeHBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.hBubTIsSet
                    && (object)message.hBubTValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    message.hBubTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.hBubTValue).MergeFrom(value).BuildPartial();
                } else {
                    message.hBubTValue = value;
                }
                message.hBubTIsSet = true;
                return this;
            }

            /// <summary>
            /// Drops the stored reference together with the flag.
            /// </summary>
            public Builder ClearHBubT() {
                EnsureOwnMessage();
                message.hBubTIsSet = false;
                message.hBubTValue = null;
                return this;
            }

            /// <summary>
            /// Flag-only check, like the other Has properties.
            /// </summary>
            public bool HasHDewT {
                get { return message.hDewTIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HDewT {
                get { return message.HDewT; }
                set { SetHDewT(value); }
            }

            /// <summary>
            /// Assigns the given instance directly after the null check and EnsureOwnMessage.
            /// </summary>
            public Builder SetHDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                message.hDewTIsSet = true;
                message.hDewTValue = value;
                return this;
            }

            public Builder SetHDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                EnsureOwnMessage();
                message.hDewTIsSet = true;
                message.hDewTValue = builderForValue.Build();
                return this; }

            /// <summary>
            /// Follows the same three-way rule as the other Merge methods, keyed on hDewTIsSet and
            /// reference equality with DefaultInstance.
            /// </summary>
            public Builder MergeHDewT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                EnsureOwnMessage();
                if (message.hDewTIsSet
                    && (object)message.hDewTValue != (object)global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
                    message.hDewTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.hDewTValue).MergeFrom(value).BuildPartial();
                } else {
                    message.hDewTValue = value;
                }
                message.hDewTIsSet = true;
                return this;
            }

            /// <summary>
            /// Clearing leaves hDewTIsSet false, so a later MergeHDewT takes the store-as-is
            /// branch.
            /// </summary>
            public Builder ClearHDewT() {
                EnsureOwnMessage();
                message.hDewTIsSet = false;
                message.hDewTValue = null;
                return this;
            }

            /// <summary>
            /// Reads the hBubPIsSet flag directly from the builder's message.
            /// </summary>
            public bool HasHBubP {
                get { return message.hBubPIsSet; }
            }
            public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData HBubP {
                get { return message.HBubP; }
                // Property assignment is forwarded to SetHBubP rather than writing the field here.
                set { SetHBubP(value); }
            }
        }
    }
}
