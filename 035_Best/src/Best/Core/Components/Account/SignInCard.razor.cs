using Best.Core.Branding;
using Best.Core.DemoRequests;
using Best.Core.Security;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Account;

public partial class SignInCard
{
    [Parameter] public string? ReturnUrl { get; set; }
    [Parameter] public string? Error { get; set; }
    [Parameter] public bool Landing { get; set; }

    [Inject] private IServiceProvider Services { get; set; } = default!;
    [Inject] private AppBranding Branding { get; set; } = default!;

    /// <summary>Whether demo requests are configured, so a visitor can be invited to ask for one.</summary>
    private bool OffersDemoRequests => Services.GetService<DemoRequestOptions>() != null;

    /// <summary>
    /// Whitespace-only domains count as none, so the field stays a plain email input.
    /// </summary>
    private bool HasDomain => !string.IsNullOrWhiteSpace(Branding.AccountDomain);

    /// <summary>The challenge the form asks for, when the captcha is enabled.</summary>
    private string? captchaId;

    protected override void OnInitialized()
    {
        var captcha = Services.GetService<SignInCaptcha>();
        // A fresh challenge is issued on every render of the card, so each page load asks for a
        // new picture; when the service is absent or disabled, captchaId stays null and the
        // captcha field is not rendered.
        captchaId = captcha?.Enabled == true ? captcha.NewChallenge() : null;
    }
}
