/*
 * Keeps a tree of product choices keyed by item id and walks it along a chain of setup items to
 * list the next choices, hiding choices tied to customers that are not allowed.
 * MergeProductSelectors folds choice trees together by id. IterateChoices goes down one level for
 * each link in the chain, and the GetSetupItems overloads turn the choices it reaches into
 * SetupItem values. The allowed customer ids come from the unlocked entries of CustomerDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Comparer;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.Choice;

public abstract class ChoiceHandler : IChoiceHandler<SetupItemDescription, Guid>
{
    /// <summary>
    /// GetSetupItems starts its walk from this tree; this class reads it but never assigns it.
    /// </summary>
    protected Core.Models.Choice<SetupItemDescription, Guid> _rootChoice;
    public IDictionary<string, Customer> CustomerDictionary { get; protected set; }

    public ChoiceHandler()
    {
        CustomerDictionary = new Dictionary<string, Customer>();
    }

    /// <summary>
    /// Keeps one entry per Item.Id at each level. An unmatched source is appended and the list is
    /// re-sorted by SortKey through NaturalComparer, which is why destination is passed by ref. A
    /// matched source only adds its children, merged recursively into the first match, so a matched
    /// source without children changes nothing.
    /// </summary>
    protected void MergeProductSelectors(ref List<Core.Models.Choice<SetupItemDescription, Guid>> destination,
        Core.Models.Choice<SetupItemDescription, Guid> source)
    {
        var candidates = destination.Where(choice => choice.Item.Id.Equals(source.Item.Id)).ToList();
        if (!candidates.Any())
        {
            destination.Add(source);
            destination = destination.OrderBy(
                    choice => choice.SortKey,
                    new NaturalComparer<string>(key => key, StringComparison.CurrentCulture))
                .ToList();
        }
        else
        {
            if (source.Children != null)
            {
                candidates.First().Children ??= new List<Core.Models.Choice<SetupItemDescription, Guid>>();
                foreach (var child in source.Children)
                {
                    MergeProductSelectors( ref candidates.First().Children, child);
                }
            }
        }
    }

    /// <summary>
    /// Follows the chain through NextSetupItem and returns the children of the deepest choice
    /// reached, or the matched choice alone when it has no children. If an id in the chain is not
    /// among the children, the result is an empty array.
    /// </summary>
    protected Core.Models.Choice<SetupItemDescription, Guid>[] IterateChoices(Core.Models.Choice<SetupItemDescription, Guid> startChoice,
        SetupItem? setupItem, string[]? limitedToCustomerIds)
    {
        if (startChoice.Children == null) return Array.Empty<Core.Models.Choice<SetupItemDescription, Guid>>();

        if (setupItem != null)
        {
            var setupItemChoice = startChoice.Children.FirstOrDefault(
                choice => choice.Item.Id == setupItem.Id);
            if (setupItemChoice != null)
            {
                if (limitedToCustomerIds == null || setupItemChoice.Item.CustomerId == null || limitedToCustomerIds.Contains(setupItemChoice.Item.CustomerId))
                {
                    if (setupItemChoice.Children != null)
                    {
                        return IterateChoices(setupItemChoice, setupItem.NextSetupItem, limitedToCustomerIds); 
                    }

                    return new[] {setupItemChoice};
                }
            }
            else
            {
                return Array.Empty<Core.Models.Choice<SetupItemDescription, Guid>>();
            }
        }
        
        // A null customer list turns filtering off, and choices without a CustomerId always pass;
        // with ["A"], children for "A", "B" and none give "A" and none.
        return startChoice.Children.Where(
            choice =>
                {
                    if(limitedToCustomerIds != null && choice.Item.CustomerId != null)
                    {
                        return limitedToCustomerIds.Contains(choice.Item.CustomerId);
                    }
                    return true;
                }
            ).ToArray();
    }

    public SetupItem[] GetSetupItems(SetupItem? setupItem, string[]? limitedToCustomerIds)
    {
        // When the chain's last item is an ultimate selection, there is nothing left to offer.
        if (setupItem != null && setupItem.LastItem.UltimateSelection ) return Array.Empty<SetupItem>();
        
        return IterateChoices(_rootChoice, setupItem, limitedToCustomerIds)?.Select(
            choice => new SetupItem(choice.Item,
                choice
                    .ChoiceKey, choice.Legacy)).Where(item =>
            {
                if(limitedToCustomerIds != null && item.CustomerId != null)
                {
                    return limitedToCustomerIds.Contains(item.CustomerId);
                }
                return true;
            }).ToArray() ?? Array.Empty<SetupItem>();
    }
    public SetupItem[] GetSetupItems(SetupItem? setupItem)
    {
        // With no unlocked customers this is an empty array, not null, so every customer-specific
        // choice is hidden.
        var limitedToCustomerIds = (from customer in CustomerDictionary where customer.Value.Unlocked select customer.Key).ToArray();
        return GetSetupItems(setupItem, limitedToCustomerIds);
    }

    public abstract bool UnlockCustomerProducts(Customer customer);

    public Core.Models.Choice<SetupItemDescription, Guid>? GetUltimateChoice(
        Core.Models.Choice<SetupItemDescription, Guid> rootChoice, SetupItem? setupItem)
    {
        // The empty customer list lets only choices without a CustomerId through the final filter.
        // The result counts as the ultimate choice only when exactly one choice remains and it
        // carries a SetupId.
        var setupItems = IterateChoices(rootChoice, setupItem, Array.Empty<string>());

        if (setupItems.Length == 1 && setupItems[0].SetupId.HasValue)
        {
            return setupItems[0];
        }

        return null;
    }

    public abstract void GetCustomers(Action<IEnumerable<Customer>, Exception> callback);
}
