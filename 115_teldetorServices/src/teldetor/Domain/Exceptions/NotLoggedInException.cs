using System;

namespace teldetor.Domain.Exceptions
{
    /// <summary>
    /// Thrown when a server call needs a signed-in user and nobody is signed in.
    /// </summary>
    public class NotLoggedInException : Exception
    {
        public NotLoggedInException()
            : base("Not logged in")
        {
        }
    }
}
