/*
 * Turns feature identifier strings into a protobuf ApplicationFeatures message by adding one
 * feature entry for each string to a builder and then building it.
 */
using System.Collections.Generic;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Comm.LeProt.ApplicationFeatures.Protobuf
{
    public static class ApplicationFeaturesProtobufEncoder
    {
        public static ApplicationFeatures Encode(IEnumerable<string> appFeats)
        {
            ApplicationFeatures.Builder features = new ApplicationFeatures.Builder();

            appFeats.Iterate(appFeat => features.AddFeatures(new ApplicationFeatures.Types.ApplicationFeature.Builder(){ID = appFeat}));

            return features.Build();
        }
    }
}
