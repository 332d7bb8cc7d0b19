using System.ComponentModel.DataAnnotations;

namespace Best.Core.Tenancy;

/// <summary>One company served by this installation, in the tenant registry.</summary>
public class Tenant
{
    public int Id { get; set; }
    [Required, StringLength(20)]
    public string Code { get; set; } = string.Empty;
    [Required, StringLength(200)]
    public string Name { get; set; } = string.Empty;
    public TenantStatus Status { get; set; } = TenantStatus.Active;
    public DateTime CreatedUtc { get; set; }
    public DateTime? ClosedUtc { get; set; }
    public bool SyncEnabled { get; set; }
    [StringLength(64)]
    public string? SyncKeyHash { get; set; }
    [StringLength(40)]
    public string? SyncMachineId { get; set; }
    public int SyncSerial { get; set; }
    public DateTime? SyncLastUtc { get; set; }
    public DateTime? SyncCopyTakenUtc { get; set; }
    public bool SyncAllowSmaller { get; set; }
    public List<TenantHost> Hosts { get; set; } = new();
}

/// <summary>A host name that opens a tenant.</summary>
public class TenantHost
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    [Required, StringLength(253)]
    public string Host { get; set; } = string.Empty;
    public Tenant? Tenant { get; set; }
}

/// <summary>One thing done to a tenant, and by whom.</summary>
public class TenantAudit
{
    public long Id { get; set; }
    public int? TenantId { get; set; }
    [Required, StringLength(20)]
    public string TenantCode { get; set; } = string.Empty;
    public DateTime WhenUtc { get; set; }
    [Required, StringLength(40)]
    public string Action { get; set; } = string.Empty;
    [StringLength(1000)]
    public string? Details { get; set; }
    [Required, StringLength(256)]
    public string By { get; set; } = string.Empty;
}

/// <summary>One copy received from (or sent back to) a company's office computer.</summary>
public class TenantSyncLog
{
    public long Id { get; set; }
    [Required, StringLength(20)]
    public string TenantCode { get; set; } = string.Empty;
    public DateTime ReceivedUtc { get; set; }
    public int Serial { get; set; }
    public bool Full { get; set; }
    public long Bytes { get; set; }
    public int Tables { get; set; }
    public int Rows { get; set; }
    public int Deleted { get; set; }
    public bool Completed { get; set; }
    [StringLength(500)]
    public string? Error { get; set; }
}

/// <summary>The company as the rest of the app sees it while serving one of its requests.</summary>
public sealed record TenantInfo(string Code, string Name)
{
    /// <summary>The company's name as shown on its pages and documents.</summary>
    public string CompanyName => Name;
}

/// <summary>What a push may do: the serial it must follow, the time its copy must be newer than, and whether a much smaller copy is allowed once.</summary>
public sealed record SyncLimits(int Serial, DateTime? TakenAfter, bool AllowSmaller);

/// <summary>A company's own details: address, tax number and bank, for its documents.</summary>
public sealed class TenantCompanyDetails
{
    [StringLength(150)] public string? AddressLine1 { get; set; }
    [StringLength(150)] public string? AddressLine2 { get; set; }
    [StringLength(100)] public string? City { get; set; }
    [Validation.PhoneNumber] public string? Phone { get; set; }
    [Validation.OptionalEmail] public string? Email { get; set; }
    [StringLength(15)] public string? Gstin { get; set; }
    [StringLength(100)] public string? BankName { get; set; }
    [StringLength(100)] public string? BankBranch { get; set; }
    [StringLength(100)] public string? BankAccountName { get; set; }
    [StringLength(40)] public string? BankAccountNumber { get; set; }
    [StringLength(11)] public string? BankIfsc { get; set; }
    [StringLength(100)] public string? UpiId { get; set; }
}

/// <summary>Switches multi-company hosting on, and where its registry is.</summary>
public sealed class TenancyOptions
{
    public const string Section = "Tenancy";

    public bool Enabled { get; init; }

    /// <summary>The connection string of the tenant registry and the companies' schemas.</summary>
    public string? Connection { get; init; }

    /// <summary>The host names of the vendor's own door, which never resolve to a company.</summary>
    public IReadOnlySet<string> VendorHosts { get; init; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
}
