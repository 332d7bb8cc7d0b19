/*
 * Describes one document: a title fixed at construction, plus a link, a server modification date,
 * an item count, a local flag and a map of descriptions. Everything except the title can be
 * changed after construction.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Documentation
{
    public class SectionDocumentInfo
    {
        private readonly string _title;
        /// <summary>
        /// The field is readonly, but Descriptions exposes the map itself, so callers add and
        /// replace entries on this same instance.
        /// </summary>
        private readonly IDictionary<string, string> _descriptions = new Dictionary<string, string>();
        private Uri _uri;
        private DateTime _serverModifiedDate;
        private int _numberOfItems;
        private bool _isLocal;

        public SectionDocumentInfo(string title, Uri uri)
        {
            _title = title;
            Uri = uri;
        }

        public string Title => _title;

        public IDictionary<string, string> Descriptions => _descriptions;

        public Uri Uri { get { return _uri; } set { _uri = value; } }

        public DateTime ServerModifiedDate { get { return _serverModifiedDate; } set { _serverModifiedDate = value; } }

        public int NumberOfItems { get { return _numberOfItems; } set { _numberOfItems = value; } }

        public bool IsLocal { get { return _isLocal; } set { _isLocal = value; } }
    }
}
