namespace Best.Core.Entry;

/// <summary>
/// An edit screen's claim that it holds unsaved work - what the navigation guard asks before
/// leaving the screen.
/// </summary>
public interface IEditScreen
{
    /// <summary>
    /// The screen's display name - what the guard names when asking with <see cref="KeepDraftAsync"/> before leaving.
    /// </summary>
    string FormName { get; }

    /// <summary>
    /// The screen holds unsaved work - true only once the user changed something.
    /// </summary>
    bool HasUnsavedWork { get; }

    /// <summary>
    /// Decides what to do with unsaved work before leaving, once and for the whole navigation: keep
    /// the draft, or cancel the navigation. Returns false when the user cancelled or a save failed,
    /// which the guard turns into "do not navigate".
    /// </summary>
    Task<bool> KeepDraftAsync();
}
