/*
 * Contract for adding ItemMeta values singly or as a sequence.
 */
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public interface IBuilder
    {
        void Add(ItemMeta meta);

        void Add(IEnumerable<ItemMeta> metas);
    }
}
