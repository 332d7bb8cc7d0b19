using Microsoft.AspNetCore.Identity;

namespace Best.Core.Models;

/// <summary>
/// The signed-in user of a tenant.
/// </summary>
public class ApplicationUser : IdentityUser
{
    /// <summary>Serialized UI preferences.</summary>
    public string? PreferencesXml { get; set; }

    /// <summary>Profile photo bytes, and its MIME type.</summary>
    public byte[]? ProfilePhoto { get; set; }
    /// <summary>
    /// Stored with ProfilePhoto and needed to serve those bytes with the right Content-Type.
    /// </summary>
    public string? ProfilePhotoContentType { get; set; }

    /// <summary>Small profile thumbnail.</summary>
    public byte[]? ProfilePhotoThumbnail { get; set; }

    /// <summary>When set, the user must change this (temporary) password at their next sign-in.
    /// Default off.</summary>
    public bool MustChangePassword { get; set; }
}
