/*
 * Message-only exception; deriving from InvalidOperationException lets handlers for that base type
 * catch it.
 */
namespace Best.Core.Tenancy;

public sealed class TenantProvisioningException : InvalidOperationException
{
    public TenantProvisioningException(string message) : base(message) { }
}
