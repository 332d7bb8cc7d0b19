/*
 * Describes a refrigerant as a protobuf-net message. It holds a required unsigned id, three
 * optional text fields, and twelve optional PolyData sub-messages, each made of four required
 * float parameters and a packed list of float coefficients. Deserializing replaces null
 * sub-message members with filled PolyData objects, and serializing writes only the sub-messages
 * that are set. The optional strings use a specified/should-serialize pair so an empty string and
 * an absent field stay distinct. Each message keeps an extension object so undeclared wire fields
 * survive a read followed by a write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Ixnemex.Device.Protobuf.Refrigerant
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Refrigerant")]
    public class Refrigerant : global::ProtoBuf.IExtensible
    {
        public Refrigerant() {}
        
        private uint _id;
        /// <summary>
        /// Required, so id is written even when 0. TwosComplement on a uint gives a plain varint;
        /// for example, id 300 takes two bytes after its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // Never returns null: an absent name reads as an empty string, so check nameSpecified
            // to learn whether one was actually present.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
          get { return _name != null; }
          // Changes state only when asked to flip it: true on a null field stores "" from the
          // getter, and false on a set field clears it to null. Example: assigning name = "" makes
          // nameSpecified true and writes an empty field 2, while never assigning it writes
          // nothing.
          set { if (value == (_name == default(string))) _name = value ? this.name : default(string); }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether to write field 2, so only a non-null name is
        /// emitted.
        /// </summary>
        private bool ShouldSerializename() => nameSpecified;
        private void ResetName() => nameSpecified = false;

        private string _origin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"origin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string origin
        {
            // Same empty-string fallback as name; originSpecified tells whether the field is
            // present.
            get { return _origin ?? ""; }
            set { _origin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool originSpecified
        {
          get { return _origin != null; }
          // Same toggle rule as nameSpecified, applied to field 3.
          set { if (value == (_origin == default(string))) _origin = value ? this.origin : default(string); }
        }
        private bool ShouldSerializeorigin() => originSpecified;
        private void ResetOrigin() => originSpecified = false;

        private string _version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string version
        {
            // Kept as free text and not parsed; reads as "" when absent.
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool versionSpecified
        {
          get { return _version != null; }
          // Same toggle rule as nameSpecified, applied to field 4.
          set { if (value == (_version == default(string))) _version = value ? this.version : default(string); }
        }
        private bool ShouldSerializeversion() => versionSpecified;
        private void ResetVersion() => versionSpecified = false;

        /// <summary>
        /// Each PolyData member starts null and is written only once assigned. Field numbers 5
        /// through 16 fix the wire identity of these twelve members, so reordering the properties
        /// does no harm but renumbering does.
        /// </summary>
        private Refrigerant.PolyData _TBubP = default;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TBubP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData TBubP
        {
            get { return _TBubP; }
            set { _TBubP = value; }
        }
        private Refrigerant.PolyData _PBubT = default;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PBubT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData PBubT
        {
            // The getter returns the stored instance itself, so edits made through it change this
            // Refrigerant's data directly.
            get { return _PBubT; }
            set { _PBubT = value; }
        }
        private Refrigerant.PolyData _TDewP = default;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TDewP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData TDewP
        {
            get { return _TDewP; }
            set { _TDewP = value; }
        }
        private Refrigerant.PolyData _PDewT = default;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"PDewT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData PDewT
        {
            get { return _PDewT; }
            set { _PDewT = value; }
        }
        private Refrigerant.PolyData _RhoBubP = default;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RhoBubP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData RhoBubP
        {
            get { return _RhoBubP; }
            set { _RhoBubP = value; }
        }
        private Refrigerant.PolyData _RhoDewP = default;
        /// <summary>
        /// Like the other PolyData members, assigning null removes field 10 from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RhoDewP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData RhoDewP
        {
            get { return _RhoDewP; }
            set { _RhoDewP = value; }
        }
        private Refrigerant.PolyData _RhoBubT = default;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"RhoBubT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData RhoBubT
        {
            get { return _RhoBubT; }
            set { _RhoBubT = value; }
        }
        private Refrigerant.PolyData _RhoDewT = default;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"RhoDewT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData RhoDewT
        {
            get { return _RhoDewT; }
            set { _RhoDewT = value; }
        }
        private Refrigerant.PolyData _HBubT = default;
        /// <summary>
        /// No check links HBubT to the other members; any of the twelve may be present or absent on
        /// its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HBubT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData HBubT
        {
            get { return _HBubT; }
            set { _HBubT = value; }
        }
        private Refrigerant.PolyData _HDewT = default;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"HDewT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData HDewT
        {
            get { return _HDewT; }
            set { _HDewT = value; }
        }
        private Refrigerant.PolyData _HBubP = default;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"HBubP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData HBubP
        {
            get { return _HBubP; }
            set { _HBubP = value; }
        }
        private Refrigerant.PolyData _HDewP = default;
        /// <summary>
        /// Field 16 is the highest number here, and its tag still fits in two bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"HDewP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Refrigerant.PolyData HDewP
        {
            get { return _HDewP; }
            set { _HDewP = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps undeclared wire fields so a read-then-write round trip does not drop them; the
        /// object is created only on request.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Because all four scalars are required and written even when 0, an encoded PolyData is
        /// never an empty message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PolyData")]
        public class PolyData : global::ProtoBuf.IExtensible
        {
            public PolyData() {}
            
            private float _inputOffset;
            /// <summary>
            /// FixedSize writes each float as four little-endian bytes, so with its one-byte tag
            /// every required scalar takes five bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"inputOffset", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float inputOffset
            {
                get { return _inputOffset; }
                set { _inputOffset = value; }
            }
            private float _inputScale;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"inputScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float inputScale
            {
                get { return _inputScale; }
                set { _inputScale = value; }
            }
            /// <summary>
            /// Nothing ties maxValidInput to minValidInput or to the coefficients; both bounds are
            /// stored exactly as given.
            /// </summary>
            private float _maxValidInput;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxValidInput", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float maxValidInput
            {
                get { return _maxValidInput; }
                set { _maxValidInput = value; }
            }
            private float _minValidInput;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"minValidInput", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float minValidInput
            {
                get { return _minValidInput; }
                set { _minValidInput = value; }
            }
            /// <summary>
            /// Never null and has no setter, so readers append into this list; several field 5
            /// chunks in one message are joined in order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<float> _coefficients = new global::System.Collections.Generic.List<float>();
            /// <summary>
            /// Packed puts all coefficients in one length-delimited field. Three coefficients give
            /// a 12-byte payload plus a tag byte and a length byte, 14 bytes in all, against 15
            /// unpacked; an empty list writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, Name=@"coefficients", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<float> coefficients => _coefficients;

            /// <summary>
            /// Same extension store as the outer message, so it holds undeclared fields for this
            /// PolyData only.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
