/*
 * Serializable header with a title and an ordered item list; the list starts empty and is filled
 * only through the internal AddItem.
 */
namespace Ixnemex.Devicelog.Domains
{
    using System.Collections.Generic;

    [System.Serializable]
    public class Header
    {
        private const int Version = 1;

        private readonly List<HeaderItem> _items;

        public string Title { get; private set; }
        /// <summary>
        /// Builds a new array on each read, so changing the returned array leaves the stored list
        /// unchanged.
        /// </summary>
        public HeaderItem[] Items => _items.ToArray();

        internal Header(string title)
        {
            _items = new List<HeaderItem>();
            Title = title;
        }

        internal void AddItem(HeaderItem item)
        {
            _items.Add(item);
        }
    }
}
