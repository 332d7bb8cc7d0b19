/*
 * One decoded record: its state, type, title, constant and timestamp, plus an ordered list of
 * items with a lookup by item title.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Devicelog.Domains
{
    [Serializable]
    public class Record
    {
        private const int Version = 1;  // The class version.

        public enum StateEnum
        {
            Good,
            Bad
        }
        
        public StateEnum State { get; internal set; }
        
        public RecordType Type { get; internal set; }
       
        public string Title { get; internal set; }
        
        public string Constant { get; internal set; }

        /// <summary>
        /// Public setter; the RecordQueue orders and groups records by this value.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        public RecordItem[] Items { get { return _items.ToArray(); } }

        private readonly List<RecordItem> _items;
        /// <summary>
        /// Indexes items by non-empty title; with duplicate titles the last one added wins here,
        /// while Items keeps all of them.
        /// </summary>
        private readonly Dictionary<string, RecordItem> _titles;

        internal Record(string title)
        {
            _items = new List<RecordItem>();
            _titles = new Dictionary<string, RecordItem>();
            Type = RecordType.NotSet;
            Title = title;
        }

        /// <summary>
        /// Returns null when no item has that title; a null title throws from the dictionary.
        /// </summary>
        public RecordItem GetItemByTitle(string title)
        {
            RecordItem result = null;
            if (_titles.ContainsKey(title))
                result = _titles[title];
            return result;
        }

        public void AddItem(RecordItem item)
        {
            _items.Add(item);
            var title = item.Title;
            if (!string.IsNullOrEmpty(title))
                _titles[title] = item;
        }
    }
}
