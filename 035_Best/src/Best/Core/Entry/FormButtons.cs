namespace Best.Core.Entry;

/// <summary>
/// The standard button wording and tooltips shared by every input form.
/// </summary>
public static class FormButtons
{
    /// <summary>The button's text: "Undo" while editing, "Reset" on an empty form.</summary>
    public static string TextFor(bool editing) => editing ? Undo : Reset;

    /// <summary>The tooltip for the current state of a form.</summary>
    public static string TipFor(bool editing, bool modified, string? what = null) =>
        editing ? (modified ? UndoTip(what) : NothingToUndoTip) : ClearTip;

    /// <summary>
    /// A null or blank what falls back to the generic wording, so TipFor can pass its optional
    /// argument straight through.
    /// </summary>
    public static string UndoTip(string? what = null) =>
        string.IsNullOrWhiteSpace(what) ? "Undo the unsaved changes (Ctrl+R)" : $"Undo the changes to {what} (Ctrl+R)";

    /// <summary>
    /// The button texts and tooltips are constants, so every form shows identical wording.
    /// </summary>
    public const string Undo = "Undo";
    public const string Reset = "Reset";
    public const string NothingToUndoTip = "Nothing to undo - no changes yet";
    public const string ClearTip = "Clear the form (Ctrl+R)";
}
