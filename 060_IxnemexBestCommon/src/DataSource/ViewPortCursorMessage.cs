/*
 * Carries a cursor position, the datalog it belongs to and a set of changed values keyed by name.
 * All three stay at their defaults after construction and have internal setters, so only code in
 * the same assembly can fill them before the message is passed on.
 */
using System.Collections.Immutable;

namespace Ixnemex.Best.Common.DataSource
{
    public class ViewPortCursorMessage
    {
        private ViewPortTimeMarker _cursor;

        #region Constructors

        public ViewPortCursorMessage()
        {
        }
        #endregion
        
        #region Properties

        public ViewPortTimeMarker Cursor
        {
            get { return _cursor; }
            internal set
            {
                _cursor = value;
            }
        }

        private Datalog.IDatalog _source;

        /// <summary>
        /// The source where the cursor is 
        /// </summary>
        public Datalog.IDatalog Source
        {
            get { return _source; }
            internal set
            {
                _source = value;
            }
        }
        #endregion

        #region UpdateValues

        /// <summary>
        /// Holds only the values that changed; it is null until assigned, and because the
        /// dictionary is immutable, receivers cannot alter it.
        /// </summary>
        private IImmutableDictionary<string, object> _updatedValues;

        /// <summary>
        /// Referencen of new values. 
        /// 'Old' values must be fetched by calling the public members
        /// </summary>
        public IImmutableDictionary<string, object> UpdatedValues
        {
            get { return _updatedValues; }
            internal set
            {
                _updatedValues = value;
            }
        }
        #endregion
    
    }
}
