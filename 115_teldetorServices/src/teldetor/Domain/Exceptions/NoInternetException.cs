using System;

namespace teldetor.Domain.Exceptions
{
    /// <summary>
    /// Thrown when a server call is needed and the service is not reachable.
    /// </summary>
    public class NoInternetException : Exception
    {
        public NoInternetException()
            : base("No internet connection")
        {
        }
    }
}
