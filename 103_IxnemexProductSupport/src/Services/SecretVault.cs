/*
 * Stores secrets by hint in an immutable dictionary. Passphrases are hashed with SHA-512 over
 * their UTF-8 bytes, which gives 64-byte hashes to compare.
 */
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Text;

namespace Ixnemex.ProductSupport.Services
{
    public class SecretVault : ISecretVault
    {
        public IImmutableDictionary<string, (byte[] secret, string description)> Vault { get; private set; } = ImmutableDictionary<string, (byte[] secret, string description)>.Empty;

        public byte[] ComputeHash(string passphrase)
        {
            return SHA512.Create().ComputeHash(Encoding.UTF8.GetBytes(passphrase));
        }

        public ISecretVault AddSecret(string hint, byte[] secret, string description)
        {
            // Writers swap in a new dictionary under the lock. An existing hint has its entry
            // replaced instead of raising a duplicate-key error, and returning this allows chained
            // calls.
            lock (_root)
            {
                if (Vault.ContainsKey(hint))
                    Vault = Vault.SetItem(hint, (secret, description));
                else
                    Vault = Vault.Add(hint, (secret, description));
            }
            return this;
        }

        object _root = new object();
    }
}
