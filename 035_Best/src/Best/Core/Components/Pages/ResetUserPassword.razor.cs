using Best.Controls;
using Best.Core.Components.Layout;
using Best.Core.Data;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;

namespace Best.Core.Components.Pages;

/// <summary>
/// Lets a user who is logged in reset another user's password. No current password is needed.
/// Only super admins can reach this page.
///
/// It also unlocks the account, and signs the user out of any session they still have open, so
/// the new password is what they are asked for on their next login.
/// </summary>
[Authorize(Roles = "SuperAdmin")]
public partial class ResetUserPassword : ComponentBase
{
    /// <summary>The controls the validation summary can jump to - one per field.</summary>
    private static readonly (string, string)[] summaryFields =
    [
        ("UserId", "#resetUserInput"),
        ("NewPassword", "#resetNewPasswordInput"),
        ("ConfirmNewPassword", "#resetConfirmPasswordInput"),
    ];

    /// <summary>
    /// Validation only; the Compare rule is what catches a mistyped confirmation before any reset
    /// is attempted.
    /// </summary>
    sealed class ResetModel
    {
        [Required(ErrorMessage = "Choose a user")]
        public string? UserId { get; set; }

        [Required(ErrorMessage = "New password is required")]
        public string NewPassword { get; set; } = string.Empty;

        [Required(ErrorMessage = "Please confirm the new password")]
        [Compare(nameof(NewPassword), ErrorMessage = "New password and confirmation don't match")]
        public string ConfirmNewPassword { get; set; } = string.Empty;
    }

    private ResetModel model = new();
    /// <summary>
    /// Stays null until the first load finishes, which the page uses to show a placeholder rather
    /// than the empty-list message.
    /// </summary>
    private List<UserPasswordResetService.UserRow>? users;
    private string? actingUserId;
    private bool isBusy;

    /// <summary>
    /// Set in configuration when passwords must not be changed, as on a demo.
    /// </summary>
    private bool PasswordsLocked =>
        Configuration.GetValue<bool>("Demo:PasswordsLocked");

    [Inject] private IConfiguration Configuration { get; set; } = default!;

    [CascadingParameter]
    private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    [Inject]
    private IToastNotificationService ToastService { get; set; } = null!;

    [Inject]
    private IServiceScopeFactory ScopeFactory { get; set; } = null!;

    /// <summary>The user the dropdown is currently on, for reading their lockout status back.</summary>
    private UserPasswordResetService.UserRow? Selected =>
        users?.FirstOrDefault(u => u.Id == model.UserId);

    protected override async Task OnInitializedAsync()
    {
        if (AuthenticationStateTask is not null)
        {
            var state = await AuthenticationStateTask;
            actingUserId = state.User.FindFirstValue(ClaimTypes.NameIdentifier);
        }

        await LoadUsersAsync();
    }

    /// <summary>
    /// The scope is disposed once the action's task completes, so the returned value must not hold
    /// on to the scoped service.
    /// </summary>
    private async Task<T> WithServiceAsync<T>(
        Func<UserPasswordResetService, Task<T>> action)
    {
        // A fresh scope per call, so each operation gets its own service instance.
        await using var scope = ScopeFactory.CreateAsyncScope();
        var service = scope.ServiceProvider.GetRequiredService<UserPasswordResetService>();
        return await action(service);
    }

    /// <summary>
    /// With no acting user the list is filtered against an empty id, so nobody is left out.
    /// </summary>
    private async Task LoadUsersAsync()
    {
        // Everyone except the admin looking at the page.
        users = await WithServiceAsync(s => s.ListOtherUsersAsync(actingUserId ?? string.Empty));
    }

    private async Task ResetAsync()
    {
        // Does nothing without a known acting user (no NameIdentifier claim) or when the chosen id
        // matches no listed user, so a stale or tampered selection never reaches the service.
        if (actingUserId is null || Selected is not { } target) return;

        isBusy = true;
        try
        {
            var result = await WithServiceAsync(
                s => s.ResetAsync(target.Id, model.NewPassword, actingUserId));

            // Every Identity error is joined into one toast; the form keeps its values so the
            // admin can correct and retry.
            if (!result.Succeeded)
            {
                ToastService.ShowToast(new ToastOptions
                {
                    Text = string.Join(" ", result.Errors.Select(e => e.Description)),
                    RenderStyle = ToastRenderStyle.Danger,
                    ShowCloseButton = true,
                });
                return;
            }

            ToastService.ShowToast(new ToastOptions
            {
                Text = $"Password reset for {target.Email}. Give them the new password to sign in.",
                RenderStyle = ToastRenderStyle.Success,
                ShowCloseButton = true,
            });

            // A fresh model clears both password fields and the selection, and reloading the list
            // refreshes the lockout status shown for each user.
            model = new ResetModel();
            await LoadUsersAsync();
        }
        finally
        {
            // Runs on every exit, including the early return on failure and any exception, so the
            // button is never left disabled.
            isBusy = false;
        }
    }
}
