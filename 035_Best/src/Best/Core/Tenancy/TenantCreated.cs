/*
 * Immutable record pairing a Tenant with an admin email and one-time password.
 */
namespace Best.Core.Tenancy;

public sealed record TenantCreated(Tenant Tenant, string AdminEmail, string OneTimePassword);
