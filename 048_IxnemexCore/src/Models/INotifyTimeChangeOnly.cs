using System.ComponentModel;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Interface for instances that supports notification of updates of the timestamp.
    /// </summary>
    public interface INotifyTimeChangeOnly
    {
        /// <summary>
        /// Event that is raised when there is a change in the time property that is raised.
        /// </summary>
        event PropertyChangedEventHandler TimeChanged;
    }
}
