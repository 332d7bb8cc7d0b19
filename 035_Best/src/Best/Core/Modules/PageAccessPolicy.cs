namespace Best.Core.Modules;

/// <summary>
/// A module exposes its pages' claims through ONE
/// authorization policy (<see cref="Name"/>) instead of its own — so the catch-all page
/// route sends an anonymous visitor through BestCore's login redirect like any other page,
/// while an authenticated user must also hold the page's claim. The policy (evaluator) lives
/// in the server project; this constant lets a module reference its name without depending on ASP.NET.
/// </summary>
public static class PageAccessPolicy
{
    /// <summary>
    /// Modules reference this name instead of a policy of their own, so renaming it breaks every
    /// page route's authorization.
    /// </summary>
    public const string Name = "PageAccess";
}
