/*
 * Exception for mapping failures, with an optional inner exception that keeps the underlying
 * cause.
 */
using System;

namespace Ixnemex.Mapping.Mapping
{
    public class MappingException : Exception
    {
        public MappingException(string message) : base(message) { }
        public MappingException(string message, Exception innerException) : base(message, innerException) { }
    }
}
