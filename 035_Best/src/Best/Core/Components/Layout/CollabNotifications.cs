/*
 * Renders no markup; for a signed-in user it turns collaboration bus events into DevExpress
 * toasts. A message event is dropped when it is the user's own message or when the base-relative
 * path starts with "chat". Other messages show only after ChatService confirms that the user is a
 * member of the channel. Notices show only when addressed to this user. Without a bus, an auth
 * state or a NameIdentifier claim, no handlers are attached.
 */
using System.Security.Claims;
using Best.Core.Branding;
using Best.Core.Collaboration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Layout;

/// <summary>
/// App-wide toasts for messages and meeting reminders. Messages are skipped while the chat
/// page is open, and for conversations the user is not a member of.
/// </summary>
public class CollabNotifications : ComponentBase, IDisposable
{
    [Inject] private DevExpress.Blazor.IToastNotificationService ToastService { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IServiceProvider Services { get; set; } = default!;
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    private CollabBus? bus;
    private string? userId;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
    }

    protected override async Task OnInitializedAsync()
    {
        // GetService returns null when no bus is registered, and the component then stays inert.
        bus = Services.GetService<CollabBus>();
        if (bus is null || AuthenticationStateTask is null)
        {
            return;
        }

        var state = await AuthenticationStateTask;
        // This id is compared with message sender ids and notice user ids to decide what is shown.
        userId = state.User.FindFirstValue(ClaimTypes.NameIdentifier);
        if (userId is null)
        {
            return;
        }

        bus.MessagePosted += OnMessage;
        bus.Notice += OnNotice;
    }

    private void OnMessage(ChatMessageView message)
    {
        // The prefix test is case-insensitive and matches any path that begins with "chat", such
        // as "chat/42".
        if (message.SenderId == userId || Navigation.ToBaseRelativePath(Navigation.Uri).StartsWith("chat", StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        _ = InvokeAsync(async () =>
        {
            // Resolved inside InvokeAsync for each message, and the membership check is awaited
            // before the toast.
            var chat = Services.GetRequiredService<ChatService>();
            if (userId is not null && await chat.IsMemberAsync(message.ChannelId, userId))
            {
                Show(message.SenderName + ": " + Trim(message.Text), "New message");
            }
        });
    }

    private void OnNotice(UserNotice notice)
    {
        if (notice.UserId == userId)
        {
            // When the notice carries a URL, a hint to open Meetings is appended to the text.
            _ = InvokeAsync(() => Show(notice.Text + (notice.Url is null ? string.Empty : " Open Meetings to join."), "Meeting reminder"));
        }
    }

    private void Show(string text, string title)
    {
        ToastService.ShowToast(new DevExpress.Blazor.ToastOptions
        {
            Title = title,
            Text = text,
            RenderStyle = DevExpress.Blazor.ToastRenderStyle.Primary,
            ShowCloseButton = true
        });
    }

    /// <summary>
    /// Example: a 100-character message becomes its first 80 characters plus "...", 83 in all; a
    /// text of exactly 80 characters is unchanged.
    /// </summary>
    private static string Trim(string text) => text.Length <= 80 ? text : text[..80] + "...";

    public void Dispose()
    {
        if (bus is not null)
        {
            bus.MessagePosted -= OnMessage;
            bus.Notice -= OnNotice;
        }
    }
}
