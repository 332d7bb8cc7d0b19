namespace Best.Core.Modules;

/// <summary>
/// A link inside a module, shown in the module's panel and in the left menu:
/// Caption, Description, Route, icon, roles.
/// </summary>
/// <param name="Roles">Roles that may see this page
/// (comma-separated); <see langword="null"/> or blank means visible to every signed-in user.</param>
public sealed record ModulePage(
    string Caption,
    string Description,
    string Route,
    string Icon = "list",
    string? Roles = null,
    bool IsDivider = false,
    string Keywords = "",
    bool Locked = false) {

    /// <summary>
    /// A divider has no caption, which is what keeps IsGroup false for it.
    /// </summary>
    public static ModulePage Divider() => new(string.Empty, string.Empty, string.Empty, Icon: "list", IsDivider: true);

    /// <summary>A non-link heading that introduces the links below it, until the next one.</summary>
    public static ModulePage Group(string caption) => new(caption, string.Empty, string.Empty, IsDivider: true);

    /// <summary>A <see cref="Divider"/> that carries a <see cref="Caption"/> — drawn as a heading,
    /// where a blank one is just a gap. Introduces the links below it.</summary>
    public bool IsGroup => IsDivider && !string.IsNullOrWhiteSpace(Caption);

    /// <summary>The pages split at each divider: every run of links, in order, with the group heading
    /// that opens it — or <see langword="null"/> when no heading opens it.</summary>
    public static IReadOnlyList<(ModulePage? Heading, IReadOnlyList<ModulePage> Pages)> Grouped(IEnumerable<ModulePage> pages) {

        List<(ModulePage? Heading, IReadOnlyList<ModulePage> Pages)> runs = [];
        ModulePage? heading = null;
        List<ModulePage> run = [];

        foreach (ModulePage page in pages) {

            if (!page.IsDivider) {
                run.Add(page);
                continue;
            }

            // A divider with no links before it adds no run, so two dividers in a row, or a
            // divider first, leave no empty group behind.
            if (run.Count > 0) runs.Add((heading, run));
            // A blank divider clears the heading, so the links after it form a run with a null
            // heading instead of staying under the previous one.
            heading = page.IsGroup ? page : null;
            run = [];
        }

        // Flushes the links after the last divider; for example, link, Group "A", link, link gives
        // two runs, (null, 1 link) and (A, 2 links).
        if (run.Count > 0) runs.Add((heading, run));

        return runs;
    }
}
