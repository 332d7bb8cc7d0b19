/*
 * Holds an optional, settable async callback taking a TenantInfo; it stays null until assigned.
 */
namespace Best.Core.Tenancy;

public sealed class TenantSchemaPreparer
{
    public Func<TenantInfo, Task>? Prepare { get; set; }
}
