/*
 * Ties trigger items to bundle references, grouped into the keyed shape that
 * FeatureGenerationSelector consumes. Matching methods check every trigger item against a register
 * that a caller-supplied lookup returns, in either user-value or actual-value mode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants
{
    [DebuggerDisplay("SetupVariantId = {SetupVariantId}")]
    public class SetupVariant : IDisposable
    {
        private SetupVariantTriggerGroup _triggerGroup;
        private List<SetupVariantTriggerItem> _triggerItems;
        private int _setupVariantId;

        public readonly IDictionary<string, IEnumerable<SetupVariantBundleRef>> BundleReferences;


        public SetupVariant(int setupVariantId, IEnumerable<SetupVariantTriggerItem> items, IEnumerable<SetupVariantBundleRef> setupVariantItemsBundles)
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            // An empty list is rejected, because All over no items would report a match vacuously.
            if (items.Any() == false) throw new ArgumentException(nameof(items));
            if (setupVariantItemsBundles == null) throw new ArgumentNullException(nameof(setupVariantItemsBundles));

            // Bundles with a generation group under their feature name, and others under their own
            // id. Bundles sharing a feature therefore fall into one group, where the selector
            // keeps only the highest generation.
            BundleReferences = setupVariantItemsBundles.GroupBy(bundle => bundle.Generation?.Feature ?? bundle.Id)
                .ToDictionary(group => group.Key, group => group.AsEnumerable());
                
            SetupVariantId = setupVariantId;
            TriggerItems = items.ToList();
            TriggerGroup = new SetupVariantTriggerGroup(TriggerItems);
        }


        public SetupVariantTriggerGroup TriggerGroup
        {
            get => _triggerGroup;
            private set => _triggerGroup = value;
        }

        public List<SetupVariantTriggerItem> TriggerItems
        {
            get => _triggerItems;
            private set => _triggerItems = value;
        }

        /// <summary>
        /// Returns the first item with that register id, compared ordinally, or null if there is
        /// none.
        /// </summary>
        public SetupVariantTriggerItem this[string id] => TriggerItems.FirstOrDefault(item => string.Equals(item.RegisterId, id));
        public SetupVariantTriggerItem this[Register register] => TriggerItems.FirstOrDefault(item => string.Equals(item.RegisterId, register.Id));

        /// <summary>
        /// Every item must be applicable in user mode. A register with neither an actual nor a user
        /// value passes only when the item has a fallback value.
        /// </summary>
        public bool IsExactUserValueMatch(Func<string, Register> registerLookup)
        {
            return TriggerItems.All(item =>
            {
                Register register = registerLookup(item.RegisterId);
                if (!item.IsApplicable(true, register)) return false;
                
                if (!register.HasActualValue && !register.HasUserValue)
                {
                    return item.HasFallbackValue;
                }
                return true;
            });
        }

        /// <summary>
        /// Like the user check, but only an actual value counts; a missing one needs the item's
        /// fallback.
        /// </summary>
        public bool IsExactActualValueMatch(Func<string, Register> registerLookup)
        {
            return TriggerItems.All(item =>
            {
                Register register = registerLookup(item.RegisterId);
                if (!item.IsApplicable(false, register)) return false;

                if (!register.HasActualValue) return item.HasFallbackValue;
                return true;
            });
        }

        public void Dispose()
        {
            // Only the outer dictionary is emptied, so selection on this variant afterwards yields
            // no register setups.
            BundleReferences.Clear();
        }

        public int SetupVariantId
        {
            get => _setupVariantId;
            private set => _setupVariantId = value;
        }
    }
}
