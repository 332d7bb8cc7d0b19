using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class Header
    {
        readonly List<HeaderItem> _items;

        /// <summary>
        /// A header starts with no items. Items can only be added through AddItem inside this
        /// assembly.
        /// </summary>
        internal Header(string title)
        {
            _items = new List<HeaderItem>();
            Title = title;
        }

        /// <summary>
        /// The title of the log-header.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Returns the header items as an array.
        /// Items can be added, by calling AddItem
        /// </summary>
        public HeaderItem[] Items
        {
            // A new array is returned on each call, so changing it leaves the header untouched.
            get { return _items.ToArray(); }
        }

        internal void AddItem(HeaderItem item)
        {
            _items.Add(item);
        }
    }
}
