/*
 * Exception raised by Value for a wrong content type, missing information or failed decoding; each
 * constructor hands its arguments straight to Exception.
 */
namespace Ixnemex.Core.Data
{
    using System;

    public class ValueException : Exception
    {
        #region Constructors
        public ValueException()
        {
        }

        public ValueException(string message)
            : base(message)
        {
        }

        public ValueException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        #endregion
    }
}
