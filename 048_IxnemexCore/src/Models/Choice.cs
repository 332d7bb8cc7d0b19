using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// A node of the product selection tree: the item shown, the key sorting it among its siblings,
    /// and either the setup it selects (with the choice key) or further choices below it.
    /// Enumerating a choice gives its children.
    /// </summary>
    [JsonObject]
    public class Choice<TItem, TKey> : IEnumerable<Choice<TItem, TKey>>
    {
        /// <summary>
        /// The choices below this one; a field so that handlers can merge into it by reference.
        /// </summary>
        public List<Choice<TItem, TKey>> Children;

        [JsonConstructor]
        public Choice(TItem item, string sortKey, int? setupId, TKey choiceKey, bool legacy, IEnumerable<Choice<TItem, TKey>> children = null)
        {
            Item = item;
            SortKey = sortKey;
            SetupId = setupId;
            ChoiceKey = choiceKey;
            Legacy = legacy;
            Children = children?.ToList();
        }

        public TItem Item { get; }

        public string SortKey { get; }

        /// <summary>
        /// The setup this choice selects; null for a choice that only groups further choices.
        /// </summary>
        public int? SetupId { get; }

        public TKey ChoiceKey { get; }

        public bool Legacy { get; }

        public IEnumerator<Choice<TItem, TKey>> GetEnumerator() =>
            (Children ?? Enumerable.Empty<Choice<TItem, TKey>>()).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => $"{SortKey}: {Item}";
    }

    public static class Choice
    {
        /// <summary>
        /// A choice that selects a setup.
        /// </summary>
        public static Choice<TItem, TKey> Create<TItem, TKey>(TItem item, string sortKey, int setupId, TKey choiceKey, bool legacy = false)
        {
            return new Choice<TItem, TKey>(item, sortKey, setupId, choiceKey, legacy);
        }

        /// <summary>
        /// A choice that groups the given choices.
        /// </summary>
        public static Choice<TItem, TKey> Create<TItem, TKey>(TItem item, string sortKey, Choice<TItem, TKey>[] children, bool legacy = false)
        {
            return new Choice<TItem, TKey>(item, sortKey, null, default(TKey), legacy, children ?? new Choice<TItem, TKey>[0]);
        }
    }
}
