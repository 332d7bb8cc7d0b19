using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public class Record
    {
        readonly List<RecordItem> _items;
        readonly Dictionary<string, RecordItem> _titles;

        /// <summary>
        /// New records start with type NotSet and state Good, the first enum member. The record
        /// title may be null here, unlike item titles.
        /// </summary>
        public Record(string title)
        {
            _items = new List<RecordItem>();
            _titles = new Dictionary<string, RecordItem>();
            Type = RecordType.NotSet;
            Title = title;
        }

        public enum StateEnum
        {
            Good,
            Bad
        }

        /// <summary>
        /// Returns the state of the record.
        /// </summary>
        public StateEnum State { get; internal set; }

        /// <summary>
        /// The type of record
        /// </summary>
        public RecordType Type { get; set; }

        /// <summary>
        /// The title if the log-record
        /// </summary>
        public string Title { get; internal set; }

        /// <summary>
        /// The constant identifying the record - only used, when the record is a Statusline.
        /// </summary>
        public string Constant { get; internal set; }

        /// <summary>
        /// The timestamp of the Record.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// An array containing all items in the record.
        /// </summary>
        public RecordItem[] Items => _items.ToArray();

        /// <summary>
        /// The position in the device log file.
        /// </summary>
        public long? Position { get; set; }

        /// <summary>
        /// Returns the RecordItem with the specified title
        /// </summary>
        /// <param name="title">The title to look for (Case Sensitive)</param>
        public RecordItem GetItemByTitle(string title)
        {
            RecordItem item = null;
            // A null title makes the dictionary throw ArgumentNullException. A title that is not
            // present returns null.
            if (_titles.ContainsKey(title))
            {
                item = _titles[title];
            }
            return item;
        }

        /// <summary>
        /// Adds an item to the record.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void AddItem(RecordItem item)
        {
            _items.Add(item);

            var title = item.Title;

            // Items with an empty title stay in Items but cannot be found by GetItemByTitle. If
            // two items share a title, both remain in Items and the lookup returns the later one.
            if (!string.IsNullOrEmpty(title))
            {
                _titles[title] = item;
            }
        }
    }
}
