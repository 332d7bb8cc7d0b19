/*
 * Maps a protobuf-net message of application features to C# classes, and loads or saves that
 * message through DeviceApplicationFeatures. The outer message holds a repeated list of features.
 * Each feature has a required string ID and an optional version message. In a version, major and
 * minor are required, while build number and build type are optional. Loading deserializes a
 * stream into the list and hands it to DeviceApplicationFeatures. Saving builds a fresh message
 * from the dictionary values of a DeviceApplicationFeatures and writes it to a newly created file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;


namespace Ixnemex.Communication.ApplicationFeatures.Protobuf
{
    [global::ProtoBuf.ProtoContract(Name = @"ApplicationFeatures")]
    [global::System.Serializable]
    public class ApplicationFeatures : global::ProtoBuf.IExtensible
    {
        public ApplicationFeatures()
        {
        }

        /// <summary>
        /// The list is created once and has no setter, so deserialization adds features into this
        /// instance and callers fill it with Add or AddRange.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ApplicationFeature> _Features = new global::System.Collections.Generic.List<ApplicationFeature>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Features", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ApplicationFeature> Features
        {
            get { return _Features; }
        }

        /// <summary>
        /// Holds fields the contract does not know, through protobuf-net's Extensible helper, so
        /// they are kept across a read and a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoContract(Name = @"ApplicationVersion")]
        [global::System.Serializable]
        public class ApplicationVersion : global::ProtoBuf.IExtensible
        {
            public ApplicationVersion()
            {
            }
            private int _Major;
            /// <summary>
            /// TwosComplement writes a plain varint, so a negative number takes the full ten bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Major", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Major
            {
                get { return _Major; }
                set { _Major = value; }
            }
            private int _Minor;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Minor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Minor
            {
                get { return _Minor; }
                set { _Minor = value; }
            }
            /// <summary>
            /// Nullable backing field, so "not sent" can be told apart from an explicit 0; the
            /// getter still reports 0 when it is absent.
            /// </summary>
            private int? _BuildNumber;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BuildNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BuildNumber
            {
                get { return _BuildNumber ?? default(int); }
                set { _BuildNumber = value; }
            }

            [XmlIgnore]
            [Browsable(false)]
            public bool BuildNumberSpecified
            {
                get { return _BuildNumber != null; }
                // The setter only acts when the requested state differs from the current one. For
                // example, if the field is unset, setting this to true stores 0, which is then
                // serialized as build number 0. If the field holds 5, setting it to true again
                // changes nothing, and setting it to false clears it back to null.
                set { if (value == (_BuildNumber == null)) _BuildNumber = value ? BuildNumber : (int?)null; }
            }
            /// <summary>
            /// These follow the ShouldSerialize/Reset naming pattern that protobuf-net and
            /// component-model tooling find by reflection, so an unset build number is left out of
            /// the output.
            /// </summary>
            private bool ShouldSerializeBuildNumber() { return BuildNumberSpecified; }
            private void ResetBuildNumber() { BuildNumberSpecified = false; }

            private int? _BuildType;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BuildType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BuildType
            {
                get { return _BuildType ?? default(int); }
                set { _BuildType = value; }
            }

            [XmlIgnore]
            [Browsable(false)]
            public bool BuildTypeSpecified
            {
                get { return _BuildType != null; }
                // Works the same way as BuildNumberSpecified: setting it to true on an unset field
                // stores 0, and setting it to false clears it.
                set { if (value == (_BuildType == null)) _BuildType = value ? BuildType : (int?)null; }
            }

            private bool ShouldSerializeBuildType() { return BuildTypeSpecified; }
            private void ResetBuildType() { BuildTypeSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = @"ApplicationFeature")]
        [global::System.Serializable]
        public class ApplicationFeature : global::ProtoBuf.IExtensible
        {
            public ApplicationFeature()
            {
            }

            private string _ID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string ID
            {
                get { return _ID; }
                set { _ID = value; }
            }

            /// <summary>
            /// Optional message; it stays null when the feature carries no version, and
            /// DefaultValue(null) marks null as the value to skip.
            /// </summary>
            private ApplicationVersion _Version;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue(null)]
            public ApplicationVersion Version
            {
                get { return _Version; }
                set { _Version = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    public static class ApplicationFeaturesProtobufLoader
    {
        public static DeviceApplicationFeatures Load(string fileName)
        {
            // FileMode.Open requires an existing file; the stream is closed once the features have
            // been built.
            using (FileStream file = new FileStream(fileName, FileMode.Open))
                return Load(file);
        }

        public static DeviceApplicationFeatures Load(Stream stream)
        {
            // Reads one whole ApplicationFeatures message from the current stream position.
            var serializedFeautures = ProtoBuf.Serializer.Deserialize<ApplicationFeatures>(stream);
            return new DeviceApplicationFeatures(serializedFeautures.Features);
        }

        public static void Save(string fileName, DeviceApplicationFeatures features)
        {
            // FileMode.Create truncates an existing file, so the file only ever holds the latest
            // save.
            using (FileStream file = new FileStream(fileName, FileMode.Create))
            {
                var serializedFeatures = new ApplicationFeatures();
                // Only the values of the dictionary view are written, not its keys.
                serializedFeatures.Features.AddRange(((IReadOnlyDictionary<string, ApplicationFeatures.ApplicationFeature>)features.Features).Values);
                ProtoBuf.Serializer.Serialize(file, serializedFeatures);
            }
        }
    }
}
