/*
 * Keeps the set of feature subjects unlocked by passphrase. A passphrase is checked by hashing it
 * through the secret vault and comparing the bytes with the stored secrets. One lock object guards
 * the unlocked set, so checks, unlocks and listings can run from different threads.
 */
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Session;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ProductSupport.Services
{
    public class FeatureUnlockService: IFeatureUnlockService
    {
        private readonly ISecretVault _vault;
        private HashSet<string> _unlockedFeatures = new HashSet<string>();
        private readonly object _root = new object();

        public FeatureUnlockService(ISecretVault vault)
        {
            _vault = vault;
        }

        bool IFeatureUnlockService.IsUnlocked(string subject)
        {
            lock (_root)
                return _unlockedFeatures.Contains(subject);
        }

        /// <summary>
        /// Searches every vault entry for a secret that matches the hash, so the caller need not
        /// know which subject the passphrase belongs to. Returns none when nothing matches and
        /// leaves the set unchanged.
        /// </summary>
        Option<(string hint, string description)> IFeatureUnlockService.Unlock(string passphrase)
        {
            var passHash = _vault.ComputeHash(passphrase);

            return _vault.Vault
                .FirstOrNone(secret => secret.Value.secret.SequenceEqual(passHash))
                .Map(x =>
                {
                var subject = x.Key;
                var description = x.Value.description;
                    lock (_root)
                        _unlockedFeatures.Add(subject);

                    return (subject, description);
                });
        }

        bool IFeatureUnlockService.Unlock(string subject, string passphrase)
        {
            var passHash = _vault.ComputeHash(passphrase);
            if (_vault.Vault.TryGetValue(subject, out var vaultEntry) && passHash.SequenceEqual(vaultEntry.secret))
            {
                lock (_root)
                    _unlockedFeatures.Add(subject);

                return true;
            }

            return false;
        }

        IEnumerable<(string hint, string description)> IFeatureUnlockService.UnlockedFeatures()
        {
            // ToList copies the result while the lock is still held. A subject with no vault entry
            // is listed with itself as its description.
            lock (_root)
                return _unlockedFeatures.Select(subject =>
                    _vault.Vault.TryGetValue(subject, out var result)
                        ? (subject, result.description)
                        : (subject, subject))
                    .ToList();
        }

    }
}
