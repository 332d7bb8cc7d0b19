using System;

namespace Ixnemex.Best.Common.DataSource
{
    /// <summary>
    /// Indicate if selecting of source is in progress or not
    /// </summary>
    public class SelectingDatalogEventargs : EventArgs
    {
        public SelectingDatalogEventargs(bool isSelecting)
        {
            IsSelecting = isSelecting;
        }

        public bool IsSelecting
        {
            get;
            set;
        }
    }
}
