using Best.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Tenancy;

/// <summary>Where a tenant's <see cref="TenantCompanyDetails"/> live — one record per customer folder
/// name (<see cref="TenantInfo.CompanyName"/>).</summary>
public interface ITenantCompanyStore
{
    /// <summary>
    /// Keyed by the tenant's customer folder name, one record per name.
    /// </summary>
    Task<TenantCompanyDetails> LoadAsync(string companyName);
    Task SaveAsync(string companyName, TenantCompanyDetails details);
}
