/*
 * Builds and parses a protocol buffer message that describes a refrigerant: a numeric id, three
 * strings, and a set of nested PolyData and PolyNData sub-messages. Data reaches the builder along
 * two paths. MergeFrom(other) copies from another Refrigerant field by field, and MergeFrom(input,
 * registry) reads a coded stream and dispatches on wire tags. Both paths write into the shared
 * message object through the same Set and Merge members, which call EnsureOwnMessage before
 * changing anything. A separate IsSet flag per field records presence apart from the stored value,
 * and unrecognised fields are kept as unknown fields rather than discarded.
 */
using pb = global::Google.ProtocolBuffers;

namespace Ixnemex.Data.Refrigerant.Protobuf
{
	#region Messages
	public sealed partial class Refrigerant : Google.ProtocolBuffers.GeneratedMessage<Refrigerant, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Builder>
	{
		#region Builders
		public sealed partial class Builder : Google.ProtocolBuffers.GeneratedBuilder<Refrigerant, global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Builder>
		{
			/// <summary>
			/// Copies only the fields that are present in other, so a field absent there never
			/// clears a value already held here. Scalars and strings are overwritten, while
			/// sub-messages go through their Merge methods and are combined rather than replaced.
			/// </summary>
			public override Builder MergeFrom(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant other) {
				// Merging the default instance would add nothing, so the method returns before
				// touching the message at all.
				if (other == global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.DefaultInstance) return this;
				EnsureOwnMessage();
				if (other.HasId) {
					Id = other.Id;
				}
				if (other.HasName) {
					Name = other.Name;
				}
				if (other.HasOrigin) {
					Origin = other.Origin;
				}
				if (other.HasVersion) {
					Version = other.Version;
				}
				// For example, if this builder already holds a non-default TBubP and other also
				// has one, MergeTBubP builds a combined PolyData rather than taking other's value
				// outright.
				if (other.HasTBubP) {
					MergeTBubP(other.TBubP);
				}
				if (other.HasPBubT) {
					MergePBubT(other.PBubT);
				}
				if (other.HasTDewP) {
					MergeTDewP(other.TDewP);
				}
				if (other.HasPDewT) {
					MergePDewT(other.PDewT);
				}
				if (other.HasRhoBubP) {
					MergeRhoBubP(other.RhoBubP);
				}
				if (other.HasRhoDewP) {
					MergeRhoDewP(other.RhoDewP);
				}
				if (other.HasRhoBubT) {
					MergeRhoBubT(other.RhoBubT);
				}
				if (other.HasRhoDewT) {
					MergeRhoDewT(other.RhoDewT);
				}
				if (other.HasHBubT) {
					MergeHBubT(other.HBubT);
				}
				if (other.HasHDewT) {
					MergeHDewT(other.HDewT);
				}
				if (other.HasHBubP) {
					MergeHBubP(other.HBubP);
				}
				if (other.HasHDewP) {
					MergeHDewP(other.HDewP);
				}
				if (other.HasHTP) {
					MergeHTP(other.HTP);
				}
				if (other.HasDTP) {
					MergeDTP(other.DTP);
				}
				// Unknown fields from other are merged after the known ones, so fields the schema
				// here does not recognise still survive a merge.
				this.MergeUnknownFields(other.UnknownFields);
				return this;
			}

			/// <summary>
			/// Convenience overload that parses without any extension registry.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}

			/// <summary>
			/// Reads tag after tag until the stream ends or an end-group tag appears, and routes
			/// each known tag into the matching field of message. Repeated occurrences of a scalar
			/// or string field overwrite the earlier value, while repeated sub-message fields are
			/// merged.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				 EnsureOwnMessage();
				// Created only when the first unrecognised field arrives, and seeded with the
				// existing unknown fields so that earlier ones are not lost.
				pb::UnknownFieldSet.Builder unknownFields = null;
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					// A zero tag paired with a name means the reader reported the field by name
					// instead of by number. The name is then mapped back to its numeric tag so the
					// same switch below can handle it.
					if(tag == 0 && field_name != null) {
						// The ordinal binary search works only if fieldNames is sorted ordinally
						// and fieldTags holds the matching tag at the same index.
						int field_ordinal = global::System.Array.BinarySearch(fieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = fieldTags[field_ordinal];
						else {
							if (unknownFields == null) {
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						// A zero tag without a usable name cannot identify any field, so parsing
						// stops with an error.
						case 0: {
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag ends this message when it is being read as part of
							// an enclosing group. Pending unknown fields are stored before the
							// early return, just as at the normal end of input.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								if (unknownFields != null) {
									this.UnknownFields = unknownFields.Build();
								}
								return this;
							}
							// Any other unrecognised tag is preserved instead of skipped silently.
							if (unknownFields == null) {
								unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
							}
							ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
							break;
						}
						// Each tag is the field number shifted left by three, combined with the
						// wire type: 8 is field 1 as a varint, and 18 is field 2 as a
						// length-delimited value.
						case 8: {
							message.idIsSet = input.ReadUInt32(ref message.id);
							break;
						}
						case 18: {
							message.nameIsSet = input.ReadString(ref message.nameValue);
							break;
						}
						case 26: {
							message.originIsSet = input.ReadString(ref message.originValue);
							break;
						}
						case 34: {
							message.versionIsSet = input.ReadString(ref message.versionValue);
							break;
						}
						// Tag 42 is field 5, length-delimited. If a value is already present, it
						// seeds the sub-builder so the incoming bytes merge into it. This follows
						// the protobuf rule that repeated embedded messages combine.
						case 42: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.tBubPIsSet) {
								subBuilder.MergeFrom(TBubP);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							// BuildPartial is used so that a sub-message still missing required
							// fields does not abort the parse.
							TBubP = subBuilder.BuildPartial();
							break;
						}
						case 50: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.pBubTIsSet) {
								subBuilder.MergeFrom(PBubT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							PBubT = subBuilder.BuildPartial();
							break;
						}
						case 58: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.tDewPIsSet) {
								subBuilder.MergeFrom(TDewP);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							TDewP = subBuilder.BuildPartial();
							break;
						}
						case 66: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.pDewTIsSet) {
								subBuilder.MergeFrom(PDewT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							PDewT = subBuilder.BuildPartial();
							break;
						}
						case 74: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.rhoBubPIsSet) {
								subBuilder.MergeFrom(RhoBubP);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							RhoBubP = subBuilder.BuildPartial();
							break;
						}
						case 82: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.rhoDewPIsSet) {
								subBuilder.MergeFrom(RhoDewP);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							RhoDewP = subBuilder.BuildPartial();
							break;
						}
						case 90: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.rhoBubTIsSet) {
								subBuilder.MergeFrom(RhoBubT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							RhoBubT = subBuilder.BuildPartial();
							break;
						}
						case 98: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.rhoDewTIsSet) {
								subBuilder.MergeFrom(RhoDewT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							RhoDewT = subBuilder.BuildPartial();
							break;
						}
						case 106: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.hBubTIsSet) {
								subBuilder.MergeFrom(HBubT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							HBubT = subBuilder.BuildPartial();
							break;
						}
						case 114: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.hDewTIsSet) {
								subBuilder.MergeFrom(HDewT);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							HDewT = subBuilder.BuildPartial();
							break;
						}
						case 122: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.hBubPIsSet) {
								subBuilder.MergeFrom(HBubP);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							HBubP = subBuilder.BuildPartial();
							break;
						}
						// Tag 130 is field 16. Presence is checked through hDewPIsSet, while the
						// value is read and written through the DewPointEnthalpy property.
						case 130: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder();
							if (message.hDewPIsSet) {
								subBuilder.MergeFrom(DewPointEnthalpy);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							DewPointEnthalpy = subBuilder.BuildPartial();
							break;
						}
						// Fields 17 and 18 (tags 138 and 146) carry PolyNData rather than
						// PolyData. They are otherwise handled in the same merge-then-assign way.
						case 138: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.CreateBuilder();
							if (message.hTPIsSet) {
								subBuilder.MergeFrom(EnthalpyTemperature);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							EnthalpyTemperature = subBuilder.BuildPartial();
							break;
						}
						case 146: {
							global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.Builder subBuilder = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyNData.CreateBuilder();
							if (message.dTPIsSet) {
								subBuilder.MergeFrom(DensityTemperature);
							}
							input.ReadMessage(subBuilder, extensionRegistry);
							DensityTemperature = subBuilder.BuildPartial();
							break;
						}
					}
				}
				
				// Unknown fields are written back only if at least one was encountered, so a clean
				// parse leaves UnknownFields untouched.
				if (unknownFields != null) {
					this.UnknownFields = unknownFields.Build();
				}
				return this;
			}
			
			
#region Properties
			/// <summary>
			/// Presence comes from the IsSet flag, not from the value, so an id explicitly set to 0
			/// still counts as present.
			/// </summary>
			public bool HasId {
			get { return message.idIsSet; }
		}
        [global::System.CLSCompliant(false)]
		public uint Id {
			get { return message.Id; }
			set { SetId(value); }
		}
        /// <summary>
        /// uint is not CLS-compliant, which is why the attribute is required on members that expose
        /// it.
        /// </summary>
        [global::System.CLSCompliant(false)]
		public Builder SetId(uint value) {
			EnsureOwnMessage();
			message.idIsSet = true;
			message.id = value;
			return this;
		}
		/// <summary>
		/// Clearing resets both the flag and the stored value, so Id reads 0 and HasId is false
		/// afterwards.
		/// </summary>
		public Builder ClearId() {
			EnsureOwnMessage();
			message.idIsSet = false;
			message.id = 0;
			return this;
		}
		
		public bool HasName {
			get { return message.nameIsSet; }
		}
        public string Name {
			get { return message.Name; }
			set { SetName(value); }
		}
		/// <summary>
		/// A null string is rejected before the message is touched. An empty string is accepted and
		/// marks the field as present.
		/// </summary>
		public Builder SetName(string value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.nameIsSet = true;
			message.nameValue = value;
			return this;
		}
		/// <summary>
		/// The cleared value is the empty string rather than null, which keeps the string getters
		/// non-null after clearing.
		/// </summary>
		public Builder ClearName() {
			EnsureOwnMessage();
			message.nameIsSet = false;
			message.nameValue = "";
			return this;
		}
		
		public bool HasOrigin {
			get { return message.originIsSet; }
		}
        public string Origin {
			get { return message.Origin; }
			set { SetOrigin(value); }
		}
		public Builder SetOrigin(string value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.originIsSet = true;
			message.originValue = value;
			return this;
		}
		public Builder ClearOrigin() {
			EnsureOwnMessage();
			message.originIsSet = false;
			message.originValue = "";
			return this;
		}
		
		public bool HasVersion {
			get { return message.versionIsSet; }
		}
        public string Version {
			get { return message.Version; }
			set { SetVersion(value); }
		}
		public Builder SetVersion(string value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.versionIsSet = true;
			message.versionValue = value;
			return this;
		}
		public Builder ClearVersion() {
			EnsureOwnMessage();
			message.versionIsSet = false;
			message.versionValue = "";
			return this;
		}
		
		public bool HasTBubP {
			get { return message.tBubPIsSet; }
		}
		public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData TBubP {
			get { return message.TBubP; }
			set { SetTBubP(value); }
		}
		public Builder SetTBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.tBubPIsSet = true;
			message.tBubPValue = value;
			return this;
		}
		/// <summary>
		/// Calls Build rather than BuildPartial, so an incomplete nested builder fails here, unlike
		/// during stream parsing.
		/// </summary>
		public Builder SetTBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
			pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
			EnsureOwnMessage();
			message.tBubPIsSet = true;
			message.tBubPValue = builderForValue.Build();
			return this;
		}
		/// <summary>
		/// Merges value into the current sub-message, or adopts it directly when nothing meaningful
		/// is stored yet.
		/// </summary>
		public Builder MergeTBubP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			// Combining happens only when a value is set and is not the default instance.
			// Otherwise the incoming value is stored as it is, since merging into an empty message
			// would give the same content.
			if (message.tBubPIsSet &&
				message.tBubPValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
					message.tBubPValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.tBubPValue).MergeFrom(value).BuildPartial();
				} else {
					message.tBubPValue = value;
				}
				message.tBubPIsSet = true;
				return this;
		}
		/// <summary>
		/// Sub-messages are cleared to null together with their flag. Reads after this go through
		/// the message's getter, not through this field directly.
		/// </summary>
		public Builder ClearTBubP() {
			EnsureOwnMessage();
			message.tBubPIsSet = false;
			message.tBubPValue = null;
			return this;
		}
		public bool HasPBubT {
			get { return message.pBubTIsSet; }
		}
		public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData PBubT {
			get { return message.PBubT; }
			set { SetPBubT(value); }
		}
		public Builder SetPBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.pBubTIsSet = true;
			message.pBubTValue = value;
			return this;
		}
		public Builder SetPBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.Builder builderForValue) {
			pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
			EnsureOwnMessage();
			message.pBubTIsSet = true;
			message.pBubTValue = builderForValue.Build();
			return this;
		}
		/// <summary>
		/// Same merge rule as MergeTBubP, applied to PBubT.
		/// </summary>
		public Builder MergePBubT(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			if (message.pBubTIsSet &&
				message.pBubTValue != global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.DefaultInstance) {
					message.pBubTValue = global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData.CreateBuilder(message.pBubTValue).MergeFrom(value).BuildPartial();
				} else {
					message.pBubTValue = value;
				}
				message.pBubTIsSet = true;
				return this;
		}
		public Builder ClearPBubT() {
			EnsureOwnMessage();
			message.pBubTIsSet = false;
			message.pBubTValue = null;
			return this;
		}
		public bool HasTDewP {
			get { return message.tDewPIsSet; }
		}
		public global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData TDewP {
			get { return message.TDewP; }
			set { SetTDewP(value); }
		}
		/// <summary>
		/// As with the other sub-message setters, this replaces any existing TDewP outright. Use
		/// the merge path to combine values instead.
		/// </summary>
		public Builder SetTDewP(global::Ixnemex.Data.Refrigerant.Protobuf.Refrigerant.Types.PolyData value) {
			pb::ThrowHelper.ThrowIfNull(value, "value");
			EnsureOwnMessage();
			message.tDewPIsSet = true;
			message.tDewPValue = value;
			return this;
		}
#endregion
		}
		#endregion
	}
	#endregion
	
}
