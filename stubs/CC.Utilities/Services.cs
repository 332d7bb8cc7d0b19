// A stand-in for the CC.Utilities library (service base types), not the real library.
using System;

namespace CC.Utilities
{
    /// <summary>Marker for the app's services.</summary>
    public interface IService
    {
    }

    public class ServiceBase : IService
    {
        public virtual bool IsOnline => true;
    }

    public class ServiceBaseWithSyncCheck : ServiceBase
    {
    }

    public class ServiceException : Exception
    {
        public string UserMessage { get; }

        public ServiceException(string userMessage, string message, Exception inner = null)
            : base(message, inner)
        {
            UserMessage = userMessage;
        }
    }
}
