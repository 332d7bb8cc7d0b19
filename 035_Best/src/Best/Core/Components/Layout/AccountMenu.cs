/*
 * Renders the signed-in user's account button and its drop-down panel, building the render tree by
 * hand inside an AuthorizeView so nothing appears for unauthenticated users. OnInitializedAsync
 * subscribes to navigation events and fetches the support PIN when a license service is
 * registered. It then loads the user row to derive the avatar initial and the thumbnail data URL.
 * A file chosen through the hidden InputFile goes to OnPhotoSelected, which checks its size,
 * builds a square PNG thumbnail and saves both images before swapping the shown avatar. An open
 * panel closes through the toggle, a one-minute timer or navigation elsewhere, and Dispose unhooks
 * the handler and the timer.
 */
using System.Security.Claims;
using System.Text.RegularExpressions;
using Best.Controls;
using Best.Core.Data;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using SkiaSharp;

namespace Best.Core.Components.Layout;

public class AccountMenu: ComponentBase, IDisposable
{
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private IServiceProvider Services { get; set; } = null!;
    [Inject] private NavigationManager NavigationManager { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;
    /// <summary>DbContext factory for avatar persistence and user lookups without keeping a DbContext open for the whole Blazor circuit.</summary>
    [Inject] private IDbContextFactory<CoreDbContext> DbFactory { get; set; } = null!;

    /// <summary>
    /// The Guid suffix gives each component instance its own input id, so the script call in
    /// TriggerFilePicker clicks this menu's input even when several menus are on the page.
    /// </summary>
    private readonly string avatarInputId = $"avatarInput-{Guid.NewGuid():N}";
    /// <summary>
    /// 2 * 1024 * 1024 = 2,097,152 bytes. It is used both for the early size check and as the read
    /// limit passed to OpenReadStream.
    /// </summary>
    private const long MaxPhotoSize = 2 * 1024 * 1024;
    /// <summary>
    /// This page-relative path is posted as returnUrl by the logout form.
    /// </summary>
    private string currentUrl => NavigationManager.ToBaseRelativePath(NavigationManager.Uri);

    private ApplicationUser? currentUser;
    /// <summary>
    /// Stays null until a thumbnail exists. While it is null, both the toggle button and the panel
    /// render the letter placeholder instead of an img.
    /// </summary>
    private string? photoDataUrl;
    /// <summary>
    /// Keeps "?" when there is no user row or when both Email and UserName are empty.
    /// </summary>
    private string userInitial = "?";

    private bool accountMenuExpanded;
    /// <summary>
    /// Holds the URI at the moment the panel opened. HandleLocationChanged ignores a change to this
    /// same location and closes the panel only on a move to a different one.
    /// </summary>
    private string? openedAtLocation;
    /// <summary>
    /// A one-shot timer that is replaced on every toggle and disposed in Dispose.
    /// </summary>
    private System.Threading.Timer? autoCloseTimer;
    private static readonly TimeSpan AutoCloseDelay = TimeSpan.FromMinutes(1);

    private string? supportPin;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, nameof(AuthorizeView.Authorized),
            (RenderFragment<AuthenticationState>)(authState => menuBuilder => BuildAccountMenu(menuBuilder, authState.User)));
        builder.CloseComponent();
    }

    private void BuildAccountMenu(RenderTreeBuilder builder, ClaimsPrincipal user)
    {
        var userName = user.Identity?.Name;

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "account-menu");

        builder.OpenComponent<InputFile>(4);
        builder.AddComponentParameter(5, "id", avatarInputId);
        builder.AddComponentParameter(6, nameof(InputFile.OnChange), EventCallback.Factory.Create<InputFileChangeEventArgs>(this, OnPhotoSelected));
        builder.AddComponentParameter(7, "accept", "image/*");
        // The input is hidden and is opened only by the script click in TriggerFilePicker, which
        // runs when the panel avatar is double-clicked.
        builder.AddComponentParameter(8, "style", "display:none");
        builder.CloseComponent();

        builder.OpenElement(10, "button");
        builder.AddAttribute(11, "type", "button");
        builder.AddAttribute(12, "class", "account-menu-toggle");
        builder.AddAttribute(13, "aria-expanded", accountMenuExpanded);
        builder.AddAttribute(14, "aria-label", "Account");
        builder.AddAttribute(15, "title", userName);
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleAccountMenu));

        // The two branches use distinct sequence numbers, 17 to 20 and 21 to 23. The renderer
        // therefore treats img and span as different elements when the photo arrives.
        if(photoDataUrl != null)
        {
            builder.OpenElement(17, "img");
            builder.AddAttribute(18, "src", photoDataUrl);
            builder.AddAttribute(19, "class", "account-menu-avatar");
            builder.AddAttribute(20, "alt");
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(21, "span");
            builder.AddAttribute(22, "class", "account-menu-avatar account-menu-avatar-placeholder");
            builder.AddContent(23, userInitial);
            builder.CloseElement();
        }
        builder.CloseElement();

        // The panel is in the tree only while expanded, so closing removes its markup entirely
        // rather than hiding it.
        if(accountMenuExpanded)
        {
            BuildAccountPanel(builder, user, userName);
        }
        builder.CloseElement();
    }

    private void BuildAccountPanel(RenderTreeBuilder builder, ClaimsPrincipal user, string? userName)
    {
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "account-menu-panel");

        builder.OpenElement(26, "button");
        builder.AddAttribute(27, "type", "button");
        builder.AddAttribute(28, "class", "account-menu-close");
        builder.AddAttribute(29, "aria-label", "Close");
        builder.AddAttribute(30, "title", "Close");
        builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleAccountMenu));
        builder.AddMarkupContent(32, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 16 16\" aria-hidden=\"true\"><use href=\"_content/DevExpress.Blazor.Resources/dx-blazor.svg#dx-close\"></use></svg>");
        builder.CloseElement();

        builder.OpenElement(34, "div");
        builder.AddAttribute(35, "class", "account-info text-center");

        if(photoDataUrl != null)
        {
            builder.OpenElement(36, "img");
            builder.AddAttribute(37, "src", photoDataUrl);
            builder.AddAttribute(38, "class", "profile-avatar mx-auto");
            builder.AddAttribute(39, "alt", "Profile photo");
            builder.AddAttribute(40, "title", "Double-click to change photo");
            builder.AddAttribute(41, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, TriggerFilePicker));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "profile-avatar profile-avatar-placeholder mx-auto");
            builder.AddAttribute(44, "title", "Double-click to add a photo");
            builder.AddAttribute(45, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, TriggerFilePicker));
            builder.AddContent(46, userInitial);
            builder.CloseElement();
        }

        builder.OpenElement(47, "div");
        builder.AddAttribute(48, "class", "account-info-text mt-1");
        builder.OpenElement(49, "div");
        builder.AddAttribute(50, "class", "account-email text-truncate");
        builder.AddAttribute(51, "title", userName);
        builder.AddContent(52, userName);
        builder.CloseElement();
        builder.OpenElement(54, "div");
        builder.AddAttribute(55, "class", "account-role text-white-50");
        builder.AddContent(56, GetRoleLabel(user));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenComponent<NavLink>(58);
        builder.AddComponentParameter(59, "class", "nav-link");
        builder.AddComponentParameter(60, "href", "change-password");
        builder.AddAttribute(61, nameof(NavLink.ChildContent), (RenderFragment)(linkBuilder => linkBuilder.AddContent(62, "Change Password")));
        builder.CloseComponent();

        // The PIN row needs both a non-empty PIN from the license service and the SuperAdmin or
        // Admin role. Without a registered service, supportPin stays null and the row never shows.
        if(!string.IsNullOrEmpty(supportPin) && (user.IsInRole("SuperAdmin") || user.IsInRole("Admin")))
        {
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "class", "nav-link account-support-pin");
            builder.AddAttribute(65, "id", "accountSupportPin");
            builder.AddAttribute(66, "title", "Say this PIN to the support person before the call (it changes daily)");
            builder.AddContent(67, "Support PIN ");
            builder.OpenComponent<SecretValue>(68);
            builder.AddComponentParameter(69, "Value", supportPin);
            builder.AddComponentParameter(70, "InputId", "accountSupportPinValue");
            builder.AddComponentParameter(71, "CssClass", "ms-1");
            builder.CloseComponent();
            builder.CloseElement();
        }

        // A plain HTML form post, not a Blazor event handler. AntiforgeryToken adds the hidden
        // token field and returnUrl carries currentUrl.
        builder.OpenElement(72, "form");
        builder.AddAttribute(73, "action", "Account/Logout");
        builder.AddAttribute(74, "method", "post");
        builder.AddAttribute(75, "class", "mt-2");
        builder.OpenComponent<AntiforgeryToken>(76);
        builder.CloseComponent();
        builder.OpenElement(78, "input");
        builder.AddAttribute(79, "type", "hidden");
        builder.AddAttribute(80, "name", "returnUrl");
        builder.AddAttribute(81, "value", currentUrl);
        builder.CloseElement();
        builder.AddMarkupContent(83, "<button type=\"submit\" class=\"btn btn-sm btn-outline-light w-100 d-flex align-items-center justify-content-center gap-2\">"
            + "<svg width=\"14\" height=\"14\" viewBox=\"0 0 16 16\" aria-hidden=\"true\" style=\"fill: currentColor;\">"
            + "<path fill-rule=\"evenodd\" d=\"M7.5 1v7h1V1h-1z\"></path>"
            + "<path fill-rule=\"evenodd\" d=\"M3 8.812a4.999 4.999 0 0 1 2.578-4.375l-.485-.874A6 6 0 1 0 11 3.616l-.501.865A5 5 0 1 1 3 8.812z\"></path></svg>"
            + " Log out </button>");
        builder.CloseElement();

        builder.CloseElement();
    }

    private void ToggleAccountMenu()
    {
        accountMenuExpanded = !accountMenuExpanded;
        // The location is recorded only when opening; closing clears it.
        openedAtLocation = accountMenuExpanded ? NavigationManager.Uri : null;
        // Called after the flag flips, so opening starts a fresh one-minute timer and closing
        // leaves no timer running.
        ResetAutoCloseTimer();
    }

    private void ResetAutoCloseTimer()
    {
        // Disposing the previous timer first ensures that at most one pending auto-close exists at
        // a time.
        autoCloseTimer?.Dispose();
        // A due time of AutoCloseDelay with an infinite period makes the timer fire exactly once.
        autoCloseTimer = accountMenuExpanded ? new(OnAutoCloseElapsed, null, AutoCloseDelay, Timeout.InfiniteTimeSpan) : null;
    }

    private void OnAutoCloseElapsed(object? state)
    {
        // The timer callback runs on a thread-pool thread. InvokeAsync moves the state change and
        // StateHasChanged onto the component's dispatcher. The flag is checked again because the
        // panel may have been closed between the timer firing and the dispatch.
        InvokeAsync(() =>
        {
            if(!accountMenuExpanded)
            {
                return;
            }
            accountMenuExpanded = false;
            openedAtLocation = null;
            StateHasChanged();
        });
    }

    private void HandleLocationChanged(object? sender, LocationChangedEventArgs e)
    {
        // For example, with the panel opened on /orders, a LocationChanged to /orders leaves it
        // open, while one to /orders/5 closes it.
        if(!accountMenuExpanded || e.Location == openedAtLocation) return;

        accountMenuExpanded = false;
        autoCloseTimer?.Dispose();
        autoCloseTimer = null;
        // The event can arrive outside the renderer's context, so the re-render is dispatched
        // through InvokeAsync.
        InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        NavigationManager.LocationChanged -= HandleLocationChanged;
        autoCloseTimer?.Dispose();
    }

    protected override async Task OnInitializedAsync()
    {
        // Subscribed before any await, so the handler is attached even if initialization returns
        // early. Dispose detaches it.
        NavigationManager.LocationChanged += HandleLocationChanged;

        // GetService returns null when the service is not registered. The PIN fetch is then
        // skipped.
        var licenseService = Services.GetService<Best.Licensing.LicenseService>();

        if(licenseService != null)
        {
            supportPin = await licenseService.GetSupportPinAsync();
        }

        // Without a cascaded authentication state, nothing is loaded and the initial stays "?".
        if(AuthenticationStateTask == null)
        {
            return;
        }
        var authState = await AuthenticationStateTask;
        // The NameIdentifier claim is used as the key for FindAsync on Users.
        var userId = authState.User.FindFirstValue(System.Security.Claims.ClaimTypes.NameIdentifier);

        if(userId == null)
        {
            return;
        }
        // A short-lived context from the factory, disposed when the method ends. The loaded user
        // stays detached afterwards.
        await using var context = await DbFactory.CreateDbContextAsync();
        currentUser = await context.Users.FindAsync(userId);

        if(currentUser != null)
        {
            var email = currentUser.Email ?? currentUser.UserName;
            // The initial is the first character of Email, or of UserName when Email is null,
            // upper-cased; for example, an email starting with "m" gives "M".
            userInitial = string.IsNullOrEmpty(email) ? "?" : email.Substring(0, 1).ToUpperInvariant();

            if(currentUser.ProfilePhotoThumbnail != null)
            {
                // The mime type is fixed as PNG because stored thumbnails come from
                // CreateThumbnail, which always encodes PNG.
                photoDataUrl = $"data:image/png;base64,{Convert.ToBase64String(currentUser.ProfilePhotoThumbnail)}";
            }
        }
    }

    private async Task TriggerFilePicker()
        => await JS.InvokeVoidAsync("appearance.clickElementById", avatarInputId);

    private async Task OnPhotoSelected(InputFileChangeEventArgs e)
    {
        // If no user row was loaded, the selection is ignored silently.
        if(currentUser == null)
        {
            return;
        }
        var file = e.File;

        // Oversized files are rejected from the reported size before any bytes are read. The same
        // limit on OpenReadStream also stops a stream that turns out to be longer.
        if(file.Size > MaxPhotoSize)
        {
            ToastService.ShowToast(new ToastOptions()
            {
                Text = "Photo must be 2 MB or smaller.",
                RenderStyle = ToastRenderStyle.Warning,
                ShowCloseButton = true
            });
            return;
        }
        await using var stream = file.OpenReadStream(MaxPhotoSize);
        using var memory = new MemoryStream();

        await stream.CopyToAsync(memory);
        // The whole file is buffered in memory, up to 2 MB, because it is both decoded and stored
        // as is.
        var originalBytes = memory.ToArray();
        byte[] thumbnailBytes;

        try
        {
            // Any exception, including the decode or resize failure thrown by CreateThumbnail,
            // ends in a warning toast with nothing saved.
            thumbnailBytes = CreateThumbnail(originalBytes);
        }
        catch(Exception)
        {
            ToastService.ShowToast(new ToastOptions()
            {
                Text = "That file doesn't look like a valid image.",
                RenderStyle = ToastRenderStyle.Warning,
                ShowCloseButton = true
            });
            return;
        }
        currentUser.ProfilePhoto = originalBytes;
        // The content type is the one the browser reported for the file, stored next to the
        // original bytes.
        currentUser.ProfilePhotoContentType = file.ContentType;
        currentUser.ProfilePhotoThumbnail = thumbnailBytes;
        await using var context = await DbFactory.CreateDbContextAsync();
        // currentUser is detached from the context that loaded it. Update attaches it to the new
        // context and marks all its properties modified, so the whole row is written.
        context.Users.Update(currentUser);
        await context.SaveChangesAsync();

        // Set only after SaveChangesAsync succeeds. The re-render that follows the event handler
        // then shows the new thumbnail.
        photoDataUrl = $"data:image/png;base64,{Convert.ToBase64String(thumbnailBytes)}";
    }

    private const int ThumbnailSize = 128;

    private static byte[] CreateThumbnail(byte[] originalBytes)
    {
        using var original = SKBitmap.Decode(originalBytes) ?? throw new InvalidOperationException("Could not decode image.");

        // A centre square crop. For example, a 400x300 image gives size 300, left 50 and top 0, so
        // the subset is (50, 0, 350, 300).
        var size = Math.Min(original.Width, original.Height);
        var left = (original.Width - size) / 2;
        var top = (original.Height - size) / 2;

        var subset = new SKRectI(left, top, left + size, top + size);

        // A non-opaque bitmap keeps any transparency from the source image.
        using var squared = new SKBitmap(size, size, isOpaque: false);
        using(var canvas = new SKCanvas(squared))
        {
            canvas.DrawBitmap(original, subset, new SKRect(0, 0, size, size));
        }

        // Scales the square to ThumbnailSize by ThumbnailSize with linear filtering. A null result
        // is turned into an exception, which OnPhotoSelected catches.
        using var resized = squared.Resize(new SKImageInfo(ThumbnailSize, ThumbnailSize), new SKSamplingOptions(SKFilterMode.Linear)) ?? throw new InvalidOperationException("Could not resize image.");
        using var image = SKImage.FromBitmap(resized);
        using var data = image.Encode(SKEncodedImageFormat.Png, quality: 90);

        return data.ToArray();
    }

    private static string GetRoleLabel(System.Security.Claims.ClaimsPrincipal user)
    {
        // Insert a space at each lowercase->uppercase pair.
        var role = AppRoles.All.FirstOrDefault(user.IsInRole);
        // The role is the first entry of AppRoles.All that the user holds, so the order of that
        // list decides ties. For example, "SuperAdmin" becomes "Super Admin", and a user with no
        // listed role gets an empty label.
        return role == null ? string.Empty : Regex.Replace(role, "(?<=[a-z])(?=[A-Z])", " ");
    }
}
