namespace Best.Core.Branding;

/// <summary>A dev login account, one per role, on the Initialise page.</summary>
public sealed record SeedUser(string Email, string Role);
