using Best.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Best.Core.Components.Layout;

/// <summary>
/// The license panel's state after the license was moved off this computer: the surrender
/// code, to send to customer support with the new computer's id, and the support contact.
/// </summary>
public partial class SurrenderCodePanel
{
    /// <summary>The surrender code, with its <c>BSR-</c> prefix.</summary>
    [Parameter, EditorRequired]
    public string Code { get; set; } = string.Empty;

    /// <summary>When the surrender code was generated - the panel says when it happened.</summary>
    [Parameter]
    public DateTimeOffset? SurrenderedUtc { get; set; }

    /// <summary>
    /// Injected for the panel's markup; nothing in this class calls it.
    /// </summary>
    [Inject]
    private IJSRuntime JS { get; set; } = null!;
}
