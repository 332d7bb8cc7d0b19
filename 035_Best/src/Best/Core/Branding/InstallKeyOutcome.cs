namespace Best.Core.Branding;

/// <summary>What <see cref="InstallDetails.ActivateKeyAsync"/> did with the installer's licence key.</summary>
public enum InstallKeyOutcome
{
    /// <summary>The file holds no key, or could not be read.</summary>
    NoKey = 0,

    /// <summary>The app has no licensing; the key was left in the file.</summary>
    NoLicensing = 1,

    /// <summary>The app was licensed already; the key was removed from the file.</summary>
    AlreadyLicensed = 2,

    /// <summary>The key was activated and removed from the file.</summary>
    Activated = 3,

    /// <summary>The key was not accepted or could not be activated.</summary>
    Failed = 4,
}
