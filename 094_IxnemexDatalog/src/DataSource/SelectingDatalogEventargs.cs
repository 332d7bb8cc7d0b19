/*
 * Event arguments carrying a single settable flag that tells handlers whether a datalog selection
 * is in progress.
 */
using System;

namespace Ixnemex.Datalog.DataSource
{
    public class SelectingDatalogEventargs : EventArgs
    {
        bool _isSelecting;
        public SelectingDatalogEventargs(bool isSelecting) => IsSelecting = isSelecting;

        public bool IsSelecting { get => _isSelecting; set => _isSelecting = value; }
    }

}
