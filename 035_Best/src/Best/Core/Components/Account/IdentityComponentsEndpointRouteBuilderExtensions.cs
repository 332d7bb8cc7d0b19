using System.Security.Claims;
using Best.Core.Branding;
using Best.Core.Landing;
using Best.Core.Models;
using Best.Core.Security;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;

namespace Best.Core.Components.Account;

// Add endpoints for Blazor Identity.
public static class IdentityComponentsEndpointRouteBuilderExtensions
{
    // These endpoints are required by the Identity Blazor components defined in the /Account/Pages directory. This includes the following:
    //   - Account/Pages/Login.razor
    //   - Account/Pages/Logout.razor
    //   - Account/Pages/Manage/etc.
    public static IEndpointConventionBuilder MapAdditionalIdentityEndpoints(this IEndpointRouteBuilder endpoints)
    {
        ArgumentNullException.ThrowIfNull(endpoints);

        var accountGroup = endpoints.MapGroup("/Account");

        // The shared login page posts here.
        accountGroup.MapPost("/Login", async (
            HttpContext http,
            ILoggerFactory loggerFactory,
            SignInManager<ApplicationUser> signInManager,
            UserManager<ApplicationUser> userManager,
            [FromForm] string email,
            [FromForm] string password,
            [FromForm] string? returnUrl,
            [FromForm] string? captchaId,
            [FromForm] string? captchaText,
            [FromForm] bool rememberMe = false) =>
        {
            var signInLog = loggerFactory.CreateLogger("SignIn");

            // The sign-in name is completed against the host's account domain, where one is set.
            var domain = http.RequestServices.GetService<AppBranding>()?.AccountDomain;
            // Completion runs before every lookup, guard entry and log line below, so all of them
            // see the same full name.
            email = AppBranding.CompleteSignInName(email, domain);

            // A name an earlier demo used is taken to its current account, unless the name as
            // entered already finds an account by user name or e-mail.
            var earlierDemoName = AppBranding.EarlierDemoAlias(email, domain);
            // The alias is used only when neither lookup finds the name as typed, so a real
            // account with that name always wins over the earlier demo name.
            if (earlierDemoName is not null
                && await userManager.FindByNameAsync(email) is null
                && await userManager.FindByEmailAsync(email) is null)
                email = earlierDemoName;

            // Escaped so a return address holding "&" or "?" stays one query value when the login
            // page is shown again; empty when there is none.
            var returnArgument = string.IsNullOrEmpty(returnUrl) ? "" : $"&returnUrl={Uri.EscapeDataString(returnUrl)}";

            // A blocked address is refused before the captcha is checked.
            var guard = http.RequestServices.GetService<SignInAddressGuard>();
            // Checked before the captcha and the password, so a blocked address learns nothing
            // about whether its answer or password was right.
            if (guard?.BlockedFor(http.Connection.RemoteIpAddress) is { } sentenceLeft)
            {
                signInLog.LogWarning(
                    "Sign-in refused for {Email} from blocked address {Address} ({Minutes} min left)",
                    email, http.Connection.RemoteIpAddress, Math.Ceiling(sentenceLeft.TotalMinutes));
                return TypedResults.LocalRedirect($"~/Account/Login?error=addressblocked{returnArgument}");
            }

            // The picture the login page shows is checked only while the host turns it on.
            var captcha = http.RequestServices.GetService<SignInCaptcha>();
            // A missing captcha service or a disabled one skips the check entirely; only an
            // enabled one can refuse.
            if (captcha?.Enabled == true && !captcha.Verify(captchaId, captchaText))
            {
                // The wrong answer counts against the address like a wrong password does.
                var blockedNow = guard?.Failed(http.Connection.RemoteIpAddress, email) ?? false;
                signInLog.LogWarning("Sign-in refused for {Email} from {Address}: the characters in the picture did not match",
                    email, http.Connection.RemoteIpAddress);
                // The failure just counted may itself trip the block, so the page then reports the
                // block rather than the captcha.
                return TypedResults.LocalRedirect($"~/Account/Login?error={(blockedNow ? "addressblocked" : "captcha")}{returnArgument}");
            }

            // Locks the account after repeated wrong passwords, independent of the per-address
            // guard.
            var result = await signInManager.PasswordSignInAsync(email, password, rememberMe, lockoutOnFailure: true);

            if (result.Succeeded)
            {
                // A success clears the address's record with the guard.
                guard?.Succeeded(http.Connection.RemoteIpAddress);
                // The sign-in name may match either a user name or an e-mail, so both lookups are
                // tried to reach the same account.
                var user = await userManager.FindByNameAsync(email) ?? await userManager.FindByEmailAsync(email);
                if (user?.MustChangePassword == true)
                    return TypedResults.LocalRedirect("~/change-password");
                // Leading slashes are stripped and "~/" put in front, so the redirect stays on
                // this app: "//other" becomes "~/other".
                return TypedResults.LocalRedirect($"~/{returnUrl?.TrimStart('/')}");
            }

            // Every failed password also counts against the address; a block that this failure
            // starts takes precedence over the lockout and invalid messages.
            var reason = guard?.Failed(http.Connection.RemoteIpAddress, email) == true
                ? "addressblocked"
                : result.IsLockedOut ? "lockedout" : "invalid";
            signInLog.LogWarning("Sign-in failed for {Email} ({Reason}) from {Address}",
                email, result.IsLockedOut ? "account locked out" : "wrong email or password", http.Connection.RemoteIpAddress);
            return TypedResults.LocalRedirect($"~/Account/Login?error={reason}{returnArgument}");
        });

        // A new challenge: its id comes back, and the picture and the sound are fetched by it.
        accountGroup.MapGet("/Captcha/new", (HttpContext http, SignInCaptcha captcha) =>
        {
            if (!captcha.Enabled)
                return Results.NotFound();
            // Each challenge is single-use, so the answer must not be cached by the browser or a
            // proxy.
            http.Response.Headers.CacheControl = "no-store";
            return Results.Json(new { id = captcha.NewChallenge() });
        }).AllowAnonymous();

        // The same challenge, voiced - the spoken alternative for someone who cannot read
        // the picture. Nothing when the sound cannot be produced.
        accountGroup.MapGet("/Captcha/{id}/audio", (string id, HttpContext http, SignInCaptcha captcha) =>
        {
            // A disabled captcha answers 404 just like an unknown or expired id.
            if (captcha.Enabled && captcha.Audio(id) is { } sound)
            {
                http.Response.Headers.CacheControl = "no-store";
                return Results.File(sound, "audio/wav");
            }
            return Results.NotFound();
        }).AllowAnonymous();

        // The challenge's picture.
        accountGroup.MapGet("/Captcha/{id}", (string id, HttpContext http, SignInCaptcha captcha) =>
        {
            if (captcha.Enabled && captcha.Picture(id) is { } picture)
            {
                http.Response.Headers.CacheControl = "no-store";
                return Results.File(picture, "image/png");
            }
            return Results.NotFound();
        }).AllowAnonymous();

        accountGroup.MapGet("/RefreshSignIn", async (
            ClaimsPrincipal principal,
            SignInManager<ApplicationUser> signInManager,
            UserManager<ApplicationUser> userManager,
            [FromQuery] string? returnUrl) =>
        {
            // A principal whose user no longer exists is redirected without a refresh.
            if (await userManager.GetUserAsync(principal) is { } user)
            {
                await signInManager.RefreshSignInAsync(user);
            }

            // Same local-only rule as after sign-in: the return address is kept inside the app.
            return TypedResults.LocalRedirect($"~/{returnUrl?.TrimStart('/')}");
        }).RequireAuthorization();

        accountGroup.MapPost("/Logout", async (
            ClaimsPrincipal user,
            SignInManager<ApplicationUser> signInManager,
            IServiceProvider services,
            [FromForm] string? returnUrl) =>
        {
            // Sign-out happens before the landing check, so the redirect is chosen for an already
            // signed-out visitor.
            await signInManager.SignOutAsync();

            var landing = services.GetService<LandingPageService>();
            // A host without the landing service is treated as not showing the demo page.
            var demoLanding = landing is not null && await landing.IsShownAsync();

            return TypedResults.LocalRedirect(LogoutRedirect(demoLanding, returnUrl));
        });

        return accountGroup;
    }

    /// <summary>Where signing out leads: the login page with its feedback view while the demo
    /// landing page is shown, otherwise the return address within the app.</summary>
    public static string LogoutRedirect(bool demoLanding, string? returnUrl)
        => demoLanding ? "~/Account/Login?feedback=1" : "~/" + (returnUrl ?? string.Empty).TrimStart('/');
}
