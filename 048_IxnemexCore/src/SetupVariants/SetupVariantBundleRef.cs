/*
 * Reference to one bundle, made up of an id, an optional generation carrying a feature and a
 * number, an optional tag, and its register setups. These are copied into an immutable list at
 * construction, so later changes to the caller's collection do not affect it.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;

namespace Ixnemex.Core.SetupVariants
{
    [DebuggerDisplay("BundleId = {Id}, {Generation}")]
    public class SetupVariantBundleRef
    {
        private readonly string _id;
        private readonly SetupVariantGeneration? _generation;
        private readonly string _tag;
        private readonly ImmutableList<RegisterSetup> _registerSetups;

        public SetupVariantBundleRef(string id, SetupVariantGeneration? generation, IEnumerable<RegisterSetup> registerSetups, string tag = null)
        {
            _id = id;
            _generation = generation;
            _tag = tag;
            // The setups argument must not be null, because ToImmutableList throws on null input.
            _registerSetups = registerSetups.ToImmutableList();
        }

        public string Id => _id;
        public SetupVariantGeneration? Generation => _generation;
        public string Tag => _tag;
        public ImmutableList<RegisterSetup> RegisterSetups => _registerSetups;
    }
}
