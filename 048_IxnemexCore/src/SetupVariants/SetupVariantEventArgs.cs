using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Arguments to the set setup variants event
    /// </summary>
    public class SetupVariantEventArgs : EventArgs
    {

        /// <summary>
        /// Constructs setup variant event args.
        /// </summary>
        public SetupVariantEventArgs(IEnumerable<int> actualValueSetupVariantIds, IEnumerable<int> userlValueSetupVariantIds, SetupVariantChange change)
        {
            // The sequences are stored as passed and enumerated on every property read, so a lazy
            // query is re-evaluated each time.
            ActualValueSetupVariantId = actualValueSetupVariantIds;
            UserValueSetupVariantId = userlValueSetupVariantIds;
            ChangeMode = change;
        }

        /// <summary>
        /// Returns the actual value setup variant IDs.
        /// </summary>
        public IEnumerable<int> ActualValueSetupVariantId { get; private set; }

        /// <summary>
        /// Returns the user value setup variant IDs.
        /// </summary>
        public IEnumerable<int> UserValueSetupVariantId { get; private set; }

        /// <summary>
        /// Returns the change configuration mode.
        /// </summary>
        public SetupVariantChange ChangeMode { get; private set; }

        /// <summary>
        /// Returns true if UserSetupVariantId is different from ActualValueSetupVariantId
        /// </summary>
        public bool IsUserSetupVariantChange
        {
            get
            {
                // An empty user list never counts as a change, even when it differs from the
                // actual list. The comparison is order-sensitive, so [1, 2] against [2, 1] reports
                // a change.
                return !ActualValueSetupVariantId.SequenceEqual(UserValueSetupVariantId)
                       && UserValueSetupVariantId.Any();
            }
        }

        /// <summary>
        /// Actual choosen Setup Variant ID.
        /// </summary>
        public IEnumerable<int> SetupVariantIds
        {
            get
            {
                // A non-empty user choice overrides the actual value; an empty user list falls
                // back to the actual IDs.
                return UserValueSetupVariantId.Any()
                           ? UserValueSetupVariantId
                           : ActualValueSetupVariantId;
            }
        }
    }
}
