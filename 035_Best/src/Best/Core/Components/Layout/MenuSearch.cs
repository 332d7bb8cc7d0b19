using System;
using System.Collections.Generic;
using System.Linq;

namespace Best.Core.Components.Layout;

/// <summary>
/// One searchable screen; <see cref="MenuSearchMatcher"/> filters + ranks a list of these.
/// </summary>
/// <param name="Module">Module the screen belongs to, e.g. "Batches".</param>
/// <param name="Screen">Screen name, e.g. "Payment Vouchers".</param>
/// <param name="Route">Target url (absolute path), e.g. "/bank-payment".</param>
/// <param name="Icon">Optional icon hint.</param>
/// <param name="Description">Optional subtitle shown/ matched.</param>
/// <param name="Keywords">Optional extra aliases/synonyms to match against.</param>
public sealed record MenuSearchItem(
    string Module,
    string Screen,
    string Route,
    string Icon,
    string Description,
    string Keywords)
{
    /// <summary>Display label, "Module > Screen", for lists.</summary>
    public string Display => Module + " > " + Screen;
}

/// <summary>
/// Shared ranking of menu search items, so there's only one definition of "best match".
/// </summary>
public static class MenuSearchMatcher
{
    /// <summary>
    /// Filters + ranks <paramref name="items"/> by every word in
    /// <paramref name="text"/>. Returns the input unchanged when there is no
    /// search text.
    /// </summary>
    public static IReadOnlyList<MenuSearchItem> Filter(IReadOnlyList<MenuSearchItem> items, string text)
    {
        // '>', '/' and '-' also split words, so a pasted "Module > Screen" label or a route
        // searches as separate words.
        var words = (text ?? string.Empty).Split([' ', '\t', '>', '/', '-'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        if(words.Length == 0)
        {
            return items;
        }

        // The original index is the tie-breaker, so equally ranked items keep their input order.
        return [.. items
            .Select((item, index) => (item, index, rank: Rank(item, words)))
            .Where(x => x.rank >= 0)
            .OrderBy(x => x.rank)
            .ThenBy(x => x.index)
            .Select(x => x.item)];
    }

    /// <summary>
    /// Ranks an item: -1 when it doesn't match every word, else the worst
    /// (highest) rank across words. Lower ranks are listed first.
    /// </summary>
    private static int Rank(MenuSearchItem item, string[] words)
    {
        // Starts at 0 and takes the maximum, so an item is as good as its weakest word: "pay bank"
        // ranks by whichever word matches worse.
        var worst = 0;

        foreach(var word in words)
        {
            var rank = RankOfWord(item, word);

            if(rank < 0)
            {
                // Every word has to match somewhere; one miss drops the item.
                return -1;
            }
            worst = Math.Max(worst, rank);
        }

        return worst;
    }

    /// <summary>The rank (lower = better) of one word against an item; -1 when it doesn't match at all.</summary>
    private static int RankOfWord(MenuSearchItem item, string word)
    {
        // Exact Screen prefix - start of the screen name.
        if(item.Screen.StartsWith(word, StringComparison.OrdinalIgnoreCase))
        {
            return 0;
        }

        // Anywhere in the Screen title.
        if(Has(item.Screen, word))
        {
            return 1;
        }

        // Extra keywords/aliases.
        if(Has(item.Keywords, word))
        {
            return 2;
        }

        // Module area/feature.
        if(Has(item.Module, word))
        {
            return 3;
        }

        // Route text, with separators normalised to spaces.
        if(Has(item.Route.Replace('/', ' ').Replace('-', ' '), word))
        {
            return 4;
        }

        // Description is checked last; no match in any field returns -1.
        return Has(item.Description, word) ? 5 : -1;
    }

    private static bool Has(string haystack, string word)
        => haystack?.Contains(word, StringComparison.OrdinalIgnoreCase) == true;
}
