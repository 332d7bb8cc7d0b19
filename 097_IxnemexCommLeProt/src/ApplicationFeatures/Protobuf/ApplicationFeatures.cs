using System.Collections.Generic;
using System.IO;
using Google.Protobuf;

namespace Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf
{
    /// <summary>
    /// The ApplicationFeatures message of AppFeat.V2.proto (field 1: repeated ApplicationFeature),
    /// read and written with the Google.Protobuf wire codec. Only the feature ID (field 1 of
    /// ApplicationFeature) is kept; other fields are skipped.
    /// </summary>
    public sealed class ApplicationFeatures
    {
        private ApplicationFeatures(IList<Types.ApplicationFeature> features)
        {
            FeaturesList = features;
        }

        public IList<Types.ApplicationFeature> FeaturesList { get; }

        public static ApplicationFeatures ParseFrom(Stream stream)
        {
            var input = new CodedInputStream(stream, true);
            var features = new List<Types.ApplicationFeature>();
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 10)
                    features.Add(Types.ApplicationFeature.ParseFrom(input.ReadBytes()));
                else
                    input.SkipLastField();
            }
            return new ApplicationFeatures(features);
        }

        public void WriteTo(Stream stream)
        {
            var output = new CodedOutputStream(stream, true);
            foreach (var feature in FeaturesList)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteBytes(feature.ToByteString());
            }
            output.Flush();
        }

        public sealed class Builder
        {
            private readonly List<Types.ApplicationFeature> _features = new List<Types.ApplicationFeature>();

            public Builder AddFeatures(Types.ApplicationFeature.Builder feature)
            {
                _features.Add(feature.Build());
                return this;
            }

            public ApplicationFeatures Build() => new ApplicationFeatures(_features.ToArray());
        }

        public static class Types
        {
            public sealed class ApplicationFeature
            {
                private ApplicationFeature(string id)
                {
                    ID = id;
                }

                public string ID { get; }

                /// <summary>
                /// ID is a required field: a feature without one is refused.
                /// </summary>
                internal static ApplicationFeature ParseFrom(ByteString data)
                {
                    var input = data.CreateCodedInput();
                    string id = null;
                    uint tag;
                    while ((tag = input.ReadTag()) != 0)
                    {
                        if (tag == 10)
                            id = input.ReadString();
                        else
                            input.SkipLastField();
                    }
                    if (id == null)
                        throw new System.InvalidOperationException("Message missing required fields: ID");
                    return new ApplicationFeature(id);
                }

                internal ByteString ToByteString()
                {
                    using (var stream = new MemoryStream())
                    {
                        var output = new CodedOutputStream(stream, true);
                        output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                        output.WriteString(ID ?? string.Empty);
                        output.Flush();
                        return ByteString.CopyFrom(stream.ToArray());
                    }
                }

                public sealed class Builder
                {
                    public string ID { get; set; }

                    public ApplicationFeature Build() => new ApplicationFeature(ID);
                }
            }
        }
    }
}
