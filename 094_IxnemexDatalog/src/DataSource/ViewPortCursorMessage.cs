/*
 * Message describing a view-port change: the cursor time marker, the datalog it belongs to, and an
 * immutable map of updated logged values keyed by string. The setters are internal, so only code
 * in this assembly fills it in.
 */
using System.Collections.Immutable;

namespace Ixnemex.Datalog.DataSource
{
    /// <summary>
    /// Represents an event, when the datalog ViewPortDataSourceProvider changes.
    /// </summary>
    public class ViewPortCursorMessage
    {
        private ViewPortTimeMarker _cursor;
        public ViewPortTimeMarker Cursor
        {
            get { return _cursor; }
            internal set { _cursor = value; }
        }


        private IDatalog _source;
        public IDatalog Source
        {
            get { return _source; }
            internal set { _source = value; }
        }

        private IImmutableDictionary<string, LoggedValue> _updatedValues;
        public IImmutableDictionary<string, LoggedValue> UpdatedValues
        {
            get { return _updatedValues; }
            internal set { _updatedValues = value; }
        }
    }

}
