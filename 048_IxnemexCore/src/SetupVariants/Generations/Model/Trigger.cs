/*
 * Immutable trigger pairing a required expression string with an identifier. A missing identifier
 * is replaced by a freshly generated Guid string.
 */
using System;

namespace Ixnemex.Core.SetupVariants.Generations.Model
{
    public class Trigger
    {
        #region Fields

        private readonly string _expression;
        private readonly string _optionalId;

        #endregion

        #region Constructors
        
        public Trigger(string expression, string optionalId = null)
        {
            // Null, empty or whitespace-only expressions throw ArgumentException before any field
            // is set.
            if(string.IsNullOrWhiteSpace(expression))
                throw new ArgumentException(nameof(expression), nameof(expression));
            _expression = expression;
            // A null or whitespace optionalId gets a new Guid string, so triggers built without an
            // id each get their own.
            _optionalId = !string.IsNullOrWhiteSpace(optionalId) ? optionalId : Guid.NewGuid().ToString();
        }

        #endregion

        #region Properties

        public string Expression { get { return _expression; } }

        public string OptionalId { get { return _optionalId; } }

        #endregion
    }
}
