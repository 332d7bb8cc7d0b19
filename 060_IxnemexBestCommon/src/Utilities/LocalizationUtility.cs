/*
 * Tries each localizer in turn and returns the first answer that is neither null nor the id
 * itself.
 */
using System;

namespace Ixnemex.Best.Common.Utilities
{
    public static class LocalizationUtility
    {
        public static string LookupLocalizedText(string textId, params Func<string>[] localizerCalls)
        {
            var result = string.Empty;
            foreach (var localizerCall in localizerCalls)
            {
                result = localizerCall();
                if(result != null) 
                {
                    if(result != textId)
                    {
                        return result;
                    }

                }
            }
            // Otherwise returns the last answer, or textId if that was null; with no localizers it
            // returns an empty string.
            return result ?? textId;
        }
    }
}
