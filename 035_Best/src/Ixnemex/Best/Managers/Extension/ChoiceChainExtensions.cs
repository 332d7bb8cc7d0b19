using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Managers.Extension
{
    internal static class ChoiceChainExtensions
    {
        /// <summary>
        /// The path of choices from the top of the given choices down to the one whose key is the given
        /// product selection; empty when no choice has that key.
        /// </summary>
        internal static IEnumerable<Choice<TItem, Guid>> ChoiceChainFromGuid<TItem>(this IEnumerable<Choice<TItem, Guid>> choices, Guid choiceKey)
        {
            foreach (var choice in choices ?? Enumerable.Empty<Choice<TItem, Guid>>())
            {
                if (choice.SetupId.HasValue && choice.ChoiceKey == choiceKey)
                    return new[] { choice };
                var below = choice.ChoiceChainFromGuid(choiceKey).ToList();
                if (below.Count > 0)
                    return new[] { choice }.Concat(below);
            }
            return Enumerable.Empty<Choice<TItem, Guid>>();
        }
    }
}
