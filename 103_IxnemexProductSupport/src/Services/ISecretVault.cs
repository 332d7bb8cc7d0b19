/*
 * Keeps secrets with descriptions in an immutable dictionary keyed by hint; AddSecret returns an
 * ISecretVault, and ComputeHash turns a passphrase into bytes.
 */
using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Services
{
    public interface ISecretVault
    {
        IImmutableDictionary<string, (byte[] secret, string description)> Vault { get; }

        ISecretVault AddSecret(string hint, byte[] secret, string description);

        byte[] ComputeHash(string passphrase);
    }
}
