namespace Best.Core.Entry;

/// <summary>
/// Implemented by the root component of an AJAX-navigated tab. The root outlives navigation - only
/// its content is swapped - so activation is a flag toggled on the already-rendered tree, not a
/// teardown.
/// </summary>
public interface IActivatable
{
    /// <summary>True while the tab is the one showing; settable by the component's host.</summary>
    bool IsActive { get; set; }
}
