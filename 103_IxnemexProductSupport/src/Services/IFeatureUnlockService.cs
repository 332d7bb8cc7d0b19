/*
 * Unlocks features by passphrase alone, giving the matched hint and description or None, or per
 * subject, giving a bool, and lists unlocked features.
 */
using System.Collections.Generic;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Services
{
    public interface IFeatureUnlockService
    {
        Option<(string hint, string description)> Unlock(string passphrase);
        bool Unlock(string subject, string passphrase);

        bool IsUnlocked(string subject);

        IEnumerable<(string hint, string description)> UnlockedFeatures();
    }
}
