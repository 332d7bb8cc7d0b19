using Best.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Data;

/// <summary>
/// A user's grid settings - page size and master/detail layout - read through the shared preferences cache, with events
/// that tell open pages when the settings change.
/// </summary>
public class UserGridSettings
{
    public const int BuiltInPageSize = 10;
    public const int MinPageSize = 1;
    public const int MaxPageSize = 500;

    /// <summary>
    /// Raised when the grids' filter menu is switched on or off.
    /// </summary>
    public event Action<bool>? MenuFilterChanged;

    public void NotifyMenuFilter(bool on) => MenuFilterChanged?.Invoke(on);

    /// <summary>
    /// Raised when a user saves their preferences.
    /// </summary>
    public event Action<object?>? PreferencesSaved;

    /// <param name="savedBy">The party that saved the preferences.</param>
    public void NotifyPreferencesSaved(object? savedBy) => PreferencesSaved?.Invoke(savedBy);

    /// <summary>Passes a new size, clamped, to every subscriber - called on save, so open grids needn't wait for a reload.</summary>
    public void Notify(int size) => Changed?.Invoke(Clamp(size));

    /// <summary>
    /// Read through the shared cache; the built-in size when no user is given.
    /// </summary>
    public async Task<int> GetPageSizeAsync(string? userId)
    {
        if (string.IsNullOrEmpty(userId))
        {
            return BuiltInPageSize;
        }

        // Clamped on read as well, so an out-of-range or missing stored size still gives 1-500,
        // and null gives 10.
        return Clamp((await preferences.GetAsync(userId)).PageSize);
    }

    /// <summary>How a user's master/detail screens lay out, read through the shared cache; form and grid together
    /// when no user or no choice is given.</summary>
    public async Task<EntryLayout> GetEntryLayoutAsync(string? userId)
    {
        if (string.IsNullOrEmpty(userId))
        {
            return EntryLayout.FormAndGrid;
        }

        // A user with no stored layout gets the same default as an anonymous call.
        return (await preferences.GetAsync(userId)).EntryLayout ?? EntryLayout.FormAndGrid;
    }

    private readonly UserPreferencesCache preferences;

    /// <param name="preferences">Reads go through the shared cache</param>
    public UserGridSettings(IDbContextFactory<CoreDbContext> dbFactory, UserPreferencesCache? preferences = null) =>
        this.preferences = preferences ?? new UserPreferencesCache(dbFactory);

    /// <summary>
    /// Raised with the clamped size when a page size is changed.
    /// </summary>
    public event Action<int>? Changed;

    /// <summary>
    /// Null means "not chosen" and maps to the built-in size before clamping: 0 becomes 1, and 900
    /// becomes 500.
    /// </summary>
    public static int Clamp(int? size) => Math.Clamp(size ?? BuiltInPageSize, MinPageSize, MaxPageSize);
}
