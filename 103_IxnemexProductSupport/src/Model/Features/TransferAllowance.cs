/*
 * Enumerates whether a transfer is allowed, or disallowed while the system operates.
 */
namespace Ixnemex.ProductSupport.Model.Features
{
    public enum TransferAllowance
    {
        Allowed,
        DisallowedWhileSystemInOperation
    }
}
