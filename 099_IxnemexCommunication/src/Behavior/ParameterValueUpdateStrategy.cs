using System;
namespace Ixnemex.Communication.Behavior
{
    /// <summary>
    /// A non-generic view, so strategies for different value types can be held and called alike.
    /// </summary>
    public interface IParameterValueUpdateStrategy
    {
        void UpdateValue(Ixnemex.Core.Data.Value newValue, Ixnemex.Core.Data.IValueCache cache, Action<Ixnemex.Core.Data.Value, bool> updateAction);
    }
    /// <summary>
    /// Abstract base class for all parameter update strategies. A parameter update strategy defines a mechanism, how an updated parameter value
    /// is handled. 
    /// </summary>
    /// <typeparam name="TValue">The parameter type</typeparam>
    public abstract class ParameterValueUpdateStrategy<TValue> : IParameterValueUpdateStrategy where TValue : Ixnemex.Core.Data.Value
    {
        /// <summary>
        /// Updates the parameter value according to the configured parameter update strategy.
        /// </summary>
        /// <param name="newValue">The new value to update.</param>
        /// <param name="updateAction">The action that is required to be called when the operation is completed. The callback action should include the new parameter value (TValue).</param>
        public abstract void UpdateValue(TValue newValue, Ixnemex.Core.Data.ValueCache<TValue> cache, Action<TValue, bool> updateAction);

        void IParameterValueUpdateStrategy.UpdateValue(Ixnemex.Core.Data.Value newValue, Ixnemex.Core.Data.IValueCache cache, Action<Ixnemex.Core.Data.Value, bool> updateAction)
        {
            // Casting through object lets this compile. A value that is not a TValue, or a cache
            // that is not a ValueCache<TValue>, throws InvalidCastException. updateAction passes
            // through by delegate contravariance.
            UpdateValue((TValue)(object)newValue,(Ixnemex.Core.Data.ValueCache<TValue>)(object)cache, updateAction);
        }
    }
}
