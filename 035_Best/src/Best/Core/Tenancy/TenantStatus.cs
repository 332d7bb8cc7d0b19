namespace Best.Core.Tenancy;

/// <summary>Where a tenant stands with the operator.</summary>
public enum TenantStatus { Active = 1, Suspended = 2, Closed = 3 }
