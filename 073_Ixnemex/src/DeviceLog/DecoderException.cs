/*
 * Exception type for decoder failures; each constructor chains into the two-argument one, which
 * passes message and inner exception to the base.
 */
namespace Ixnemex.Devicelog
{
    using System;

    public class DecoderException : Exception
    {
        public DecoderException() : this((string) null, null)
        {
        }

        public DecoderException(string message) : this(message, null)
        {
        }
		
        /// <summary>
        /// Reads the inner exception's message before chaining, so a null innerException throws
        /// NullReferenceException here.
        /// </summary>
        public DecoderException(Exception innerException) : this(innerException.Message, innerException)
        {
        }

        public DecoderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
