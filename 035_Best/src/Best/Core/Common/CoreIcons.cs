namespace Best.Core.Common;

/// <summary>Where Best.Core's shared action icons live - shared between the suites, which all host
/// the same icon cluster (edit / history / save) and must not drift apart in what an icon looks like.</summary>
public static class CoreIcons
{
    /// <summary>The root-relative path the Razor components build each icon's file name onto - Blazor
    /// serves Best.Core's <c>wwwroot/icons/</c> under a path of its own (<c>_content/&lt;package&gt;/</c>),
    /// which no host's own static-file root exposes. The trailing slash is part of the base.</summary>
    public const string BasePath = "_content/Best.Core/icons/dx/";
}
