using System;
namespace Ixnemex.Communication.Behavior
{
    public interface IParameterValueUpdateStrategy
    {
        void UpdateValue(Ixnemex.Communication.Data.Value newValue, Ixnemex.Communication.Data.IValueCache cache, Action<Ixnemex.Communication.Data.Value, bool> updateAction);
    }
    /// <summary>
    /// Abstract base class for all parameter update strategies. A parameter update strategy defines a mechanism, how an updated parameter value
    /// is handled. 
    /// </summary>
    /// <typeparam name="TValue">The parameter type</typeparam>
    public abstract class ParameterValueUpdateStrategy<TValue> : IParameterValueUpdateStrategy where TValue : Data.Value
    {
        /// <summary>
        /// Updates the parameter value according to the configured parameter update strategy.
        /// </summary>
        /// <param name="newValue">The new value to update.</param>
        /// <param name="updateAction">The action that is required to be called when the operation is completed. The callback action should include the new parameter value (TValue).</param>
        public abstract void UpdateValue(TValue newValue, Data.ValueCache<TValue> cache, Action<TValue, bool> updateAction);

        void IParameterValueUpdateStrategy.UpdateValue(Data.Value newValue, Data.IValueCache cache, Action<Data.Value, bool> updateAction)
        {
            UpdateValue((TValue)(object)newValue,(Data.ValueCache<TValue>)(object)cache, updateAction);
        }
    }
}
