using System;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// A keyed store of items, such as the cached parameter description documents.
    /// </summary>
    public interface IStorage<TKey, TItem>
    {
        bool AddItem(TKey key, TItem item);

        Option<TItem> FindItem(Func<TKey, TItem, bool> predicate);

        Option<TItem> GetItem(TKey key);

        bool RemoveItem(TKey key);
    }
}
