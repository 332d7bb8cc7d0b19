using System;
using Ixnemex.Core.Data;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.Behavior.ParameterUpdateStrategies
{
    /// <summary>
    /// Updates the value of a parameter according to the regular update strategy. This strategy takes the old value, assigns the new value to it and triggers the 
    /// associated event handler function. 
    /// </summary>
    /// <remarks>
    /// The regular update srategy is used for most of the values and leaves behind a history that includes old parameter values. If there is specific information that
    /// should not be archived or cached in memory, other parameter strategies can be used.
    /// </remarks>
    public class RegularUpdateStrategy<TValue> : ParameterValueUpdateStrategy<TValue>
        where TValue : Ixnemex.Core.Data.Value
    {
        static Microsoft.Extensions.Logging.ILogger _log = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.RegularUpdateStrategy");
        #region IParameterValueUpdateStrategy Members

        /// <summary>
        /// Updates the value.
        /// </summary>
        /// <param name="newValue">The new value.</param>
        /// <param name="cache">The cache holding the current parameter values.</param>
        /// <param name="updateAction">The action to call.</param>
        public override void UpdateValue(TValue newValue, ValueCache<TValue> cache, Action<TValue, bool> updateAction)
        {
            // All three arguments are required, and a null throws ArgumentNullException.
            if (newValue == null) throw new ArgumentNullException("newValue");
            if (cache == null) throw new ArgumentNullException("cache");
            if (updateAction == null) throw new ArgumentNullException("updateAction");

            ValueInfo info = newValue.Information;

            // The cached value is read only for logging and does not change what happens next.
            TValue storedValue = cache.Get(info);
            if (storedValue == null)
            {
                _log.LogDebug("UpdateParameters: Cached value not found.");
            }
            else if (storedValue.Content == null)
            {
                _log.LogDebug("UpdateParameters: Cached value empty.");
            }
            else
            {
                _log.LogDebug("UpdateParameters: Cached value was {0}.", storedValue.Content);
            }

            // Replaces the cached value unconditionally, so the listener is notified even when the
            // content is unchanged.
            cache.Set(info, newValue);
            // The flag is always false here. UpdateOnChangedStrategy passes true only for
            // unchanged content.
            _log.LogDebug("UpdateParameters: Parameter value updated.");

            // notify listener. Note that we always inform the application, even if the content of the parameter has not changed from a previous value.
            updateAction(newValue, false);
        }
        #endregion
    }
}
