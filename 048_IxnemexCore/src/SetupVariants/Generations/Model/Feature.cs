/*
 * Immutable model pairing a feature name with its ordered list of Generation entries. The name is
 * stored unchecked and may be null; the generation sequence may not.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
    public class Feature
    {
        #region Fields

        private readonly string _name;
        private readonly IImmutableList<Generation> _generations;

        #endregion

        #region Constructors

        public Feature(string name, IEnumerable<Generation> generations)
        {
            _name = name;
            // ToImmutableList snapshots the input, so later changes to the caller's sequence do
            // not reach Generations; a null sequence throws.
            _generations = generations?.ToImmutableList() ?? throw new ArgumentNullException(nameof(generations));
        }

        #endregion

        #region Properties

        public string Name { get { return _name; } }

        public IImmutableList<Generation> Generations { get { return _generations; } }

        #endregion
    }
}
