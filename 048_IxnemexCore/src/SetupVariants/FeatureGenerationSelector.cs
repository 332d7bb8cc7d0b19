/*
 * Chooses which bundle references apply for a given set of supported generations per feature, then
 * flattens the chosen bundles into one list of register setups. In each group, bundles without a
 * generation are always kept. A bundle with a generation is kept only when its feature's supported
 * generations contain that number, and in a named group only the highest kept generation per
 * feature survives. A group that has generation-tagged bundles but matched none of them clears the
 * success flag and, when named, records its key as unsupported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.SetupVariants
{
    public static class FeatureGenerationSelector
    {
        public static IEnumerable<RegisterSetup> SelectRegisterSetups(
            IEnumerable<(string Feature, IEnumerable<int> Generations)> featureGenerations,
            IDictionary<string, IEnumerable<SetupVariantBundleRef>> bundleRefGroups,
            out bool isSuccess
        )
        {
            // Runs the full selection and discards the list of unsupported features.
            return SelectRegisterSetups(featureGenerations, bundleRefGroups, out isSuccess, out _);
        }

        public static IEnumerable<RegisterSetup> SelectRegisterSetups(
            IEnumerable<(string Feature, IEnumerable<int> Generations)> featureGenerations,
            IDictionary<string, IEnumerable<SetupVariantBundleRef>> bundleRefGroups,
            out bool isSuccess,
            out IEnumerable<string> unsupportedFeatures
        )
        {
            isSuccess = true;
            HashSet<string> unsupportedFeature = new();
            unsupportedFeatures = unsupportedFeature;

            // Feature lookup ignores case, and ToDictionary throws if two entries name the same
            // feature under that comparison.
            Dictionary<string, IEnumerable<int>> featureSupportedGenerations =
                featureGenerations.ToDictionary(c => c.Feature, c => c.Generations,
                    StringComparer.InvariantCultureIgnoreCase);

            List<SetupVariantBundleRef> selectedBundleReferences = new();

            foreach (KeyValuePair<string, IEnumerable<SetupVariantBundleRef>> bundleRef in bundleRefGroups)
            {
                List<SetupVariantBundleRef> selectedBundleRef = new();

                // A group with no generation-tagged bundles passes through whole and can never
                // cause failure.
                bool hasGenerations = bundleRef.Value.Any(bundle => bundle.Generation.HasValue);
                bool useGenerations = false;
                foreach (SetupVariantBundleRef item in bundleRef.Value)
                {
                    bool isSelectableBundleRef = !item.Generation.HasValue;

                    if (!isSelectableBundleRef && hasGenerations) //only check the others
                    {
                        SetupVariantGeneration generation = item.Generation.Value;
                        // A feature missing from the input counts as supporting no generations, so
                        // its bundles are dropped. With Motor supporting [1,2], a Motor/3 bundle
                        // is dropped and a Motor/2 bundle is kept, which marks the group as
                        // matched.
                        isSelectableBundleRef = (featureSupportedGenerations.TryGetValue(generation.Feature,
                                out IEnumerable<int> generations)
                            ? generations
                            : Enumerable.Empty<int>()).Contains(generation.Generation);
                        if (isSelectableBundleRef) useGenerations = true;
                    }

                    if (isSelectableBundleRef) selectedBundleRef.Add(item);
                }

                if (hasGenerations)
                {
                    // Bundles without a generation group under a null key and are all kept below.
                    List<IGrouping<string, SetupVariantBundleRef>> generationBundleRef = selectedBundleRef.GroupBy(bundle => bundle.Generation?.Feature).ToList();
                    selectedBundleRef.Clear();
                    foreach (IGrouping<string, SetupVariantBundleRef> generation in generationBundleRef)
                    {
                        // An empty group key keeps every selected bundle of each feature. A named
                        // key keeps only one per feature: with Motor/1 and Motor/2 both selected,
                        // only Motor/2 remains.
                        if (String.IsNullOrEmpty(bundleRef.Key) || generation.Key == null) selectedBundleRef.AddRange(generation);
                        else
                            selectedBundleRef.Add(generation.OrderByDescending(bundle => bundle.Generation?.Generation ?? -1)
                                .First());
                    }
                }

                // Fails when generations existed but none matched, even if generation-free bundles
                // from the group were still added.
                if (hasGenerations && !useGenerations)
                {
                    isSuccess = false;
                    if (!string.IsNullOrEmpty(bundleRef.Key)) unsupportedFeature.Add(bundleRef.Key);
                }

                selectedBundleReferences.AddRange(selectedBundleRef);
                
            }

            // Output order follows dictionary enumeration, then selection order within each group.
            return selectedBundleReferences.SelectMany(bundle => bundle.RegisterSetups)
                .ToList();
        }
    }
}
