using System;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    /// Controls the session with the device that is part of a session context.
    /// </summary>
    public interface IObservableSessionController : IObservable<SessionStateAndProgress>
    {
        /// <summary>
        /// Session context with which this controller is associated.
        /// </summary>
        ISessionContext Context { get; }

        /// <summary>
        /// Ends the session.
        /// </summary>
        Task EndSessionAsync();
    }
}
