using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Best.Controls;
using Best.Core.Branding;
using Best.Core.Collaboration;
using Best.Core.DemoRequests;
using Best.Core.Hosting;
using Best.Core.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

/// <summary>
/// Super Admin page for the SMTP settings - the server that meeting invitations are e-mailed through. Where the server fixes
/// the settings, they are shown masked and only a test message can be sent.
/// </summary>
[Authorize(Roles = "SuperAdmin"), Authorize(Policy = "PageAccess")]
[Route("/manage-mail")]
public partial class ManageMail
{
    [Inject]
    private DevExpress.Blazor.IToastNotificationService ToastService { get; set; } = null!;
    [Inject]
    private IJSRuntime JS { get; set; } = null!;
    [Inject]
    private AppBranding Branding { get; set; } = null!;
    [Inject]
    private IServiceProvider Services { get; set; } = null!;
    [Inject]
    private MailService Mail { get; set; } = null!;

    [CascadingParameter]
    private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    private MailSettings? settings;
    private string? newPassword;
    private bool hasPassword;
    private bool keyboardBound;
    private bool usingSuggestedValues;

    /// <summary>Whether the demo-requests module is registered - the "send demo requests to" setting only means something then.</summary>
    private bool DemoRequestsOn => Services.GetService<DemoRequestOptions>() is not null;

    protected override async Task OnInitializedAsync()
    {
        settings = await Mail.GetAsync();
        // Only whether a protected password exists is kept; the password itself never reaches the
        // page.
        hasPassword = !string.IsNullOrEmpty(settings.ProtectedPassword);

        // No settings saved yet - start the form from the site's suggested mail defaults instead of leaving it blank.
        // Nothing is written until the super admin reviews the boxes and hits Save; the fields are editable while they do.
        if (!Mail.Locked && string.IsNullOrWhiteSpace(settings.Host) && Branding.MailDefaults is { } suggested)
        {
            settings.Host = suggested.Host;
            settings.Port = suggested.Port;
            settings.UseSsl = suggested.UseSsl;
            settings.UserName = suggested.UserName;
            settings.FromAddress = suggested.FromAddress;
            settings.FromName = suggested.FromName;
            usingSuggestedValues = true;
        }

        // The test box defaults to the signed-in user - "does it work?" starts as an address that is known good.
        var authState = AuthenticationStateTask is null ? null : await AuthenticationStateTask;
        // Falls back to an empty box when there is no auth state or the user has no email claim.
        testTo = authState?.User.FindFirstValue(System.Security.Claims.ClaimTypes.Email) ?? string.Empty;
    }

    private async Task SaveAsync()
    {
        // Saving first means the test exercises exactly what is stored. A null newPassword is
        // passed as-is; whether that keeps the saved password is decided inside Mail.SaveAsync.
        await Mail.SaveAsync(settings!, newPassword);
        // Reload instead of keeping the edited object, so the form and hasPassword reflect what
        // the store actually holds.
        settings = await Mail.GetAsync();
        hasPassword = !string.IsNullOrEmpty(settings.ProtectedPassword);
        newPassword = null;
        usingSuggestedValues = false;      // what's stored now is the truth, not a suggestion
        ToastService.ShowToast(new ToastOptions
        {
            Text = "Email settings saved.",
            RenderStyle = ToastRenderStyle.Success,
            ShowCloseButton = true
        });
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs once, after the first render where the form or the locked view exists; while
        // settings is null only the loading text is there to bind to.
        if (settings is not null && !keyboardBound)
        {
            keyboardBound = true;
            await JS.InvokeVoidAsync("formKeyboard.init", "mailSettingsRoot", ".save-btn", ".mail-reset-btn");
        }
    }

    /// <summary>
    /// Sends a test message to <see cref="testTo"/> and shows the outcome as a toast.
    /// If the boxes hold unsaved changes, the SMTP part is saved first (after checking it - a half-typed form doesn't go out).
    /// </summary>
    private async Task SendTestAsync()
    {
        if (!Mail.Locked)
        {
            // The test button is not a submit button, so EditForm validation never runs for it;
            // check the same data annotations here before anything is saved.
            if (!Validator.TryValidateObject(settings!, new ValidationContext(settings!), null, validateAllProperties: true))
            {
                ToastService.ShowToast(new ToastOptions
                {
                    Text = "Correct the settings first.",
                    RenderStyle = ToastRenderStyle.Warning,
                    ShowCloseButton = true
                });
                return;
            }
            // When Mail.Locked is true nothing is validated or saved, and the test goes out with
            // the server-fixed values.
            await SaveAsync();
        }
        // A null result means the message was accepted; any other value is shown to the admin as
        // the error text.
        var error = await Mail.SendAsync([testTo], "Test message", "This is a test message from the app's e-mail settings.", null);
        ToastService.ShowToast(new ToastOptions
        {
            Text = error ?? $"Test message sent to {testTo}.",
            RenderStyle = error is null ? ToastRenderStyle.Success : ToastRenderStyle.Danger,
            ShowCloseButton = true
        });
    }

    private string testTo = string.Empty;

    /// <summary>
    /// Pairs a validated model field with the input that the summary box points to.
    /// </summary>
    private static readonly (string Field, string Selector)[] ValidatedFields =
    [
        (nameof(MailSettings.DemoRequestsTo), "#mailDemoRequestsToInput")
    ];

    /// <summary>Settings fixed on the server are shown masked, so an admin can see one is set without being able to read it back.</summary>
    private static string Masked(string value) => SecretConfig.Mask(value);
}
