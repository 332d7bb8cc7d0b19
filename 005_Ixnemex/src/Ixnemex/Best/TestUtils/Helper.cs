/*
 * Gathers every setup id found anywhere in a product selector's choice trees into one set. It
 * walks each top-level choice and recurses depth-first through the children.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.TestUtils
{
    /// <summary>
    /// Helper for testfunctions
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Selects all setup ids from the tree contained in the object.
        /// </summary>
        public static ISet<int> GetSetupIds(IProductSelectorExtensionPoint productSelectorExtensionPoint)
        {
            // A hash set collapses ids that occur in several nodes, so each id appears once.
            var setupIds = new HashSet<int>();

            foreach(var choice in productSelectorExtensionPoint.GetChoices())
            {
                ExtractSetupIds(choice, setupIds);
            }

            return setupIds;
        }
        
        private static void ExtractSetupIds<T1, T2>(Choice<T1, T2> choice, ISet<int> setupIds)
            where T2 : IEquatable<T2>
        {
            // Choices without a setup id add nothing, but their children are still visited.
            if (choice.SetupId != null)
            {
                setupIds.Add((int) choice.SetupId);
            }

            // A null child collection marks a leaf and ends this branch.
            if (choice.Children == null)
            {
                return;
            }

            foreach(var subNode in choice.Children)
            {
                ExtractSetupIds(subNode, setupIds);
            }
        }
    }
}
