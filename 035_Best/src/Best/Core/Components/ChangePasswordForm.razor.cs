using System.ComponentModel.DataAnnotations;
using Best.Core.Data;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components;

/// <summary>
/// "Change Password" — any signed-in user changing their own password.
///
/// When an admin has reset the password, the form says so and asks for a new password of the user's
/// own, with the one they were given typed as the current password.
///
/// The form makes the user prove the password they sign in with before the new one is set.
/// </summary>
public partial class ChangePasswordForm : ComponentBase, IDisposable
{
    /// <summary>
    /// Null when no authentication state is cascaded; the user id lookup then yields null and the
    /// form skips the must-change check and the save.
    /// </summary>
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private IConfiguration Configuration { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private IServiceScopeFactory ScopeFactory { get; set; } = null!;

    /// <summary>
    /// Set only by the return trip after a successful change, so the success notice replaces the
    /// reset warning.
    /// </summary>
    [SupplyParameterFromQuery(Name = "changed")]
    private bool Changed { get; set; }

    /// <summary>True on the demo, where passwords can't be changed.</summary>
    private bool PasswordsLocked => Configuration.GetValue<bool>("Demo:PasswordsLocked");

    private sealed class ChangePasswordModel
    {
        [Required(ErrorMessage = "Current password is required")]
        public string CurrentPassword { get; set; } = string.Empty;

        [Required(ErrorMessage = "New password is required")]
        public string NewPassword { get; set; } = string.Empty;

        [Required(ErrorMessage = "Please confirm the new password")]
        public string ConfirmNewPassword { get; set; } = string.Empty;
    }

    /// <summary>
    /// One model instance for the component's life; the EditForm binds to it and the inputs write
    /// straight into its fields.
    /// </summary>
    private readonly ChangePasswordModel model = new();
    private EditForm? editForm;
    private EditContext? subscribedEditContext;
    private List<string> validationSummary = new();

    /// <summary>True when the signed-in account had its password reset by an admin and must choose a new one.</summary>
    private bool mustChange;

    protected override async Task OnInitializedAsync()
    {
        var userId = await GetUserIdAsync();
        if (userId != null)
        {
            // A fresh scope per call keeps the reset service and what it depends on from living as
            // long as the circuit.
            using var scope = ScopeFactory.CreateScope();
            mustChange = await scope.ServiceProvider.GetRequiredService<UserPasswordResetService>()
                .MustChangePasswordAsync(userId);
        }
    }

    private async Task<string?> GetUserIdAsync()
    {
        if (AuthenticationStateTask == null) return null;
        var authState = await AuthenticationStateTask;
        return authState.User.FindFirst(System.Security.Claims.ClaimTypes.NameIdentifier)?.Value;
    }

    /// <summary>
    /// Runs after every render, but only re-subscribes when the EditForm has swapped in a different
    /// EditContext, so the handler is never attached twice.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        // The EditForm assigns its own EditContext during its first render; wire validation forwarding once it exists
        if (editForm?.EditContext != null && editForm.EditContext != subscribedEditContext)
        {
            // Detach from the previous context first, or it would keep a reference to this
            // component and still raise the handler.
            if (subscribedEditContext != null)
            {
                subscribedEditContext.OnValidationStateChanged -= HandleValidationStateChanged;
            }

            subscribedEditContext = editForm.EditContext;
            subscribedEditContext.OnValidationStateChanged += HandleValidationStateChanged;
        }
    }

    /// <summary>
    /// Copies every message into the summary box above the form, then re-renders since the event
    /// comes from the EditContext, not from a UI event.
    /// </summary>
    private void HandleValidationStateChanged(object? sender, ValidationStateChangedEventArgs e)
    {
        validationSummary = subscribedEditContext!.GetValidationMessages().ToList();
        StateHasChanged();
    }

    /// <summary>
    /// Detaches the handler so the EditContext keeps no reference to a disposed component.
    /// </summary>
    public void Dispose()
    {
        if (subscribedEditContext != null)
        {
            subscribedEditContext.OnValidationStateChanged -= HandleValidationStateChanged;
        }
    }

    private async Task SaveAsync()
    {
        // The match check runs here, not as a model attribute, so a mismatch shows a toast, not a
        // field message, and never reaches the service.
        if (model.NewPassword != model.ConfirmNewPassword)
        {
            ToastService.ShowToast(new ToastOptions
            {
                Text = "New password and confirmation don't match.",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true
            });
            return;
        }

        var userId = await GetUserIdAsync();
        // No signed-in user id: nothing is saved and no message is shown.
        if (userId == null) return;

        using var scope = ScopeFactory.CreateScope();
        var result = await scope.ServiceProvider.GetRequiredService<UserPasswordResetService>()
            .ChangeOwnPasswordAsync(userId, model.CurrentPassword, model.NewPassword);

        // All error descriptions are joined with spaces into one toast.
        if (!result.Succeeded)
        {
            ToastService.ShowToast(new ToastOptions
            {
                Text = string.Join(" ", result.Errors.Select(e => e.Description)),
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true
            });
            return;
        }

        // Refresh the sign-in, then come back to this page with the confirmation shown.
        Navigation.NavigateTo($"Account/RefreshSignIn?returnUrl={Uri.EscapeDataString("change-password?changed=true")}",
            forceLoad: true);
    }
}
