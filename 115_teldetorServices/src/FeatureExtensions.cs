/*
 * Converts a string pair into a Feature, passing Item1 and then Item2 to its constructor.
 */
using teldetor.Domain;

namespace teldetor.Services
{
    public static class FeatureExtensions
    {
        public static Feature ToFeature(this (string, string) feature)
        {
            return new Feature(feature.Item1, feature.Item2);
        }
    }
}
