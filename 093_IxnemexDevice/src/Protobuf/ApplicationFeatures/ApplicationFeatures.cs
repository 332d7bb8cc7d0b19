/*
 * Defines protobuf-net message contracts for a list of application features. The root message
 * holds a repeated field of feature entries. Each entry pairs a required string ID with an
 * optional nested version message, which holds required Major and Minor integers plus optional
 * BuildNumber and BuildType. Serializing a root instance walks the list and writes each feature
 * and its version in turn, and deserializing builds the same tree. Optional integers sit in
 * nullable fields so an absent value stays distinct from an explicit zero, and every message keeps
 * an extension object for wire fields it does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Ixnemex.Device.Protobuf.ApplicationFeatures
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplicationFeatures")]
    public class ApplicationFeatures : global::ProtoBuf.IExtensible
    {
        public ApplicationFeatures() {}

        /// <summary>
        /// Created up front, so the list is never null. With no setter, callers and the
        /// deserializer add entries to this one instance, and an empty list writes no field 1 at
        /// all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ApplicationFeatures.ApplicationFeature> _Features = new global::System.Collections.Generic.List<ApplicationFeatures.ApplicationFeature>();
        [global::ProtoBuf.ProtoMember(1, Name=@"Features", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Ixnemex.Device.Protobuf.ApplicationFeatures.ApplicationFeatures.ApplicationFeature> Features => _Features;

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they can be
        /// written out again; the object is only created when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplicationVersion")]
        public class ApplicationVersion : global::ProtoBuf.IExtensible
        {
            public ApplicationVersion() {}
            
            private int _Major;
            /// <summary>
            /// IsRequired makes Major be written even when it is 0. The numbers 1 to 4 are the wire
            /// identity of these members, so changing them breaks data already encoded.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Major
            {
                get { return _Major; }
                set { _Major = value; }
            }
            private int _Minor;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Minor
            {
                get { return _Minor; }
                set { _Minor = value; }
            }
            /// <summary>
            /// Null means the field is absent. The getter below then reports 0, so
            /// BuildNumberSpecified is the only way to tell an unset build number from an explicit
            /// 0.
            /// </summary>
            private int? _BuildNumber;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BuildNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BuildNumber
            {
                get { return _BuildNumber ?? default(int); }
                set { _BuildNumber = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool BuildNumberSpecified
            {
                get { return _BuildNumber != null; }
                // Acts only when the requested state differs from the current one: setting true on
                // a null field stores the getter's 0, and setting false on a set field clears it
                // to null. Example: when unset, setting true makes _BuildNumber 0, which is then
                // written as 0.
                set { if (value == (_BuildNumber == null)) _BuildNumber = value ? this.BuildNumber : (int?)null; }
            }
            /// <summary>
            /// protobuf-net looks for ShouldSerialize and Reset methods by member name, so field 3
            /// is written only when a value is present.
            /// </summary>
            private bool ShouldSerializeBuildNumber() => BuildNumberSpecified;
            private void ResetBuildNumber() => BuildNumberSpecified = false;

            private int? _BuildType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BuildType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BuildType
            {
                get { return _BuildType ?? default(int); }
                set { _BuildType = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool BuildTypeSpecified
            {
                get { return _BuildType != null; }
                // Same toggle rule as BuildNumberSpecified; assigning BuildType any value,
                // including 0, already makes this true.
                set { if (value == (_BuildType == null)) _BuildType = value ? this.BuildType : (int?)null; }
            }
            private bool ShouldSerializeBuildType() => BuildTypeSpecified;
            private void ResetBuildType() => BuildTypeSpecified = false;

            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplicationFeature")]
        public class ApplicationFeature : global::ProtoBuf.IExtensible
        {
            public ApplicationFeature() {}
            
            private string _ID;
            /// <summary>
            /// The getter has no null fallback, so an ID that was never set reads back as null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string ID
            {
                get { return _ID; }
                set { _ID = value; }
            }
            private ApplicationFeatures.ApplicationVersion _Version = default;
            /// <summary>
            /// A null version is left out of the output, as DefaultValue(null) marks; when set, the
            /// nested ApplicationVersion is written as field 2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public ApplicationFeatures.ApplicationVersion Version
            {
                get { return _Version; }
                set { _Version = value; }
            }

            private ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
