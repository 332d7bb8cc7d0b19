using System;
using Ixnemex.Core.Data;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Communication.Behavior.ParameterUpdateStrategies
{
    /// <summary>
    /// Any parameter value update will be notified, 
    /// but only notifications where the new parameter value is deferring from the old value we add to the history.
    /// 
    /// In either way, the cache will be updated. So, even though we don't add to the history, we will still be able to forward the updated value immediately 
    /// if someone restests for it.
    /// </summary>
    public class UpdateOnChangedStrategy<TValue>
        : ParameterValueUpdateStrategy<TValue>
        where TValue : Value
    {
        private static Microsoft.Extensions.Logging.ILogger _log = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger("Log.Ixnemex.Communication.UpdateOnChangedStrategy");
        #region IParameterValueUpdateStrategy Members

        public override void UpdateValue(TValue newValue, ValueCache<TValue> cache, Action<TValue, bool> updateAction)
        {
            if (newValue == null) throw new ArgumentNullException("newValue");
            if (cache == null) throw new ArgumentNullException("cache");
            if (updateAction == null) throw new ArgumentNullException("updateAction");

            ValueInfo info = newValue.Information;

            // The same lookup as the regular strategy, but here the result decides which path
            // runs.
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

            // the value changed, forward the new value to the client
            if ((storedValue == null) || (storedValue.Content?.Equals(newValue.Content) != true))
            {
                // When a stored value exists and is older, the listener receives the old value
                // first and then the new one. With no stored value, the lifted comparison is
                // false.
                if (storedValue?.TimeStamp < newValue.TimeStamp)
                    updateAction(storedValue, false);

                // The cache is replaced only on a content change. Unchanged content keeps the
                // stored object.
                cache.Set(info, newValue);
                _log.LogDebug("UpdateParameters: Parameter value updated.");

                // notify listener. Note that we ONLY inform the application, when the content of the parameter has changed from a previous value.

                updateAction(newValue, false);

                return;
            }

            // otherwise, we don't need to inform the backend nor the history, because the parameter has not changed.   
            // update the timestamp of the cached value.
            if (storedValue.Content.Equals(newValue.Content))
            {
                // Only the timestamp moves forward. The listener gets the new value with true,
                // which this class passes only for unchanged content.
                cache.Touch(info, newValue.TimeStamp);
                updateAction(newValue, true);
            }
        }


        #endregion
    }
}
