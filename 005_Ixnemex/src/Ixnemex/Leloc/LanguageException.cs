using System;

namespace Ixnemex.Leloc
{
    /// <summary>
    /// Thrown by the test utilities when a product's texts fail a language check.
    /// </summary>
    public class LanguageException : Exception
    {
        public LanguageException(string message)
            : base(message)
        {
        }
    }
}
